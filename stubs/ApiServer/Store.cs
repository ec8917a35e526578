// Stand-in for the app's REST backend: all its data, in memory. Callers lock the store while they
// read or change it.
using System.Text.Json.Serialization;

namespace ApiServer;

public class User
{
    public string uuid { get; set; } = Guid.NewGuid().ToString();
    public string first_name { get; set; }
    public string last_name { get; set; }
    public string address { get; set; }
    public string birth_date { get; set; }
    public string cpf { get; set; }
    public string email { get; set; }
    public string phone { get; set; }
    public string dead_at { get; set; }
    [JsonIgnore] public string password { get; set; }
    /// <summary>Devices signed in with this account: device id to "name (os)".</summary>
    [JsonIgnore] public Dictionary<string, string> devices { get; } = new();
}

public class Store
{
    public List<User> Users { get; } = new();
    /// <summary>Bearer token to the uuid of its user.</summary>
    public Dictionary<string, string> Tokens { get; } = new();
    /// <summary>E-mails a password reset was sent to, oldest first.</summary>
    public List<string> PasswordResets { get; } = new();
    public List<Angel> Angels { get; } = new();
    public List<Secret> Secrets { get; } = new();
    /// <summary>Stored files (cover images and lines) by their download id.</summary>
    public Dictionary<string, StoredFile> Files { get; } = new();
    /// <summary>Death certificates received, oldest first.</summary>
    public List<Certificate> Certificates { get; } = new();

    public User FindByEmail(string email) =>
        Users.FirstOrDefault(u => string.Equals(u.email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

    public string NewToken(User user)
    {
        var token = Guid.NewGuid().ToString("N");
        Tokens[token] = user.uuid;
        return token;
    }

    public static string Bearer(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header[7..].Trim() : null;
    }

    /// <summary>The user whose token the request carries, or null.</summary>
    public User UserOf(HttpRequest request) =>
        Bearer(request) is { } token && Tokens.TryGetValue(token, out var uuid) ? Users.FirstOrDefault(u => u.uuid == uuid) : null;
}
