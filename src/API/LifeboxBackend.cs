/*
 * Reads LifeBox data from URLs.LifeBoxUrl, covering users, each user's secrets and the lines of
 * one secret, and posts certificates to URLs.CertificateUrl. Each call reads the bearer token from
 * Application.Current.Properties["TokenAPI"], creates its own HttpClient with a five-minute
 * timeout and blocks on the result. GetSecretLines turns raw message lines into SegredoLinhaModel
 * items, downloading every non-text attachment through FilesBackend.DownloadFile before mapping
 * it.
 */
using AfterLife.API.Models;
using AfterLife.Models.Segredo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;
using AfterLife.Models.Usuario;

namespace AfterLife.API
{
    public static class LifeboxBackend
    {
        /// <summary>
        /// Fetches the messages of one secret and maps them, in reply order, to SegredoLinhaModel
        /// items. An exception during parsing or mapping returns an empty list rather than a
        /// partial one; the HTTP request itself sits outside the try.
        /// </summary>
        public static List<SegredoLinhaModel> GetSecretLines(Guid codSecret)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var postResponse = client.GetAsync($"{URLs.LifeBoxUrl}/secret/{codSecret.ToString()}").Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            try
            {
                LifeboxMessageReturn linhas = JsonConvert.DeserializeObject<LifeboxMessageReturn>(response);

                List<SegredoLinhaModel> mensagens = new List<SegredoLinhaModel>();
                // Sequence numbers start at 1 and follow the reply order, so the third message
                // gets Sequencia 3.
                int seq = 1;
                foreach(ReturnLinhaModel model in linhas.messages)
                {
                    SegredoLinhaModel trueModel = new SegredoLinhaModel();
                    trueModel.Sequencia = seq;
                    seq++;

                    string path = "";
                    // Only non-text lines carry content that is fetched as a download. For them,
                    // path holds whatever DownloadFile returns, which is "" on failure.
                    if (model.type != "text")
                    {
                        path = FilesBackend.DownloadFile(model.content, model.uuid.ToString());
                    }

                    // Types other than text, image and file set no content field, even though
                    // their download has already run.
                    switch (model.type)
                    {
                        case "text":
                            trueModel.Mensagem = model.content;
                            break;

                        case "image":
                            trueModel.ImageUrl = path;
                            break;

                        case "file":

                            // A file whose saved path contains "wav" anywhere is treated as audio.
                            // Any other file, including a failed download with an empty path, goes
                            // to UrlDownload.
                            if(path.Contains("wav"))
                                trueModel.AudioPath = path;
                            else
                                trueModel.UrlDownload = path;
                            break;
                    }

                    trueModel.Id = model.uuid;

                    trueModel.Latitude = model.latitude;
                    trueModel.Longitude = model.longitude;
                    // A line counts as located, and starts locked by location, only when both
                    // coordinates are present. A single coordinate leaves both flags untouched.
                    if (model.latitude.HasValue && model.longitude.HasValue)
                    {
                        trueModel.TemLocalizacaoInformada = true;
                        trueModel.BloqueadoPorLocalizacao = true;
                    }

                    mensagens.Add(trueModel);
                }

                return mensagens;
            }
            catch(Exception)
            {
                return new List<SegredoLinhaModel>();
            }
        }

        /// <summary>
        /// Returns the user list from the base LifeBox URL exactly as deserialized, with no
        /// post-processing.
        /// </summary>
        public static List<UsuarioModel> GetAllUsers()
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var postResponse = client.GetAsync($"{URLs.LifeBoxUrl}").Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;

            return JsonConvert.DeserializeObject<List<UsuarioModel>>(response);
        }

        /// <summary>
        /// Lists the secrets of one user id and trims each created_at to the text before its first
        /// space.
        /// </summary>
        public static List<SegredoModel> GetAll(string userId)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));

            var postResponse = client.GetAsync($"{URLs.LifeBoxUrl}/{userId}").Result;
            var response = postResponse.Content.ReadAsStringAsync().Result;
            
            List<SegredoModel> segredos = JsonConvert.DeserializeObject<List<SegredoModel>>(response);

            foreach(SegredoModel model in segredos)
            {
                // Null values are kept as they are; otherwise, for example, "A B" becomes "A".
                if (model.created_at != null)
                    model.created_at = model.created_at.Substring(0, model.created_at.IndexOf(" "));
            }

            return segredos;
        }

        /// <summary>
        /// Posts a multipart form to the certificate URL that always includes user_uuid, and adds
        /// the file and number parts only when they are given. It returns "Success" when the reply
        /// carries a model, otherwise the first error message.
        /// </summary>
        public static string EnviarCertificado(string fileName, byte[] fileArray, string userId, string numberCertificate)
        {
            string token = Application.Current.Properties["TokenAPI"] as string;
            var client = new HttpClient { Timeout = new TimeSpan(0, 5, 0) };

            client.DefaultRequestHeaders.Add("Accept", "application/json");
            client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", string.Format("Bearer {0}", token));
            client.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            var formContent = new MultipartFormDataContent();

            // The file part is skipped for an empty name and for the picker's placeholder text
            // "Selecionar Arquivo", so no file is uploaded until one is picked.
            if (!string.IsNullOrEmpty(fileName) && fileName != "Selecionar Arquivo")
            {
                HttpContent fileStreamContent = new ByteArrayContent(fileArray);

                formContent.Add(fileStreamContent, "file", fileName);
            }

            if (!string.IsNullOrEmpty(numberCertificate))
            {
                HttpContent fileStreamContent2 = new StringContent(numberCertificate);
                formContent.Add(fileStreamContent2, "number");
            }

            formContent.Add(new StringContent(userId), "user_uuid");

            var files = client.PostAsync($"{URLs.CertificateUrl}", formContent).Result.Content.ReadAsStringAsync().Result;
            ErrorReturn erroReturn = JsonConvert.DeserializeObject<ErrorReturn>(files);

            ReturnDefaultCadastro<SegredoModel> retorno = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(files);
            if (retorno.model == null)
            {
                return erroReturn.FirstMessage;
            }
            else
            {
                return "Success";
            }
        }
    }
}
