/*
 * Lists trashed secrets, restores or deletes one, and turns a secret's lifebox reply into display
 * lines. Every method builds its own HttpClient with a five-minute timeout, sends the bearer token
 * kept in Application.Current.Properties["TokenAPI"], and blocks on .Result, so the caller waits
 * for the reply. The token must be stored before any call, since a missing key makes the indexer
 * throw. Non-text lifebox content is handed to FilesBackend.DownloadFile.
 */
namespace AfterLife.API
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using AfterLife.API.Models;
    using AfterLife.Models.Segredo;
    using Newtonsoft.Json;
    using Xamarin.Forms;

    public static class SegredoInativoBackend
    {
        /// <summary>
        /// Obter os segredos do usuario logado e cadastrados por ele.
        /// </summary>
        public static List<SegredoModel> GetAll()
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

            var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders
                .TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));

            var data = JsonConvert.DeserializeObject<List<SegredoModel>>(client
                .GetAsync($"{URLs.SegredoInativoUrl}").Result.Content.ReadAsStringAsync().Result);

            foreach (var item in data)
            {
                // Keeps only the text before the first space, so "A B" becomes "A"; a value
                // without a space gives IndexOf -1, and Substring then throws.
                if (item.created_at != null)
                {
                    item.created_at = item.created_at.Substring(0, item.created_at.IndexOf(" "));
                }
            }

            return data;
        }

        public static void Restaurar(SegredoModel model)
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

            var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders
                .TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));

            // POSTs with no body to the restore route; the reply is read to finish the request,
            // but the caller gets no sign of success or failure.
            var result = client.PostAsync($"{URLs.SegredoUrl}/{model.uuid}/restore", null).Result.Content
                .ReadAsStringAsync().Result;
        }

        /// <summary>
        /// Deletes a trashed secret for good. The reply is read but not examined, as in Restaurar.
        /// </summary>
        public static void Excluir(SegredoModel model)
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

            var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders
                .TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));

            var result = client.DeleteAsync($"{URLs.SegredoUrl}/{model.uuid}").Result.Content
                .ReadAsStringAsync().Result;
        }

        public static List<SegredoLinhaModel> GetSecretLines(Guid codSecret)
        {
            var tokenStorage = Application.Current.Properties["TokenAPI"] as string;

            var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders
                .TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", tokenStorage));

            // The request sits outside the try, so a network error or timeout reaches the caller,
            // while only parsing and downloads are caught below.
            var response = client
                .GetAsync($"{URLs.LifeBoxUrl}/{codSecret.ToString()}").Result.Content.ReadAsStringAsync().Result;

            try
            {
                var returnAPI = JsonConvert.DeserializeObject<LifeboxMessageReturn>(response);

                var mensagensRetorno = new List<SegredoLinhaModel>();

                // Sequencia follows reply order from 1: three messages get 1, 2 and 3.
                var counter = 1;

                // A reply body of "null", or an empty one, deserializes to null and gives an empty
                // list.
                if (returnAPI == null)
                {
                    return mensagensRetorno;
                }

                // A reply without a messages array leaves this null; the exception is caught below
                // and also gives an empty list.
                foreach (var mensagem in returnAPI.messages)
                {
                    var mensagemRetorno = new SegredoLinhaModel();
                    mensagemRetorno.Sequencia = counter;
                    counter++;
                    var fileLocalPath = "";
                    // Each non-text line is downloaded before the switch, even for types it
                    // ignores; the returned local path feeds the image and file cases.
                    if (mensagem.type != "text")
                    {
                        fileLocalPath = FilesBackend.DownloadFile(mensagem.content, mensagem.uuid.ToString());
                    }

                    switch (mensagem.type)
                    {
                        case ("text"):
                            mensagemRetorno.Mensagem = mensagem.content;
                            break;
                        case ("image"):
                            mensagemRetorno.ImageUrl = fileLocalPath;
                            break;
                        case ("file"):
                            // Tratamento para audio WAV!
                            if (fileLocalPath.Contains("wav"))
                            {
                                // Contains matches "wav" anywhere in the local path, not only as
                                // its extension; other files become a download link.
                                mensagemRetorno.AudioPath = fileLocalPath;
                            }
                            else
                            {
                                mensagemRetorno.UrlDownload = fileLocalPath;
                            }

                            break;
                    }

                    mensagemRetorno.Id = mensagem.uuid;
                    mensagemRetorno.Latitude = mensagem.latitude;
                    mensagemRetorno.Longitude = mensagem.longitude;
                    // Both coordinates are needed; with only one present the values are copied,
                    // but the line is neither flagged nor locked.
                    if (mensagem.latitude != null && mensagem.longitude != null)
                    {
                        mensagemRetorno.TemLocalizacaoInformada = true;
                        mensagemRetorno.BloqueadoPorLocalizacao = true;
                    }

                    mensagensRetorno.Add(mensagemRetorno);
                }

                return mensagensRetorno;
            }
            catch (Exception e)
            {
                // Any failure, a parse error or a failed download, drops the lines already built
                // and returns an empty list.
                return new List<SegredoLinhaModel>();
            }
        }
    }
}
