// Stand-in for Plugin.DeviceInfo (not served by any registry): describes the machine the stand-in
// phone runs on, as the app's login sends it to the backend.
using System;

namespace Plugin.DeviceInfo
{
    public interface IDeviceInfo
    {
        string Model { get; }
        PlatformID Platform { get; }
        string Version { get; }
    }

    public static class CrossDeviceInfo
    {
        public static IDeviceInfo Current { get; } = new HostDeviceInfo();

        class HostDeviceInfo : IDeviceInfo
        {
            public string Model => Environment.MachineName;
            public PlatformID Platform => Environment.OSVersion.Platform;
            public string Version => Environment.OSVersion.Version.ToString();
        }
    }
}
