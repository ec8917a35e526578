// Stand-in for Plugin.Media.Abstractions (Xam.Plugin.Media, not served by any registry): the
// media service, its options and the picked file, with the members the app uses.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public enum PhotoSize { Small, Medium, Large, Full }

    public enum CameraDevice { Rear, Front }

    public class PickMediaOptions
    {
        public int CompressionQuality { get; set; } = 100;
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
    }

    public class StoreCameraMediaOptions
    {
        public bool SaveToAlbum { get; set; }
        public string Name { get; set; }
        public int CompressionQuality { get; set; } = 100;
        public CameraDevice DefaultCamera { get; set; }
        public PhotoSize PhotoSize { get; set; } = PhotoSize.Full;
    }

    /// <summary>A photo file on the device; each GetStream opens it anew for reading.</summary>
    public class MediaFile : IDisposable
    {
        public MediaFile(string path) { Path = path; }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose() { }
    }
}
