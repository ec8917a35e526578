// Stand-in for Plugin.Media (Xam.Plugin.Media, not served by any registry): the phone's gallery
// and camera. The host has neither, so picking or taking a photo asks on the console for the path
// of an existing image file; an empty answer (or end of input) is the user cancelling (null).
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new ConsoleMedia();
    }

    class ConsoleMedia : IMedia
    {
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(Ask("photo from the gallery"));

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(Ask($"photo from the {options.DefaultCamera.ToString().ToLowerInvariant()} camera"));

        static MediaFile Ask(string what)
        {
            Console.WriteLine($"[media] path of the {what} (empty = cancel)");
            Console.Write("? ");
            var path = Console.ReadLine()?.Trim().Trim('"');
            return string.IsNullOrEmpty(path) ? null : new MediaFile(Path.GetFullPath(path));
        }
    }
}
