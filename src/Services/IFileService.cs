/*
 * Platform file service: save a stream asynchronously, optionally into a custom folder, and rename
 * a file, giving the result path through an out parameter.
 */
using System.Threading.Tasks;

namespace AfterLife.Services
{
    using System.IO;

    public interface IFileService
    {
        Task<string> SaveFile(Stream stream, string filename, string customFolder = "");

        void ChangeFileName(string fullpath, string filename, out string pathResult);
    }
}
