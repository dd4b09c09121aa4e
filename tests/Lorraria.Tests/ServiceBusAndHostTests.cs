/*
 * Exercises the Azure topic helpers and the service host base class. The topic test uses a new
 * topic name so each subscription starts empty. The host test runs a task that waits for
 * cancellation and then half a second more, which shows that Stop waits for its tasks to finish.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Lorraria.Azure;
using Lorraria.Common;
using Xunit;

namespace Lorraria.Tests
{
    public class ServiceBusAndHostTests
    {
        [Fact]
        public async Task TopicMessagesReachEverySubscriptionOnce()
        {
            string topic = "uploads-" + Guid.NewGuid().ToString("N");
            // A dequeue with a timeout returns null when nothing arrives in time.
            Assert.Null(Helpers.Dequeue<string>(topic, "archive", TimeSpan.FromMilliseconds(200)));
            Assert.Null(await Helpers.DequeueAsync<string>(topic, "audit", TimeSpan.FromMilliseconds(200)));

            Helpers.Enqueue(topic, "first");
            await Helpers.EnqueueAsync(topic, "second");

            // Each subscription receives every message, in send order, and a message read from a
            // subscription is not returned by it again.
            Assert.Equal("first", Helpers.Dequeue<string>(topic, "archive"));
            Assert.Equal("second", await Helpers.DequeueAsync<string>(topic, "archive", TimeSpan.FromSeconds(1)));
            Assert.Equal("first", await Helpers.DequeueAsync<string>(topic, "audit", TimeSpan.FromSeconds(1)));
            Assert.Equal("second", Helpers.Dequeue<string>(topic, "audit"));
            Assert.Null(Helpers.Dequeue<string>(topic, "audit", TimeSpan.FromMilliseconds(200)));
        }

        private class WaitingTask : IServiceTask
        {
            public bool Started, Ended;

            public async Task Begin(CancellationToken cancelToken)
            {
                Started = true;
                // ContinueWith swallows the cancellation, so the method goes on to the 500 ms
                // delay instead of ending as cancelled.
                await Task.Delay(Timeout.Infinite, cancelToken).ContinueWith(_ => { });
                await Task.Delay(500);
                Ended = true;
            }
        }

        private class HostedService : LorrariaServiceBase
        {
            public readonly WaitingTask Task = new WaitingTask();

            protected override IEnumerable<IServiceTask> InstantiateTasks() => new[] { Task };
        }

        [Fact]
        public void ServiceBaseStartsItsTasksAndStopWaitsForThem()
        {
            var service = new HostedService();
            // OnStart is protected on ServiceBase, so reflection calls it to start the service
            // without the Windows service controller.
            typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service, new object[] { new string[0] });
            // Begin runs in the background, and the test waits up to five seconds for it to set
            // Started.
            Assert.True(SpinWait.SpinUntil(() => service.Task.Started, 5000));
            Assert.False(service.Task.Ended);

            // Stop returns only after the task has finished its 500 ms tail, so Ended is already
            // true.
            service.Stop();

            Assert.True(service.Task.Ended);
        }
    }
}
