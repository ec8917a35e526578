using System;
using System.IO;
using System.Threading.Tasks;

[assembly: Xamarin.Forms.Dependency(typeof(AfterLife.Services.FileService))]

namespace AfterLife.Services
{
    /// <summary>
    /// IFileService with plain System.IO: files are kept under the app's data folder, in
    /// customFolder when one is given (downloads use the line's id, so equal names do not clash).
    /// </summary>
    public class FileService : IFileService
    {
        public static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AfterLife");

        public async Task<string> SaveFile(Stream stream, string filename, string customFolder = "")
        {
            var folder = Path.Combine(Root, customFolder ?? "");
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, Path.GetFileName(filename));
            using (var file = File.Create(path))
                await stream.CopyToAsync(file);
            return path;
        }

        /// <summary>
        /// Gives the file a new name beside it.
        /// </summary>
        public void ChangeFileName(string fullpath, string filename, out string pathResult)
        {
            pathResult = Path.Combine(Path.GetDirectoryName(fullpath), filename);
            File.Move(fullpath, pathResult);
        }
    }
}
