// Stand-in for the app's REST backend: accounts (login, refresh, password reset, sign-up, /me),
// with the JSON shapes that src/API/LoginBackend.cs and UsuarioBackend.cs read and write.
using System.Net.Mail;

namespace ApiServer;

public record LoginIn(string device_id, string device_name, string device_os, string email, string password);
public record EmailIn(string email);
public record UserIn(string first_name, string last_name, string address, string birth_date, string cpf,
    string email, string phone, string password);

public static class Accounts
{

    public static void MapAccounts(this WebApplication app, Store store)
    {
        app.MapPost("/login", (LoginIn body) =>
        {
            lock (store)
            {
                var user = store.FindByEmail(body.email);
                if (user == null || user.password != body.password)
                    return Api.Invalid(new() { ["email"] = ["These credentials do not match our records."] }, 401);
                if (!string.IsNullOrEmpty(body.device_id))
                    user.devices[body.device_id] = $"{body.device_name} ({body.device_os})";
                return Results.Json(new { model = user, status = "success", token = store.NewToken(user) });
            }
        });

        // A known token is swapped for a new one; an unknown one gets token false.
        app.MapPost("/refresh", (HttpRequest request) =>
        {
            lock (store)
            {
                var token = Store.Bearer(request);
                if (token == null || !store.Tokens.Remove(token, out var uuid))
                    return Results.Json(new { token = false }, statusCode: 401);
                var user = store.Users.First(u => u.uuid == uuid);
                return Results.Json(new { token = store.NewToken(user) });
            }
        });

        app.MapPost("/password", (EmailIn body, ILogger<Store> log) =>
        {
            lock (store)
            {
                var user = store.FindByEmail(body.email);
                if (user == null)
                    return Api.Invalid(new() { ["email"] = ["We can't find a user with that e-mail address."] });
                store.PasswordResets.Add(user.email);
                log.LogInformation("Password reset e-mail sent to {Email}", user.email);
                return Results.Json(new { status = "We have e-mailed your password reset link!" });
            }
        });

        app.MapPost("/user", (UserIn body) =>
        {
            lock (store)
            {
                var errors = Validate(store, body, null);
                if (string.IsNullOrEmpty(body.password))
                    errors["password"] = ["The password field is required."];
                if (errors.Count > 0) return Api.Invalid(errors);
                var user = new User { password = body.password };
                Fill(user, body);
                store.Users.Add(user);
                return Results.Json(new { model = user, status = "success", token = store.NewToken(user) }, statusCode: 201);
            }
        });

        app.MapGet("/me", (HttpRequest request) =>
        {
            lock (store)
                return store.UserOf(request) is { } user ? Results.Json(user) : Api.Unauthenticated;
        });

        // The app posts its whole profile; a password is changed only when one is sent.
        app.MapPost("/me", (HttpRequest request, UserIn body) =>
        {
            lock (store)
            {
                var user = store.UserOf(request);
                if (user == null) return Api.Unauthenticated;
                var errors = Validate(store, body, user);
                if (errors.Count > 0) return Api.Invalid(errors);
                Fill(user, body);
                if (!string.IsNullOrEmpty(body.password)) user.password = body.password;
                return Results.Json(new { model = user, status = "success" });
            }
        });

        app.MapDelete("/me", (HttpRequest request) =>
        {
            lock (store)
            {
                var user = store.UserOf(request);
                if (user == null) return Api.Unauthenticated;
                store.Users.Remove(user);
                foreach (var token in store.Tokens.Where(t => t.Value == user.uuid).Select(t => t.Key).ToList())
                    store.Tokens.Remove(token);
                return Results.Json(new { status = "success" });
            }
        });
    }

    static Dictionary<string, List<string>> Validate(Store store, UserIn body, User self)
    {
        var errors = new Dictionary<string, List<string>>();
        if (string.IsNullOrWhiteSpace(body.first_name))
            errors["first_name"] = ["The first name field is required."];
        if (string.IsNullOrWhiteSpace(body.email))
            errors["email"] = ["The email field is required."];
        else if (!MailAddress.TryCreate(body.email.Trim(), out _))
            errors["email"] = ["The email must be a valid email address."];
        else if (store.FindByEmail(body.email) is { } other && other != self)
            errors["email"] = ["The email has already been taken."];
        return errors;
    }

    static void Fill(User user, UserIn body)
    {
        user.first_name = body.first_name;
        user.last_name = body.last_name;
        user.address = body.address;
        user.birth_date = body.birth_date;
        user.cpf = body.cpf;
        user.email = body.email.Trim();
        user.phone = body.phone;
    }
}
