// Stand-in for Plugin.FilePicker (Xamarin.Plugin.FilePicker, not served by any registry): the
// phone's document picker. The host asks on the console for the path of an existing file; an empty
// answer (or end of input) is the user cancelling (null).
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; } = new ConsoleFilePicker();
    }

    class ConsoleFilePicker : IFilePicker
    {
        public Task<FileData> PickFile()
        {
            Console.WriteLine("[file picker] path of the document (empty = cancel)");
            Console.Write("? ");
            var path = Console.ReadLine()?.Trim().Trim('"');
            if (string.IsNullOrEmpty(path))
                return Task.FromResult<FileData>(null);
            return Task.FromResult(new FileData(Path.GetFileName(path), File.ReadAllBytes(path)));
        }
    }
}

namespace Plugin.FilePicker.Abstractions
{
    public interface IFilePicker
    {
        Task<FileData> PickFile();
    }

    /// <summary>The picked document: its name and its whole content.</summary>
    public class FileData
    {
        public FileData(string fileName, byte[] dataArray)
        {
            FileName = fileName;
            DataArray = dataArray;
        }

        public string FileName { get; }
        public byte[] DataArray { get; }
    }
}
