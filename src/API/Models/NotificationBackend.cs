/*
 * Sends one status text, prefixed with "AFTERLIFEDEVICE:" and the device model, as JSON to a Slack
 * incoming webhook. The call blocks until the reply arrives, and any exception is caught and
 * dropped.
 */
namespace AfterLife.API.Models
{
    using System;
    using System.Net.Http;
    using System.Text;
    using Newtonsoft.Json;
    using Plugin.DeviceInfo;

    public static class NotificationBackend
    {
        public static void LogarSituacao(string texto)
        {
            try
            {
                var image = new
                {
                    text = $"AFTERLIFEDEVICE: {CrossDeviceInfo.Current.Model} {texto}"
                };
                var json = JsonConvert.SerializeObject(image);

                var client = new HttpClient
                {
                    Timeout = new TimeSpan(0, 5, 0)
                };
                HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");

                // .Result blocks the calling thread for up to the five-minute timeout; the reply
                // is not examined, so callers learn nothing of the outcome.
                var result = client
                    .PostAsync("https://hooks.slack.com/services/WEBHOOK_PLACEHOLDER",
                        content).Result;
            }
            catch (Exception e)
            {
            }
        }
    }
}
