// Stand-in for the phone's Xamarin.Forms platform (what Forms.Init does on a device): the main
// thread, the platform services, the properties store and the system resources, with no screen.
using System.Collections.Concurrent;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MobileHost;

/// <summary>
/// The UI thread: actions posted from any thread run in order on the thread that pumps them, and
/// awaits started there come back to it, as on a phone.
/// </summary>
public static class MainThread
{
    static readonly BlockingCollection<Action> queue = new();
    public static Thread Thread { get; private set; }
    /// <summary>While this answers true (e.g. a loading dialog shows), Pump keeps waiting.</summary>
    public static Func<bool> Busy { get; set; }

    public static void Post(Action action) => queue.Add(action);

    /// <summary>Makes the calling thread the UI thread.</summary>
    public static void Bind()
    {
        Thread = Thread.CurrentThread;
        SynchronizationContext.SetSynchronizationContext(new Context());
    }

    /// <summary>Runs posted actions until none has come for quietMs (or maxMs have passed).</summary>
    public static void Pump(int quietMs = 300, int maxMs = 15000)
    {
        var end = DateTime.UtcNow.AddMilliseconds(maxMs);
        while (DateTime.UtcNow < end)
        {
            if (queue.TryTake(out var action, quietMs)) Run(action);
            else if (Busy?.Invoke() != true) return;
        }
    }

    /// <summary>Starts a UI thread of its own that runs posted actions forever.</summary>
    public static void StartLoop()
    {
        var ready = new ManualResetEventSlim();
        new Thread(() =>
        {
            Bind();
            ready.Set();
            foreach (var action in queue.GetConsumingEnumerable()) Run(action);
        }) { IsBackground = true, Name = "UI" }.Start();
        ready.Wait();
    }

    /// <summary>Runs func on the UI thread and waits for its result.</summary>
    public static T Invoke<T>(Func<T> func)
    {
        if (Thread.CurrentThread == Thread) return func();
        var done = new TaskCompletionSource<T>();
        Post(() =>
        {
            try { done.SetResult(func()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task.GetAwaiter().GetResult();
    }

    public static void Invoke(Action action) => Invoke(() => { action(); return 0; });

    static void Run(Action action)
    {
        try { action(); }
        catch (Exception e) { Console.WriteLine($"! {e.GetType().Name}: {e.Message}"); }
    }

    class Context : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state) => MainThread.Post(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));
        public override SynchronizationContext CreateCopy() => this;
    }
}

public class HeadlessPlatform : IPlatformServices
{
    /// <summary>
    /// Fills what Forms.Init fills on a device; App can be created afterwards. The UI thread must
    /// be bound first (MainThread.Bind or StartLoop).
    /// </summary>
    public static void Init()
    {
        Device.PlatformServices = new HeadlessPlatform();
        Device.Info = new HeadlessDeviceInfo();
        DependencyService.Register<IDeserializer, PropertiesStore>();
        DependencyService.Register<ISystemResourcesProvider, SystemResources>();
        DependencyService.Register<AfterLife.Services.IAudioPlayer, ConsoleAudioPlayer>();
        DependencyService.Register<XLabs.Platform.Services.Geolocation.IGeolocator, XLabs.Platform.Services.Geolocation.EnvironmentGeolocator>();
        XLabs.Ioc.Resolver.SetResolver(new XLabs.Ioc.SimpleContainer().Register<XLabs.Platform.Device.IDevice>(new XLabs.Platform.Device.HostDevice()).GetResolver());
    }

    public bool IsInvokeRequired => Thread.CurrentThread != MainThread.Thread;
    public OSAppTheme RequestedTheme => OSAppTheme.Light;
    public string RuntimePlatform => Device.Android;

    public void BeginInvokeOnMainThread(Action action) => MainThread.Post(action);
    public Ticker CreateTicker() => new HeadlessTicker();
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));
    public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 22, NamedSize.Title => 24,
        NamedSize.Header => 20, NamedSize.Subtitle => 16, NamedSize.Caption => 12, _ => 14,
    };
    public Color GetNamedColor(string name) => Color.Default;
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
    public IIsolatedStorageFile GetUserStoreForApplication() => new HostStorage();
    public void OpenUriAction(Uri uri) => Console.WriteLine($"[open] {uri}");
    public void QuitApplication() => Environment.Exit(0);
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new(new Size(100, 40));

    public void StartTimer(TimeSpan interval, Func<bool> callback)
    {
        Timer timer = null;
        timer = new Timer(_ => MainThread.Post(() =>
        {
            if (!callback()) timer.Dispose();
        }), null, interval, interval);
    }

    class HeadlessTicker : Ticker
    {
        Timer timer;
        protected override void EnableTimer() => timer = new Timer(_ => MainThread.Post(() => SendSignals()), null, 16, 16);
        protected override void DisableTimer() => timer?.Dispose();
    }

    class HeadlessDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new(1080, 1920);
        public override Size ScaledScreenSize => new(360, 640);
        public override double ScalingFactor => 3;
    }
}

/// <summary>Application.Properties, kept in memory for the life of the process, like the phone's store.</summary>
public class PropertiesStore : IDeserializer
{
    static readonly Dictionary<string, object> saved = new();

    public static void Clear()
    {
        lock (saved) saved.Clear();
    }

    public Task<IDictionary<string, object>> DeserializePropertiesAsync()
    {
        lock (saved) return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>(saved));
    }

    public Task SerializePropertiesAsync(IDictionary<string, object> properties)
    {
        lock (saved)
        {
            saved.Clear();
            foreach (var pair in properties) saved[pair.Key] = pair.Value;
        }
        return Task.CompletedTask;
    }
}

/// <summary>The app's isolated storage (Forms keeps its image cache there): a folder under the host's temp folder.</summary>
public class HostStorage : IIsolatedStorageFile
{
    static readonly string root = Path.Combine(Path.GetTempPath(), "AfterLife.MobileHost");

    static string Full(string path) => Path.Combine(root, path);

    public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
    public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
    public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
    public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult<DateTimeOffset>(File.GetLastWriteTimeUtc(Full(path)));
    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
        Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
}

public class SystemResources : ISystemResourcesProvider
{
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
}
