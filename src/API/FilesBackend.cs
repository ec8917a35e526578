/*
 * Downloads a file from a given URL with the stored bearer token and passes the response stream to
 * the platform IFileService. The service saves it under the name from the reply's "file-name"
 * header, keyed by a message id. The method returns the string SaveFile produces, which
 * LifeboxBackend uses as a local path, and any failure yields an empty string.
 */
using AfterLife.API.Models;
using AfterLife.Models.Anjo;
using AfterLife.Models.Segredo;
using AfterLife.Services;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;

namespace AfterLife.API
{
    public static class FilesBackend
    {
        public static string DownloadFile(string url, string messageId)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            try
            {
                var postResponse = client.GetAsync(url).Result;
                var response = postResponse.Content.ReadAsStreamAsync().Result;
                // The header lookup ignores case. If the header is absent, the default pair's null
                // Value makes FirstOrDefault throw, which lands in the catch and returns "".
                string fileName = postResponse.Headers.FirstOrDefault(a => a.Key.ToLower().Equals("file-name")).Value.FirstOrDefault();

                return DependencyService.Get<IFileService>().SaveFile(response, fileName, messageId).Result;
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
