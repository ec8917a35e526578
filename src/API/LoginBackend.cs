using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using AfterLife.API.Models;
using Newtonsoft.Json;
using Plugin.DeviceInfo;
using Xamarin.Forms;
using XLabs.Ioc;

namespace AfterLife.API
{
    /// <summary>
    /// Encapsula a comunicação com o backend com fins de login
    /// </summary>
    public static class LoginBackend
    {
        /// <summary>
        /// Posts the given token to the refresh endpoint and, when a new token comes back, stores
        /// it under "TokenAPI". Returns false when the reply holds no token or the literal "false",
        /// compared case-insensitively.
        /// </summary>
        public static bool ValidateRefreshToken(string tokenApi)
        {
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");
            // TryAddWithoutValidation is used because a Content-Type on request headers is
            // rejected by the typed Add, and the bearer value is passed through unchecked.
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");

            // Blocks on .Result, so this waits up to the five-minute timeout on the calling
            // thread. A network failure surfaces as an AggregateException, since nothing here
            // catches it.
            var result = handler.PostAsync($"{URLs.RefreshUrl}", null).Result.Content.ReadAsStringAsync().Result;

            var value = JsonConvert.DeserializeObject<RefreshReturn>(result);

            // The lookup of value.token assumes the body deserialized to an object. An empty body
            // yields null and throws here.
            if (string.IsNullOrEmpty(value.token) || value.token.ToLower().Equals("false"))
                return false;

            // Salva Token obtido em local storage
            if (Application.Current.Properties.ContainsKey("TokenAPI"))
            {
                Application.Current.Properties.Remove("TokenAPI");
            }
            // The stored token is updated at once, but SavePropertiesAsync is only queued on the
            // main thread. Callers may return before it is written to disk.
            Application.Current.Properties.Add("TokenAPI", value.token);
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Persiste mudanças
                await Application.Current.SavePropertiesAsync();
            });

            return true;
        }

        /// <summary>
        /// Realiza login no backend segundo os dados informados
        /// </summary>
        /// <returns>Sucesso se login validado, Mensagem em caso de falha</returns>
        public static string Logar(string emailUser, string senhaUser, string firebaseCodeId)
        {
            // Cria objeto para enviar informações ao backend
            var loginObj = new {
                device_id = firebaseCodeId,
                device_name = CrossDeviceInfo.Current.Model,
                device_os = $"{CrossDeviceInfo.Current.Platform} {CrossDeviceInfo.Current.Version}",
                email = emailUser,
                password = senhaUser
            };
            // Prepara requisição HTTP
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };

            // Cria conteúdo e serializa
            var jsonString = JsonConvert.SerializeObject(loginObj);
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            HttpContent contentPost = new StringContent(jsonString, Encoding.UTF8, "application/json");
            try
            {
                // The same body is read twice below, once as an error shape and once as a login
                // shape. The model field decides which one applies.
                var result = handler.PostAsync($"{URLs.LoginUrl}",contentPost).Result.Content.ReadAsStringAsync().Result;

                // Desserializa erro
                var jsonRetError = JsonConvert.DeserializeObject<ErrorReturn>(result);

                // Desserializa informações
                var jsonRet = JsonConvert.DeserializeObject<ReturnLoginRegistro>(result);
                // A null model is treated as failure, and the first message of the first error
                // entry is returned, or the reply's message when there is no error entry.
                if (jsonRet.model == null)
                {
                    return jsonRetError.FirstMessage;
                }

                // Salva Token obtido em local storage
                if (Application.Current.Properties.ContainsKey("TokenAPI"))
                {
                    Application.Current.Properties.Remove("TokenAPI");
                }
                Application.Current.Properties.Add("TokenAPI", jsonRet.token);

                // The token is stored before "Success" is returned; saving it and loading the user
                // run later on the main thread, so the return can precede CarregarUsuarioLogado.
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        // Persiste mudanças
                        await Application.Current.SavePropertiesAsync();
                        
                        // Carrega usuário
                        UsuarioBackend.CarregarUsuarioLogado();
                    });
                    
            }
            catch (Exception)
            {
                // Any exception in the try block, including parse failures, is reported as a
                // connectivity message.
                return "Not connected to the internet. Please check your connection and try again";
            }

            return "Success";
        }

        /// <summary>
        /// Envia email ao backend solicitando redefinição de senha
        /// </summary>
        public static void EnviarEmailResetSenha(string emailUser)
        {
            var obj = new
            {
                email = emailUser
            };

            // The reply is read but not inspected, so the caller gets no indication of success or
            // failure.
            var handler = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            HttpContent contentPost = new StringContent(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json");

            var result = handler.PostAsync($"{URLs.ResetSenhaUrl}", contentPost).Result.Content.ReadAsStringAsync().Result;
        }
    }
}
