// Stand-in for the app's REST backend: angels (the user's trusted contacts), with the JSON shapes
// that src/API/AngelBackend.cs sends and reads. Each user sees and changes only their own angels.
using System.Text.Json.Serialization;

namespace ApiServer;

public class Angel
{
    public Guid uuid { get; set; } = Guid.NewGuid();
    public string first_name { get; set; }
    public string last_name { get; set; }
    public string phone { get; set; }
    public string email { get; set; }
    /// <summary>The uuid of the user the angel belongs to.</summary>
    [JsonIgnore] public string owner { get; set; }
}

public record AngelIn(string first_name, string last_name, string phone, string email);

public static class Angels
{
    static readonly IResult NotFound = Results.Json(new { message = "Anjo não encontrado" }, statusCode: 404);

    public static void MapAngels(this WebApplication app, Store store)
    {
        app.MapGet("/angel", (HttpRequest request) =>
        {
            lock (store)
                return store.UserOf(request) is { } user ? Results.Json(store.Angels.Where(a => a.owner == user.uuid)) : Api.Unauthenticated;
        });

        app.MapPost("/angel", (HttpRequest request, AngelIn body) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                var errors = Validate(store, body, user, null);
                if (errors.Count > 0) return Api.Invalid(errors);
                var angel = new Angel { owner = user.uuid };
                Fill(angel, body);
                store.Angels.Add(angel);
                return Results.Json(new { model = angel, status = "success" }, statusCode: 201);
            }
        });

        app.MapPost("/angel/{uuid}", (HttpRequest request, Guid uuid, AngelIn body) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, uuid) is not { } angel) return NotFound;
                var errors = Validate(store, body, user, angel);
                if (errors.Count > 0) return Api.Invalid(errors);
                Fill(angel, body);
                return Results.Json(new { model = angel, status = "success" });
            }
        });

        // The app counts a delete as done when the reply's status holds "sucesso".
        app.MapDelete("/angel/{uuid}", (HttpRequest request, Guid uuid) =>
        {
            lock (store)
            {
                if (store.UserOf(request) is not { } user) return Api.Unauthenticated;
                if (Find(store, user, uuid) is not { } angel) return NotFound;
                store.Angels.Remove(angel);
                return Results.Json(new { status = "Anjo deletado com sucesso" });
            }
        });
    }

    static Angel Find(Store store, User user, Guid uuid) =>
        store.Angels.FirstOrDefault(a => a.owner == user.uuid && a.uuid == uuid);

    static Dictionary<string, List<string>> Validate(Store store, AngelIn body, User user, Angel self)
    {
        var errors = new Dictionary<string, List<string>>();
        if (string.IsNullOrWhiteSpace(body.email))
            errors["email"] = ["The email field is required."];
        else if (store.Angels.Any(a => a.owner == user.uuid && a != self &&
                                       string.Equals(a.email, body.email.Trim(), StringComparison.OrdinalIgnoreCase)))
            errors["email"] = ["The email has already been taken."];
        return errors;
    }

    static void Fill(Angel angel, AngelIn body)
    {
        angel.first_name = body.first_name;
        angel.last_name = body.last_name;
        angel.phone = body.phone;
        angel.email = body.email.Trim();
    }
}
