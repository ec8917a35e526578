// Stand-in for the app's REST backend: the lifebox (the users who named the caller's e-mail as an
// angel, and their secrets shared with that angel) and the death-certificate request, with the
// shapes that src/API/LifeboxBackend.cs sends and reads.
namespace ApiServer;

/// <summary>A death certificate sent by an angel for a user.</summary>
public record Certificate(string user_uuid, string number, string file, string sender, string created_at);

public static class Lifebox
{
    static readonly IResult NotFound = Results.Json(new { message = "Usuário não encontrado" }, statusCode: 404);

    public static void MapLifebox(this WebApplication app, Store store)
    {
        app.MapGet("/lifebox", (HttpRequest request) =>
        {
            lock (store)
                return store.UserOf(request) is { } me
                    ? Results.Json(store.Users.Where(u => Named(store, u, me)).Select(Json))
                    : Api.Unauthenticated;
        });

        app.MapGet("/lifebox/{userUuid}", (HttpRequest request, string userUuid) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } me) return Api.Unauthenticated;
                if (store.Users.FirstOrDefault(u => u.uuid == userUuid && Named(store, u, me)) is not { } owner) return NotFound;
                var blocked = !store.Certificates.Any(c => c.user_uuid == owner.uuid);
                return Results.Json(Shared(store, me).Where(s => s.owner == owner.uuid).Select(s =>
                {
                    var json = Secrets.Json(store, s);
                    json["status"] = blocked ? "blocked" : "active";
                    json["user"] = Json(owner);
                    return json;
                }));
            }
        });

        app.MapGet("/lifebox/secret/{id:guid}", (HttpRequest request, Guid id) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } me) return Api.Unauthenticated;
                var secret = Shared(store, me).FirstOrDefault(s => s.uuid == id && store.Certificates.Any(c => c.user_uuid == s.owner));
                return secret == null
                    ? Results.Json(new { message = "Segredo não encontrado" }, statusCode: 404)
                    : Results.Json(new { messages = Secrets.Ordered(secret) });
            }
        });

        // A real backend would review the certificate before releasing anything; this stand-in
        // takes it as received and reviewed at once: it records the user's death and unblocks
        // their secrets.
        app.MapPost("/certificate", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            lock (store)
            {
                if (store.UserOf(request) is not { } me) return Api.Unauthenticated;
                var file = form.Files.GetFile("file");
                string number = form["number"];
                if (file == null && string.IsNullOrWhiteSpace(number))
                    return Api.Invalid(new()
                    {
                        ["number"] = ["The number field is required when file is not present."],
                        ["file"] = ["The file field is required when number is not present."],
                    });
                if (store.Users.FirstOrDefault(u => u.uuid == form["user_uuid"] && Named(store, u, me)) is not { } user) return NotFound;
                var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string address = null;
                if (file != null)
                    address = Secrets.Save(store, request, file);
                var certificate = new Certificate(user.uuid, number, address, me.uuid, now);
                store.Certificates.Add(certificate);
                user.dead_at ??= now;
                return Results.Json(new { model = certificate, status = "success" }, statusCode: 201);
            }
        });
    }

    /// <summary>Whether the user named the caller's e-mail as one of their angels.</summary>
    static bool Named(Store store, User user, User me) =>
        user != me && store.Angels.Any(a => a.owner == user.uuid && IsMe(a, me));

    static bool IsMe(Angel angel, User me) => string.Equals(angel.email, me.email, StringComparison.OrdinalIgnoreCase);

    /// <summary>Active secrets shared with an angel that has the caller's e-mail.</summary>
    static IEnumerable<Secret> Shared(Store store, User me) =>
        store.Secrets.Where(s => s.status == "active" &&
                                 store.Angels.Any(a => a.owner == s.owner && s.angel_uuids.Contains(a.uuid) && IsMe(a, me)));

    static object Json(User u) =>
        new { u.uuid, u.first_name, u.last_name, full_name = $"{u.first_name} {u.last_name}".Trim(), u.email, u.dead_at };
}
