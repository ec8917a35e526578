/*
 * Calls the angel endpoint at URLs.AngelUrl to create, list, edit and delete AnjoModel records,
 * blocking on each HTTP task with .Result. Every method reads the bearer token from
 * Application.Current.Properties["TokenAPI"], so that key must be set before any call. Each method
 * also builds its own HttpClient with a five-minute timeout. Create and edit return "Success" or
 * an error message, and delete returns the reply's status or message text.
 */
using AfterLife.API.Models;
using AfterLife.Models.Anjo;
using AfterLife.Models.Segredo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Xamarin.Forms;

namespace AfterLife.API
{
    public static class AngelBackend
    {
        /// <summary>
        /// Serializes the whole model as JSON and POSTs it to the base URL. The reply is parsed
        /// twice, once as an error shape and once as a registration reply, and which one supplies
        /// the result depends on whether the reply carries a model.
        /// </summary>
        public static string AdicionarNovoAnjo(AnjoModel anjo)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            var postData = JsonConvert.SerializeObject(anjo);

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            HttpContent content = new StringContent(postData, Encoding.UTF8, "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var postResponse = client.PostAsync($"{URLs.AngelUrl}", content).Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            ErrorReturn erroReturn = JsonConvert.DeserializeObject<ErrorReturn>(response);
            ReturnAngelCad retorno = JsonConvert.DeserializeObject<ReturnAngelCad>(response);

            // A missing model means failure; the first message of the first error field is
            // returned, or the reply's message when there is no error field.
            if (retorno.model == null)
            {
                return erroReturn.FirstMessage;
            }
            else
            {
                return "Success";
            }
        }

        /// <summary>
        /// Fetches every angel for the current token and returns them with first_name rewritten to
        /// hold the full name, so bindings on first_name show both parts while last_name stays
        /// unchanged. For example, first_name "A" and last_name "B" become first_name "A B".
        /// </summary>
        public static List<AnjoModel> GetAll()
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var postResponse = client.GetAsync($"{URLs.AngelUrl}").Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            List<AnjoModel> anjos = JsonConvert.DeserializeObject<List<AnjoModel>>(response);

            foreach(AnjoModel model in anjos)
            {
                model.first_name = model.first_name + " " + model.last_name;
            }

            return anjos;
        }

        /// <summary>
        /// Posts the serialized model to the base URL plus "/{uuid}" and reports the outcome in the
        /// same way as AdicionarNovoAnjo.
        /// </summary>
        public static string EditarNovoJogo(AnjoModel anjo)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };
            var postData = JsonConvert.SerializeObject(anjo);

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            HttpContent content = new StringContent(postData, Encoding.UTF8, "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            // With an empty uuid the URL stays the base URL, so the request is the same POST that
            // AdicionarNovoAnjo sends.
            string url = URLs.AngelUrl;
            if (anjo.uuid != Guid.Empty)
                url += $"/{anjo.uuid.ToString()}";

            var postResponse = client.PostAsync(url, content).Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            ErrorReturn erroReturn = JsonConvert.DeserializeObject<ErrorReturn>(response);
            ReturnAngelCad retorno = JsonConvert.DeserializeObject<ReturnAngelCad>(response);

            // No model in the reply means failure, and the first error message is returned instead
            // of "Success".
            if (retorno.model == null)
                return erroReturn.FirstMessage;
            else
                return "Success";
        }

        /// <summary>
        /// Sends DELETE with no body to the base URL plus "/{uuid}"; only the uuid of the passed
        /// model is used.
        /// </summary>
        public static string DeletarAnjo(AnjoModel anjo)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var url = $"{URLs.AngelUrl}/{anjo.uuid.ToString()}";
            var postResponse = client.DeleteAsync(url).Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            ReturnAngelCad retorno = JsonConvert.DeserializeObject<ReturnAngelCad>(response);

            // The reply's status takes precedence over its message, and if neither is present the
            // fixed text "Ocorreu um erro" is returned, so this method never returns null.
            if (retorno.status != null)
            {
                return retorno.status;
            }

            if (retorno.message != null)
            {
                return retorno.message;
            }

            return "Ocorreu um erro";
        }
    }
}
