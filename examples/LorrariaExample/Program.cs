// Example host of the Lorraria library: a service started by LorrariaProgramBase.LoadService whose task
// archives a file to blob storage, reads it back, greps the organization's archived files for a text,
// checks the platinum-customer table and passes the file's path through a service-bus topic, then waits
// to be stopped (ESC in the terminal with /console, SIGTERM under mono-service).
// Usage: LorrariaExample /console <file> <organization id> <text to find>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Azure.Data.Tables;
using Lorraria;
using Lorraria.Azure;
using Lorraria.Common;
using Lorraria.Common.Azure;
using Microsoft.WindowsAzure.Storage;

internal static class Program
{
    internal static string[] Arguments;

    private static void Main(string[] args)
    {
        SystemConfiguration.InitializeLogging(false);
        Arguments = args.Where(a => !a.Equals("/console", StringComparison.OrdinalIgnoreCase)).ToArray();
        LorrariaProgramBase.LoadService<ExampleService>(args);
    }
}

internal class ExampleService : LorrariaServiceBase
{
    protected override IEnumerable<IServiceTask> InstantiateTasks() => new[] { new ArchiveTask() };
}

internal class ArchiveTask : IServiceTask
{
    public async Task Begin(CancellationToken cancelToken)
    {
        string file = Program.Arguments[0], org = Program.Arguments[1], text = Program.Arguments[2];

        // The container and the table are infrastructure: make them when missing.
        CloudStorageAccount.Parse(Helpers.AzureStorageConnectionString).CreateCloudBlobClient()
            .GetContainerReference((string)SystemConfiguration.Current.storage[0].customerArchive.container).CreateIfNotExists();
        new TableClient((string)SystemConfiguration.Current.StorageAccounts.CustomerData.ConnectionString,
            (string)SystemConfiguration.Current.platinumTierCustomers.table).CreateIfNotExists();

        var contents = File.ReadAllBytes(file);
        string path = await Helpers.SaveAsBlobAsync(org, Path.GetFileName(file), contents, "example");
        Console.WriteLine($"archived: {path}");
        Console.WriteLine($"read back: {(await Helpers.ReadBytesFromBlobAsync(path))?.Length} of {contents.Length} bytes");
        foreach (var (match, found) in await new BlobGrep(org).GrepAsync(new[] { text }))
            Console.WriteLine($"grep: '{match}' in {found}");
        Console.WriteLine($"platinum customer: {await PlatinumCustomersService.Instance.IsPlatinumCustomerAsync(org)}");

        Helpers.Dequeue<string>("example-archived", "example", TimeSpan.Zero); // opens the subscription
        await Helpers.EnqueueAsync("example-archived", path);
        Console.WriteLine($"topic: {await Helpers.DequeueAsync<string>("example-archived", "example", TimeSpan.FromSeconds(5))}");

        await Task.Delay(Timeout.Infinite, cancelToken).ContinueWith(_ => Console.WriteLine("task stopped"));
    }
}
