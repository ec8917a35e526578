/*
 * Account calls for the signed-in user: load the profile, register, delete the account and save
 * the profile. Each call builds its own HttpClient with a five-minute timeout and blocks on
 * .Result; all but NovoUsuario send the bearer token from
 * Application.Current.Properties["TokenAPI"]. The string-returning methods give the literal
 * "Success" on success and otherwise a server message for display.
 */
namespace AfterLife.API
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Text;
    using Helpers;
    using AfterLife.API.Models;
    using AfterLife.Models.Usuario;
    using Newtonsoft.Json;
    using Xamarin.Forms;

    public static class UsuarioBackend
    {
        /// <summary>
        /// Loads the /me reply into the shared UsuarioLogado.UsuarioModel; the status code is not
        /// checked, so whatever JSON comes back is deserialized into it.
        /// </summary>
        public static void CarregarUsuarioLogado()
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;
        	var client = new HttpClient
        	{
				Timeout = new TimeSpan(0, 5, 0)
			};
        	client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));
            var result = client
                .GetAsync($"{URLs.MeUrl}").Result.Content.ReadAsStringAsync().Result;
            
            UsuarioLogado.UsuarioModel = JsonConvert.DeserializeObject<UsuarioModel>(result);
        }

        /// <summary>
        /// Rotina que irá criar um novo usuario para o login
        /// </summary>
        public static string NovoUsuario(UsuarioModel usuarioModel)
        {
        	// Registration goes out without an Authorization header, as no token is read here.
        	var client = new HttpClient
        	{
				Timeout = new TimeSpan(0, 5, 0)
			};
        	var json = JsonConvert.SerializeObject(usuarioModel);
			client.DefaultRequestHeaders.Add("Accept", "application/json");
            HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");

            var result = client.PostAsync($"{URLs.UserUrl}", content).Result.Content.ReadAsStringAsync().Result;
            // The reply is parsed both ways. A null model means failure, and then the first
            // message of the first error field is returned. For example, errors {"email":
            // ["taken"]} gives "taken". Without error fields, the reply's message is returned.
            var returnError = JsonConvert.DeserializeObject<ErrorReturn>(result);
            var returnModel = JsonConvert.DeserializeObject<ReturnLoginRegistro>(result);

            if (returnModel.model == null)
            {
                return returnError.FirstMessage;
            }

            // Callers must compare against this exact literal; any other value is an error text.
            return "Success";
        }

        /// <summary>
        /// Rotina que ira deletar a conta do usuario
        /// </summary>
        public static string DeletarConta()
        {           
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

        	var client = new HttpClient
            {
				Timeout = new TimeSpan(0, 5, 0)
			};
        	client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));
            // The response is kept, not just its body, because its status decides the result; a
            // body without message, or an empty one, falls back to ReasonPhrase.
            var response = client.DeleteAsync($"{URLs.MeUrl}").Result;
            var result = response.Content.ReadAsStringAsync().Result;

            // A rejected request (an expired token, a server failure) returns the reply's message.
            if (!response.IsSuccessStatusCode)
                return JsonConvert.DeserializeObject<ErrorReturn>(result)?.message ?? response.ReasonPhrase;

            return "Success";
        }

        public static string SalvarPerfil(UsuarioModel usuario)
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

            var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0),
            };

            var json = JsonConvert.SerializeObject(usuario);
            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));
            
            HttpContent content = new StringContent(json, Encoding.UTF8, "application/json");

            // Saving POSTs to the same /me route that CarregarUsuarioLogado reads with GET and
            // DeletarConta calls with DELETE.
            var resultString = client.PostAsync($"{URLs.MeUrl}", content).Result.Content.ReadAsStringAsync().Result;
            var returnError = JsonConvert.DeserializeObject<ErrorReturn>(resultString);
            var returnModel = JsonConvert.DeserializeObject<ReturnLoginRegistro>(resultString);
                
            // Parsed both ways as in NovoUsuario: with no model, a reply carrying only a message,
            // such as one for an expired token, returns that message through FirstMessage.
            if (returnModel.model == null)
            {
                return returnError.FirstMessage;
            }

            return "Success";
        }
    }
}
