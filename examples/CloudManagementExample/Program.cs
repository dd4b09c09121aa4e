// Example caller of Lorraria.CloudManagement: decompresses an AL3 file into the current folder, says whether it was
// compressed, and sends it to the AL3 JSON endpoint.
// Usage: CloudManagementExample <AL3 file> <organization id> <AL3 JSON endpoint URL>
using System;
using System.IO;
using System.Threading.Tasks;
using Lorraria.CloudManagement;
using Lorraria.CloudManagement.AL3;

internal static class Program
{
    private static async Task Main(string[] args)
    {
        string file = Path.GetFullPath(args[0]), org = args[1], url = args[2];

        Console.WriteLine($"compressed: {Decompressor.IsCompressed(file)}");
        Console.WriteLine($"decompressed to: {new Decompressor().Decompress(file, Environment.CurrentDirectory)}");
        Console.WriteLine($"sent to {url}: {await Statics.SendFileToLorrariaApi(url, file, org)}");
    }
}
