// Stand-in for XLabs.Platform's device services (not served by any registry): IDevice with the
// URI launcher and the file manager. HostDevice is the host's implementation; register it with
// XLabs.Ioc (SimpleContainer.Register<IDevice>(new HostDevice())).
using System;
using System.IO;
using System.Threading.Tasks;
using XLabs.Platform.Services;

namespace XLabs.Platform.Device
{
    public interface IDevice
    {
        IFileManager FileManager { get; }
        Task<bool> LaunchUriAsync(Uri uri);
    }

    public class HostDevice : IDevice
    {
        public IFileManager FileManager { get; } = new HostFileManager();

        /// <summary>Hands the link to the phone's platform (Xamarin.Forms' OpenUri) to open.</summary>
        public Task<bool> LaunchUriAsync(Uri uri)
        {
#pragma warning disable CS0618 // the Forms call the app itself uses for links
            Xamarin.Forms.Device.OpenUri(uri);
#pragma warning restore CS0618
            return Task.FromResult(true);
        }
    }

    class HostFileManager : IFileManager
    {
        public void DeleteFile(string path) => File.Delete(path);
    }
}

namespace XLabs.Platform.Services
{
    public interface IFileManager
    {
        void DeleteFile(string path);
    }
}
