// Stand-in for the MediaMTX control API (v3), used to exercise the C# client without a MediaMTX server.
// It streams nothing: it keeps a state (configuration and live lists) read at start from a JSON file,
// reads recording segments from a folder, and computes every answer from them. Nothing from src/ is used.
//
//   dotnet run --project stubs/MediaMTX -- --urls http://127.0.0.1:9997 --state <file.json> --recordings <folder>
//
// State file keys (each optional): "globalConf", "pathDefaults" (objects), "pathConfs" (name -> object),
// and the live lists "paths", "hlsmuxers", "hlssessions", "rtspconns", "rtspsessions", "rtspsconns",
// "rtspssessions", "rtmpconns", "rtmpsconns", "srtconns", "webrtcsessions" (arrays of objects).
using System.Globalization;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

// The content root is the build output, so no appsettings file is picked up from the working directory.
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();

const string Version = "v0.0.0-standin";
var started = DateTimeOffset.Now;
var gate = new object();

// ---- state ----
var statePath = app.Configuration["state"];
var recordingsDir = app.Configuration["recordings"];
var loaded = statePath is null ? new JsonObject() : JsonNode.Parse(File.ReadAllText(statePath))!.AsObject();
var globalConf = loaded["globalConf"]?.DeepClone().AsObject() ?? new JsonObject();
var pathDefaults = loaded["pathDefaults"]?.DeepClone().AsObject() ?? new JsonObject();
var pathConfs = new SortedDictionary<string, JsonObject>(StringComparer.Ordinal);
foreach (var (name, conf) in loaded["pathConfs"]?.AsObject() ?? new JsonObject())
{
    var c = conf!.DeepClone().AsObject();
    c["name"] = name;
    pathConfs[name] = c;
}
string[] listNames = ["paths", "hlsmuxers", "hlssessions", "rtspconns", "rtspsessions", "rtspsconns",
    "rtspssessions", "rtmpconns", "rtmpsconns", "srtconns", "webrtcsessions"];
var lists = listNames.ToDictionary(n => n, n => (loaded[n]?.AsArray() ?? new JsonArray()).Select(i => i!.DeepClone().AsObject()).ToList());

// ---- general ----
app.MapGet("/v3/info", () => Json(new JsonObject { ["version"] = Version, ["started"] = Rfc3339(started) }));
app.MapPost("/v3/auth/jwks/refresh", () => Ok());

// ---- global configuration and path defaults ----
app.MapGet("/v3/config/global/get", () => { lock (gate) return Json(globalConf.DeepClone()); });
// Only the stored JSON changes here and no setting takes effect, whereas MediaMTX applies a
// patched configuration to the running server; the path-defaults patch below is the same.
app.MapPatch("/v3/config/global/patch", async (HttpRequest req) => Merge(globalConf, await ReadObject(req)));
app.MapGet("/v3/config/pathdefaults/get", () => { lock (gate) return Json(pathDefaults.DeepClone()); });
app.MapPatch("/v3/config/pathdefaults/patch", async (HttpRequest req) => Merge(pathDefaults, await ReadObject(req)));

// ---- path configurations ----
app.MapGet("/v3/config/paths/list", (HttpRequest req) => { lock (gate) return Page(req, pathConfs.Values); });
app.MapGet("/v3/config/paths/get/{**name}", (string? name) =>
{
    lock (gate) return pathConfs.TryGetValue(Name(name), out var c) ? Json(c.DeepClone()) : PathNotFound();
});
app.MapPost("/v3/config/paths/add/{**name}", async (HttpRequest req, string? name) =>
{
    var body = await ReadObject(req);
    if (body is null) return InvalidBody();
    if (Name(name) == "") return Error(400, "invalid path name");
    lock (gate)
    {
        if (pathConfs.ContainsKey(Name(name))) return Error(400, "path already exists");
        body["name"] = Name(name);
        pathConfs[Name(name)] = body;
        return Ok();
    }
});
app.MapPatch("/v3/config/paths/patch/{**name}", async (HttpRequest req, string? name) =>
{
    var body = await ReadObject(req);
    if (body is null) return InvalidBody();
    lock (gate)
    {
        if (!pathConfs.TryGetValue(Name(name), out var conf)) return PathNotFound();
        foreach (var (key, value) in body) conf[key] = value?.DeepClone();
        conf["name"] = Name(name);
        return Ok();
    }
});
app.MapPost("/v3/config/paths/replace/{**name}", async (HttpRequest req, string? name) =>
{
    var body = await ReadObject(req);
    if (body is null) return InvalidBody();
    lock (gate)
    {
        if (!pathConfs.ContainsKey(Name(name))) return PathNotFound();
        body["name"] = Name(name);
        pathConfs[Name(name)] = body;
        return Ok();
    }
});
app.MapDelete("/v3/config/paths/delete/{**name}", (string? name) =>
{
    lock (gate) return pathConfs.Remove(Name(name)) ? Ok() : PathNotFound();
});

// ---- live paths: those of the state, plus an idle one for each configured name without one ----
List<JsonObject> AllPaths()
{
    var all = lists["paths"].ToList();
    var live = all.Select(p => Str(p, "name")).ToHashSet();
    foreach (var name in pathConfs.Keys.Where(n => !live.Contains(n)))
        all.Add(new JsonObject
        {
            ["name"] = name, ["confName"] = name, ["source"] = null, ["ready"] = false, ["readyTime"] = null,
            ["tracks"] = new JsonArray(), ["bytesReceived"] = 0, ["bytesSent"] = 0, ["readers"] = new JsonArray(),
        });
    return all.OrderBy(p => Str(p, "name"), StringComparer.Ordinal).ToList();
}
app.MapGet("/v3/paths/list", (HttpRequest req) => { lock (gate) return Page(req, AllPaths()); });
app.MapGet("/v3/paths/get/{**name}", (string? name) =>
{
    lock (gate) return AllPaths().FirstOrDefault(p => Str(p, "name") == Name(name)) is { } p ? Json(p.DeepClone()) : PathNotFound();
});

// ---- other live lists: list, get, and kick where the API has it ----
(string List, string Key, string Param, bool Kick)[] endpoints =
[
    ("hlsmuxers", "path", "{**name}", false), ("hlssessions", "id", "{id}", true),
    ("rtspconns", "id", "{id}", false), ("rtspsessions", "id", "{id}", true),
    ("rtspsconns", "id", "{id}", false), ("rtspssessions", "id", "{id}", true),
    ("rtmpconns", "id", "{id}", true), ("rtmpsconns", "id", "{id}", true),
    ("srtconns", "id", "{id}", true), ("webrtcsessions", "id", "{id}", true),
];
foreach (var (list, key, param, kick) in endpoints)
{
    var items = lists[list];
    var what = list == "hlsmuxers" ? "muxer" : list.EndsWith("conns") ? "connection" : "session";
    app.MapGet($"/v3/{list}/list", (HttpRequest req) => { lock (gate) return Page(req, items); });
    app.MapGet($"/v3/{list}/get/{param}", (HttpRequest req) =>
    {
        var id = Name(req.RouteValues.Values.FirstOrDefault()?.ToString());
        lock (gate) return items.FirstOrDefault(i => Str(i, key) == id) is { } item ? Json(item.DeepClone()) : Error(404, $"{what} not found");
    });
    if (kick)
        app.MapPost($"/v3/{list}/kick/{param}", (string id) =>
        {
            // A kick here only removes the entry from the list, whereas MediaMTX also closes the
            // connection or session it names.
            lock (gate) return items.RemoveAll(i => Str(i, key) == id) > 0 ? Ok() : Error(404, $"{what} not found");
        });
}

// ---- recordings: <recordings>/<path name>/<yyyy-MM-dd_HH-mm-ss-ffffff>.<ext>, named in local time ----
var segmentFile = new Regex(@"^(\d{4}-\d{2}-\d{2}_\d{2}-\d{2}-\d{2}-\d{6})\.[A-Za-z0-9]+$");
// Segments are looked up under this fixed folder layout whatever recordPath the stored
// configuration holds, whereas MediaMTX finds them through its recordPath setting.
SortedDictionary<string, List<(DateTimeOffset Start, string File)>> Recordings()
{
    var found = new SortedDictionary<string, List<(DateTimeOffset, string)>>(StringComparer.Ordinal);
    if (recordingsDir is null || !Directory.Exists(recordingsDir)) return found;
    foreach (var file in Directory.EnumerateFiles(recordingsDir, "*", SearchOption.AllDirectories))
    {
        var m = segmentFile.Match(Path.GetFileName(file));
        var dir = Path.GetRelativePath(recordingsDir, Path.GetDirectoryName(file)!);
        if (!m.Success || dir == "." || !DateTime.TryParseExact(m.Groups[1].Value, "yyyy-MM-dd_HH-mm-ss-ffffff",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var local)) continue;
        var name = dir.Replace(Path.DirectorySeparatorChar, '/');
        if (!found.TryGetValue(name, out var segments)) found[name] = segments = [];
        segments.Add((new DateTimeOffset(local, TimeZoneInfo.Local.GetUtcOffset(local)), file));
    }
    foreach (var segments in found.Values) segments.Sort((a, b) => a.Item1.CompareTo(b.Item1));
    return found;
}
JsonObject Recording(string name, List<(DateTimeOffset Start, string File)> segments) => new()
{
    ["name"] = name,
    ["segments"] = new JsonArray(segments.Select(s => (JsonNode)new JsonObject { ["start"] = Rfc3339(s.Start) }).ToArray()),
};
app.MapGet("/v3/recordings/list", (HttpRequest req) =>
{
    lock (gate) return Page(req, Recordings().Select(r => Recording(r.Key, r.Value)).ToList());
});
app.MapGet("/v3/recordings/get/{**name}", (string? name) =>
{
    lock (gate) return Recordings().TryGetValue(Name(name), out var s) ? Json(Recording(Name(name), s)) : Error(404, "recording not found");
});
app.MapDelete("/v3/recordings/deletesegment", (HttpRequest req) =>
{
    string? path = req.Query["path"], start = req.Query["start"];
    if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(start)) return Error(400, "'path' and 'start' are required");
    if (ParseRfc3339(start) is not { } instant) return Error(400, "invalid 'start': not RFC 3339");
    lock (gate)
    {
        if (!Recordings().TryGetValue(path, out var segments)) return Error(404, "recording not found");
        var segment = segments.FirstOrDefault(s => s.Start == instant); // DateTimeOffset equality compares instants
        if (segment.File is null) return Error(404, "segment not found");
        File.Delete(segment.File);
        return Ok();
    }
});

app.MapFallback(() => Error(404, "not found"));
app.Run();

// ---- helpers ----
IResult Merge(JsonObject target, JsonObject? body)
{
    if (body is null) return InvalidBody();
    lock (gate)
    {
        if (body.Select(p => p.Key).FirstOrDefault(k => !target.ContainsKey(k)) is { } unknown)
            return Error(400, $"json: unknown field \"{unknown}\"");
        foreach (var (key, value) in body) target[key] = value?.DeepClone();
        return Ok();
    }
}

IResult Page(HttpRequest req, IEnumerable<JsonObject> all)
{
    if (QueryInt(req, "page", 0) is not { } page || QueryInt(req, "itemsPerPage", 100) is not { } perPage || perPage == 0)
        return Error(400, "invalid pagination parameters");
    var items = all.ToList();
    var skip = (int)Math.Min((long)page * perPage, items.Count);
    return Json(new JsonObject
    {
        ["pageCount"] = (items.Count + (long)perPage - 1) / perPage,
        ["itemCount"] = items.Count,
        ["items"] = new JsonArray(items.Skip(skip).Take(perPage).Select(i => i.DeepClone()).ToArray()),
    });
}

// A non-negative integer, or null; numbers too large for an int count as int.MaxValue.
static int? QueryInt(HttpRequest req, string key, int fallback)
{
    if (!req.Query.TryGetValue(key, out var v)) return fallback;
    if (!Regex.IsMatch(v.ToString(), @"^[0-9]+$")) return null;
    return int.TryParse(v.ToString(), out var n) ? n : int.MaxValue;
}

static async Task<JsonObject?> ReadObject(HttpRequest req)
{
    try
    {
        var body = JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync()) as JsonObject;
        _ = body?.Count; // parse the properties now, so that duplicates fail here
        return body;
    }
    catch (Exception e) when (e is JsonException or ArgumentException or InvalidOperationException) { return null; }
}

// Route values keep "%2F" encoded; a path name such as "cam/1" may come either way.
static string Name(string? raw) => (raw ?? "").Replace("%2F", "/", StringComparison.OrdinalIgnoreCase);

static string? Str(JsonObject item, string key) => item[key] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;

static string Rfc3339(DateTimeOffset t) => t.Offset == TimeSpan.Zero
    ? t.UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.ffffff'Z'", CultureInfo.InvariantCulture)
    : t.ToString("yyyy-MM-dd'T'HH:mm:ss.ffffffzzz", CultureInfo.InvariantCulture);

static DateTimeOffset? ParseRfc3339(string s)
{
    var m = Regex.Match(s, @"^(\d{4}-\d{2}-\d{2})[Tt](\d{2}:\d{2}:\d{2})(?:\.(\d+))?([Zz]|[+-]\d{2}:\d{2})$");
    if (!m.Success) return null;
    var fraction = m.Groups[3].Value is { Length: > 0 } f ? "." + f[..Math.Min(f.Length, 7)] : "";
    var zone = m.Groups[4].Value is "Z" or "z" ? "+00:00" : m.Groups[4].Value;
    return DateTimeOffset.TryParse($"{m.Groups[1].Value}T{m.Groups[2].Value}{fraction}{zone}", CultureInfo.InvariantCulture,
        DateTimeStyles.None, out var t) ? t : null;
}

static IResult Json(JsonNode node, int status = 200) => Results.Content(
    node.ToJsonString(new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }), "application/json", Encoding.UTF8, status);
static IResult Ok() => Json(new JsonObject { ["status"] = "ok" });
static IResult Error(int status, string message) => Json(new JsonObject { ["status"] = "error", ["error"] = message }, status);
static IResult InvalidBody() => Error(400, "invalid JSON body");
static IResult PathNotFound() => Error(404, "path not found");
