/*
 * Platform service that returns the personal folder path as a string.
 */
namespace AfterLife.Services
{
    public interface IDirectoryService
    {
        string GetPersonalFolder();
    }
}
