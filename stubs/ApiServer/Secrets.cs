// Stand-in for the app's REST backend: secrets and their lines (messages), with the multipart forms
// and JSON shapes that src/API/SegredoBackend.cs and FilesBackend.cs send and read, and the stored
// files (cover images, image, audio and file lines), downloaded with their name in `file-name`.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ApiServer;

public class Secret
{
    public Guid uuid { get; set; } = Guid.NewGuid();
    /// <summary>The uuid of the user the secret belongs to.</summary>
    [JsonIgnore] public string owner { get; set; }
    public string name { get; set; }
    public string description { get; set; }
    /// <summary>Download address of the cover image, or null.</summary>
    public string image { get; set; }
    public string created_at { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    /// <summary>"active", or "trashed" once moved to the trash.</summary>
    public string status { get; set; } = "active";
    /// <summary>Uuids of the angels the secret is shared with.</summary>
    [JsonIgnore] public List<Guid> angel_uuids { get; set; } = new();
    [JsonIgnore] public List<Message> messages { get; } = new();
}

/// <summary>One line of a secret: text, or the download address of an image or a file.</summary>
public class Message
{
    public Guid uuid { get; set; } = Guid.NewGuid();
    public string type { get; set; }
    public string content { get; set; }
    public double? latitude { get; set; }
    public double? longitude { get; set; }
    public int? order { get; set; }
}

public record StoredFile(string name, byte[] bytes);

public static class Secrets
{
    static readonly IResult NotFound = Results.Json(new { message = "Segredo não encontrado" }, statusCode: 404);

    public static void MapSecrets(this WebApplication app, Store store)
    {
        app.MapGet("/secret", (HttpRequest request) =>
        {
            lock (store)
                return store.UserOf(request) is { } user
                    ? Results.Json(store.Secrets.Where(s => s.owner == user.uuid && s.status == "active").Select(s => Json(store, s)))
                    : Api.Unauthenticated;
        });

        app.MapPost("/secret", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Validate(form) is { } invalid) return invalid;
                var secret = new Secret { owner = user.uuid };
                Fill(store, request, secret, form);
                store.Secrets.Add(secret);
                return Results.Json(new { model = Json(store, secret), status = "success" }, statusCode: 201);
            }
        });

        app.MapPost("/secret/{id:guid}", async (HttpRequest request, Guid id) =>
        {
            var form = await request.ReadFormAsync();
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, id) is not { } secret) return NotFound;
                if (Validate(form) is { } invalid) return invalid;
                Fill(store, request, secret, form);
                return Results.Json(new { model = Json(store, secret), status = "success" });
            }
        });

        // An active secret goes to the trash; a trashed one is deleted for good.
        app.MapDelete("/secret/{id:guid}", (HttpRequest request, Guid id) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, id) is not { } secret) return NotFound;
                if (secret.status == "trashed") store.Secrets.Remove(secret);
                else secret.status = "trashed";
                return Results.Json(new { status = "success" });
            }
        });

        app.MapGet("/secret/trashed", (HttpRequest request) =>
        {
            lock (store)
                return store.UserOf(request) is { } user
                    ? Results.Json(store.Secrets.Where(s => s.owner == user.uuid && s.status == "trashed").Select(s => Json(store, s)))
                    : Api.Unauthenticated;
        });

        app.MapPost("/secret/{id:guid}/restore", (HttpRequest request, Guid id) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, id) is not { } secret) return NotFound;
                secret.status = "active";
                return Results.Json(new { model = Json(store, secret), status = "success" });
            }
        });

        app.MapGet("/secret/{id:guid}/message", (HttpRequest request, Guid id) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                return Find(store, user, id) is { } secret ? Results.Json(Ordered(secret)) : NotFound;
            }
        });

        app.MapPost("/secret/{id:guid}/message", async (HttpRequest request, Guid id) =>
        {
            var form = await request.ReadFormAsync();
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, id) is not { } secret) return NotFound;
                var message = new Message();
                if (!FillMessage(store, request, message, form))
                    return Api.Invalid(new() { ["content"] = ["The content field is required."] });
                secret.messages.Add(message);
                return Results.Json(new { model = message, status = "success" }, statusCode: 201);
            }
        });

        app.MapPost("/secret/{id:guid}/message/{msgId:guid}", async (HttpRequest request, Guid id, Guid msgId) =>
        {
            var form = await request.ReadFormAsync();
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, id)?.messages.FirstOrDefault(m => m.uuid == msgId) is not { } message) return NotFound;
                FillMessage(store, request, message, form);
                return Results.Json(new { model = message, status = "success" });
            }
        });

        app.MapDelete("/secret/{id:guid}/message/{msgId:guid}", (HttpRequest request, Guid id, Guid msgId) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                var secret = Find(store, user, id);
                if (secret?.messages.FirstOrDefault(m => m.uuid == msgId) is not { } message) return NotFound;
                secret.messages.Remove(message);
                return Results.Json(new { status = "success" });
            }
        });

        // Stored files are addressed by an unguessable id, so images load without a token.
        app.MapGet("/file/{id}", (HttpContext context, string id) =>
        {
            lock (store)
            {
                if (!store.Files.TryGetValue(id, out var file)) return NotFound;
                context.Response.Headers["file-name"] = file.name;
                return Results.File(file.bytes, "application/octet-stream");
            }
        });
    }

    public static List<Message> Ordered(Secret secret) => secret.messages.OrderBy(m => m.order ?? 0).ToList();

    static Secret Find(Store store, User user, Guid id) => store.Secrets.FirstOrDefault(s => s.uuid == id && s.owner == user.uuid);

    /// <summary>The secret as the app reads it, with its angels as objects.</summary>
    public static Dictionary<string, object> Json(Store store, Secret s) => new()
    {
        ["uuid"] = s.uuid, ["name"] = s.name, ["description"] = s.description, ["image"] = s.image,
        ["created_at"] = s.created_at, ["status"] = s.status,
        ["angels"] = store.Angels.Where(a => s.angel_uuids.Contains(a.uuid)).ToList(),
    };

    static IResult Validate(IFormCollection form) =>
        string.IsNullOrWhiteSpace(form["name"]) ? Api.Invalid(new() { ["name"] = ["The name field is required."] }) : null;

    /// <summary>Name and description always; a new cover image when one is sent; the angels as sent (none when absent).</summary>
    static void Fill(Store store, HttpRequest request, Secret secret, IFormCollection form)
    {
        secret.name = form["name"];
        secret.description = form["description"];
        if (form.Files.GetFile("image") is { } image) secret.image = Save(store, request, image);
        var angels = form["angels"].ToString();
        secret.angel_uuids = string.IsNullOrEmpty(angels) ? new() : JsonSerializer.Deserialize<List<Guid>>(angels);
    }

    /// <summary>Fills what the form holds; false when a new line would have no content.</summary>
    static bool FillMessage(Store store, HttpRequest request, Message message, IFormCollection form)
    {
        if (form.Files.GetFile("content") is { } file)
        {
            message.content = Save(store, request, file);
            message.type = form["type"].ToString() is { Length: > 0 } type ? type : "file";
        }
        else if (form.ContainsKey("content"))
        {
            message.content = form["content"];
            message.type = "text";
        }
        if (message.content == null) return false;
        message.latitude = Number(form["latitude"]);
        message.longitude = Number(form["longitude"]);
        if (int.TryParse(form["order"], out var order)) message.order = order;
        return true;
    }

    /// <summary>The app sends coordinates in its own culture: either decimal mark is taken.</summary>
    static double? Number(string text) =>
        double.TryParse(text?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : null;

    internal static string Save(Store store, HttpRequest request, IFormFile file)
    {
        var id = Guid.NewGuid().ToString("N");
        using var bytes = new MemoryStream();
        file.CopyTo(bytes);
        store.Files[id] = new StoredFile(file.FileName, bytes.ToArray());
        return $"{request.Scheme}://{request.Host}/file/{id}";
    }
}
