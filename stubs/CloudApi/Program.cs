// Stand-in for the outside cloud APIs the uploader and Lorraria.CloudManagement talk to: the agent
// configuration and activation API, the data-submission API and the AL3 JSON endpoint. It serves
// HTTPS on 127.0.0.1 only and keeps everything in a data folder an operator can read and edit:
//   agents/<id>.json       an agent's configuration (AgentConfiguration JSON), re-read at every request
//   activations/<id>.json  the last activation request of an agent (approve it by writing agents/<id>.json)
//   uploads/<org>/<file>   files posted to the data-submission API
//   al3json/<org>/<file>   AL3 texts posted to the AL3 JSON endpoint
// Usage: CloudApi --data <folder> --cert <cert.pem> --key <key.pem> (HTTPS on ports 44320 and 64769)
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

var arguments = args.Select((a, i) => (a, i)).Where(p => p.a.StartsWith("--"))
    .ToDictionary(p => p.a.Substring(2), p => args[p.i + 1]);
string data = Path.GetFullPath(arguments["data"]);
var certificate = X509Certificate2.CreateFromPemFile(arguments["cert"], arguments["key"]);

var builder = WebApplication.CreateBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(kestrel =>
{
    foreach (int port in new[] { 44320, 64769 })
        kestrel.Listen(System.Net.IPAddress.Loopback, port, listen => listen.UseHttps(certificate));
});
var app = builder.Build();

string Store(string folder, string name) =>
    Path.Combine(data, folder, Path.GetFileName(name));

app.MapGet("/api/agent/{id}/configuration", (string id) =>
{
    string file = Store("agents", id + ".json");
    return File.Exists(file) ? Results.Text(File.ReadAllText(file), "application/json") : Results.NotFound();
});

app.MapPost("/api/agent/{id}", async (string id, HttpRequest request) =>
{
    string file = Store("activations", id + ".json");
    Directory.CreateDirectory(Path.GetDirectoryName(file)!);
    using var reader = new StreamReader(request.Body);
    await File.WriteAllTextAsync(file + ".tmp", await reader.ReadToEndAsync());
    File.Move(file + ".tmp", file, true); // whole at once: a reader never sees it half written
    return Results.Accepted();
});

app.MapPost("/api/datafeed/al3", async (HttpRequest request) =>
{
    using var upload = await JsonDocument.ParseAsync(request.Body);
    var root = upload.RootElement;
    string org = Path.GetFileName(root.GetProperty("OrgID").GetString()) ?? "";
    string file = Store(Path.Combine("uploads", org), root.GetProperty("Filename").GetString() ?? "");
    Directory.CreateDirectory(Path.GetDirectoryName(file)!);
    await File.WriteAllBytesAsync(file, root.GetProperty("Contents").GetBytesFromBase64());
    return Results.Ok();
});

app.MapPost("/api/al3json", async (HttpRequest request) =>
{
    using var body = await JsonDocument.ParseAsync(request.Body);
    var al3Json = body.RootElement.GetProperty("Al3Json");
    string org = Path.GetFileName(al3Json.GetProperty("orgid").GetString()) ?? "";
    foreach (var item in al3Json.GetProperty("requestJson").EnumerateArray())
    {
        string file = Store(Path.Combine("al3json", org), item.GetProperty("filename").GetString() ?? "");
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        await File.WriteAllTextAsync(file, item.GetProperty("json").GetString());
    }
    return Results.Text("File received.");
});

app.Run();
