// Stand-in for the app's REST backend: builds the server. Each group of endpoints is its own
// Map* extension over the one in-memory Store; a new group is one more line here.

namespace ApiServer;

public static class Api
{
    public const string DefaultUrl = "http://127.0.0.1:5080";

    public static WebApplication Build(string[] args, Store store = null)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls(DefaultUrl);
        // The app's JSON names (first_name, dead_at, ...) are kept exactly as written.
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        builder.Services.AddSingleton(store ?? new Store());
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);

        var app = builder.Build();
        store = app.Services.GetRequiredService<Store>();
        app.Use(async (context, next) =>
        {
            await next();
            app.Logger.LogInformation("{Method} {Path} -> {Status}", context.Request.Method, context.Request.Path, context.Response.StatusCode);
        });
        app.MapAccounts(store);
        app.MapAngels(store);
        app.MapSecrets(store);
        app.MapLifebox(store);
        return app;
    }

    /// <summary>The reply to a call without a known token.</summary>
    public static readonly IResult Unauthenticated = Results.Json(new { message = "Unauthenticated." }, statusCode: 401);

    /// <summary>The reply the app reads as a failure: a message and, per field, its messages.</summary>
    public static IResult Invalid(Dictionary<string, List<string>> errors, int status = 422,
        string message = "The given data was invalid.") =>
        Results.Json(new { message, errors }, statusCode: status);
}
