// Stand-in for Splat's BitmapLoader and IBitmap (the served Splat packages lack them): the platform's
// image resources that the app hands to dialogs as icons. The host draws no pixels, so a loaded
// resource is the icon by its name.
using System;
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
        public Task<IBitmap> LoadFromResource(string source, float? desiredWidth, float? desiredHeight) =>
            Task.FromResult<IBitmap>(new ResourceBitmap(source));
    }

    class ResourceBitmap : IBitmap
    {
        public ResourceBitmap(string name) { Name = name; }

        public string Name { get; }

        public override string ToString() => Name;

        public void Dispose() { }
    }
}
