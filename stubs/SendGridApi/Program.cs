// Stand-in for the SendGrid mail API: POST /v3/mail/send with an "Authorization: Bearer <key>" header
// stores the message as sent (from, to, subject, contents) as <data>/<n>.json and answers 202; without
// the header it answers 401. HTTP on 127.0.0.1 only.
// Usage: SendGridApi --data <folder> [--port 3025]
using System.Text.Json;
using System.Text.Json.Nodes;

var arguments = args.Select((a, i) => (a, i)).Where(p => p.a.StartsWith("--"))
    .ToDictionary(p => p.a.Substring(2), p => args[p.i + 1]);
string data = Directory.CreateDirectory(arguments["data"]).FullName;
int port = int.Parse(arguments.GetValueOrDefault("port") ?? "3025");

var builder = WebApplication.CreateBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(System.Net.IPAddress.Loopback, port));
var app = builder.Build();
var sequence = Directory.GetFiles(data).Length;

app.MapPost("/v3/mail/send", async (HttpRequest request) =>
{
    string authorization = request.Headers.Authorization.ToString();
    if (!authorization.StartsWith("Bearer ") || authorization.Length == "Bearer ".Length)
        return Results.Json(new { errors = new[] { new { message = "Authorization required" } } }, statusCode: 401);

    var mail = (await JsonNode.ParseAsync(request.Body))!;
    var stored = new JsonObject
    {
        ["from"] = mail["from"]?.DeepClone(),
        ["to"] = new JsonArray(mail["personalizations"]!.AsArray()
            .SelectMany(p => p!["to"]!.AsArray()).Select(t => t!.DeepClone()).ToArray()),
        ["subject"] = (mail["personalizations"]![0]!["subject"] ?? mail["subject"])?.DeepClone(),
        ["contents"] = mail["content"]?.DeepClone()
    };
    string file = Path.Combine(data, Interlocked.Increment(ref sequence).ToString("D6") + ".json");
    await File.WriteAllTextAsync(file, stored.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
    return Results.StatusCode(202);
});

app.Run();
