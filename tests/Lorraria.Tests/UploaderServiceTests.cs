/*
 * Checks the service host: starting MasterService must launch two running tasks that Stop ends,
 * and the console switch must choose console mode. Both tests reach protected or private members
 * through reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading.Tasks;
using Lorraria.CloudUploader;
using Xunit;

namespace Lorraria.Tests
{
    public class UploaderServiceTests
    {
        [Fact]
        public void MasterServiceStartsBothServiceTasksAndStopEndsThem()
        {
            var service = new MasterService();
            // OnStart is protected on ServiceBase, so reflection is the only way to start the
            // service outside the service control manager.
            typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service, new object[] { new string[0] });

            // Reads the private static task bag directly; it being static means tasks from another
            // started instance would also be counted.
            var tasks = ((ConcurrentBag<Task>)typeof(MasterService)
                .GetField("_serviceTasks", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).ToArray();
            Assert.Equal(2, tasks.Length);
            Assert.All(tasks, t => Assert.False(t.IsCompleted));

            service.Stop();

            // Checked right after Stop returns, so stopping must wait for both tasks to finish.
            Assert.All(tasks, t => Assert.True(t.IsCompleted));
        }

        [Theory]
        [InlineData(new[] { "/console" }, true)]
        [InlineData(new string[0], false)]
        public void ConsoleSwitchChoosesConsoleMode(string[] args, bool expected)
        {
            // Program is loaded by assembly-qualified name and its private static method invoked
            // directly.
            var isRunningAsConsole = Type.GetType("Lorraria.CloudUploader.Program, Lorraria.CloudUploader")
                .GetMethod("IsRunningAsConsole", BindingFlags.Static | BindingFlags.NonPublic);

            Assert.Equal(expected, (bool)isRunningAsConsole.Invoke(null, new object[] { args }));
        }
    }
}
