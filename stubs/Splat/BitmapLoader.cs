// Stand-in for Splat's BitmapLoader and IBitmap (the served Splat packages lack them): loads the
// platform's image resources that the app hands to dialogs as icons. The host's resources are the
// image files beside its program (or in its Resources folder); a name with no file there is an
// icon with no pixels, which a dialog shows by its name.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Splat
{
    public interface IBitmap : IDisposable
    {
    }

    public class BitmapLoader
    {
        public static BitmapLoader Current { get; } = new BitmapLoader();

        /// <summary>Loads the named image resource; the desired sizes are hints a platform may use to scale.</summary>
        public Task<IBitmap> LoadFromResource(string source, float? desiredWidth, float? desiredHeight)
        {
            var dir = AppContext.BaseDirectory;
            var path = new[] { Path.Combine(dir, source), Path.Combine(dir, "Resources", source) }.FirstOrDefault(File.Exists);
            return Task.FromResult<IBitmap>(new ResourceBitmap(source, path == null ? new byte[0] : File.ReadAllBytes(path)));
        }
    }

    class ResourceBitmap : IBitmap
    {
        public ResourceBitmap(string name, byte[] bytes)
        {
            Name = name;
            Bytes = bytes;
        }

        public string Name { get; }
        public byte[] Bytes { get; }

        public override string ToString() => Name;

        public void Dispose() { }
    }
}
