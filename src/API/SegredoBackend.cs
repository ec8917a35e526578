/*
 * Wraps the requests for secrets and their lines to the remote API: listing, creating, editing,
 * trashing and reading lines back. Every method reads the bearer token saved under "TokenAPI" in
 * Application.Current.Properties, builds its own HttpClient with a five-minute timeout and blocks
 * on .Result until the reply body arrives. Most replies are parsed twice, as ErrorReturn and as
 * ReturnDefaultCadastro, and a missing model (or missing status for deletions) becomes the error's
 * FirstMessage, otherwise "Success". AdicionarNovoSegredo and EditarSegredo save the secret first,
 * then push each line through AdicionarSegredoLinha, EditarLinha or ExcluirLinha using the uuid
 * the server returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using AfterLife.API.Models;
using AfterLife.Models.Segredo;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace AfterLife.API
{
    /// <summary>
    /// Questões relacionadas a requisições a serviços de segredo
    /// </summary>
    public static class SegredoBackend
    {
        /// <summary>
        /// Fetches the secret list with a GET on SegredoUrl and adjusts each item in memory before
        /// handing it back. The "TokenAPI" key must already exist in Properties, since the
        /// dictionary indexer throws when it is absent.
        /// </summary>
        public static List<SegredoModel> GetAll()
        {
            // Cria requisição HTTP
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // A new client per call, as in every method here; the five-minute timeout bounds how
            // long the calling thread can stay blocked on .Result.
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            // Both .Result calls block the caller, so calling this from the UI thread freezes the
            // interface for the whole request.
            var result = handler.GetAsync($"{URLs.SegredoUrl}").Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<List<SegredoModel>>(result);
            // ForEach needs a non-null list; a reply body of JSON null would leave json null and
            // throw here.
            json.ForEach(x =>
            {
                // Operação "in-memory" para ajustar informações obtidas
                x.AnjosPermitidos = x.angels;
                // Keeps only the text before the first space, so "A B" becomes "A". A value with
                // no space makes IndexOf return -1 and Substring throw
                // ArgumentOutOfRangeException.
                if (x.created_at != null)
                    x.created_at = x.created_at.Substring(0, x.created_at.IndexOf(" ", StringComparison.Ordinal));
            });

            // The returned models carry AnjosPermitidos filled from angels, which the create and
            // edit methods later read.
            return json;
        }

        /// <summary>
        /// Cria novo segredo na API remota
        /// </summary>
        /// <returns>Sucesso para um resultado esperado, caso contrário retornar mensagem de erro</returns>
        public static string AdicionarNovoSegredo(SegredoModel model)
        {
            #region Requisitando ao backend para persistir
            // Cria requisição
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // The token read above goes into the Authorization header below; a null token yields
            // the literal header "Bearer ".
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            // Prepara conteúdo da mensagem
            var formContent = new MultipartFormDataContent();
            // StringContent throws on null text, so name and description must both be set before
            // calling.
            HttpContent nameContent = new StringContent(model.name);
            HttpContent descriptionContent = new StringContent(model.description);
            // The image is only sent when raw bytes exist, and model.image must then be non-null
            // because its text picks the part's file name.
            if (model.BytesImage != null)
            {
                HttpContent arrayImageContent = new ByteArrayContent(model.BytesImage);
                // The checks are independent substring tests: "photo.png" yields "env.png", a name
                // matching none sends no image, and a name matching two adds the same content
                // twice.
                if (model.image.Contains("jpg"))
                    formContent.Add(arrayImageContent, "image", "env.jpg");
                if (model.image.Contains("jpeg"))
                    formContent.Add(arrayImageContent, "image", "env.jpeg");
                if (model.image.Contains("png"))
                    formContent.Add(arrayImageContent, "image", "env.png");
                if (model.image.Contains("gif"))
                    formContent.Add(arrayImageContent, "image", "env.gif");
            }
            formContent.Add(nameContent, "name");
            formContent.Add(descriptionContent, "description");
            // AnjosPermitidos must be non-null; when it has entries, their uuid values go as one
            // JSON array string in the "angels" part, and when empty the part is left out.
            if (model.AnjosPermitidos.Count > 0)
            {
                HttpContent angelContent = new StringContent(JsonConvert.SerializeObject(model.AnjosPermitidos.Select(x => x.uuid).ToList()));
                formContent.Add(angelContent, "angels");
            }

            // Envia mensagem e recebe resposta
            var result = handler.PostAsync($"{URLs.SegredoUrl}", formContent).Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);
            // Success is judged only by a non-null model in this second parse; the ErrorReturn
            // parse above supplies the message otherwise.
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(result);

            // Testa se modelo retornado não é nulo
            if (defaultReturn.model == null)
            {
                // Lines are not sent when the secret itself was rejected.
                return json.FirstMessage;
            }

            // Persiste linhas de mídia
            var retorno = "Success";
            // Lines go in list order and each is attached to the uuid from the server's reply, not
            // to model.uuid.
            foreach (var linha in model.Linhas)
            {
                // Every line is sent; the first one the server rejects gives the returned message.
                var retornoLinha = AdicionarSegredoLinha(linha, defaultReturn.model.uuid);
                if (retorno == "Success")
                    retorno = retornoLinha;
            }
            #endregion

            // "Success" here means the secret and every line were accepted.
            return retorno;
        }

        /// <summary>
        /// Adiciona nova linha a um segredo
        /// </summary>
        public static string AdicionarSegredoLinha(SegredoLinhaModel model, Guid segredoId)
        {
            // Cria requisição
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // Used both on creation and from EditarSegredo for lines whose Id is still Guid.Empty.
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };

            // Evita bug do campo ACCEPT
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            // Prepara conteúdo da mensagem
            var formContent = new MultipartFormDataContent();

            // Se possuir uma estrutura anexa, enviar o arquivo conforme seu tipo
            if (model.FileArray != null)
            {
                // Any line with FileArray is sent as binary; the type defaults to "file" and
                // switches to "image" below when ImageUrl is set.
                HttpContent typeContent = new StringContent("file");
                HttpContent contentContent = new ByteArrayContent(model.FileArray);

                if (!string.IsNullOrEmpty(model.ImageUrl))
                {
                    typeContent = new StringContent("image");
                    // Same extension matching as for the secret image: an ImageUrl matching no
                    // extension sends the type but no content part.
                    if (model.ImageUrl.Contains("jpg"))
                        formContent.Add(contentContent, "content", "env.jpg");
                    if (model.ImageUrl.Contains("jpeg"))
                        formContent.Add(contentContent, "content", "env.jpeg");
                    if (model.ImageUrl.Contains("png"))
                        formContent.Add(contentContent, "content", "env.png");
                    if (model.ImageUrl.Contains("gif"))
                        formContent.Add(contentContent, "content", "env.gif");
                }

                // Audio is always named "audio.wav" whatever the source file was.
                if (!string.IsNullOrEmpty(model.AudioPath))
                {
                    formContent.Add(contentContent, "content", "audio.wav");
                }

                // Plain files keep their own file name. AudioPath, LocalPath and ImageUrl are
                // checked independently, so more than one set adds several "content" parts.
                if (!string.IsNullOrEmpty(model.LocalPath))
                {
                    formContent.Add(contentContent, "content", Path.GetFileName(model.LocalPath));
                }

                // The type part is added after the content parts, whichever branch ran.
                formContent.Add(typeContent, "type");
            }
            else
            {
                // Text lines need a non-null Mensagem, since StringContent throws on null.
                HttpContent typeContent = new StringContent("text");
                HttpContent contentContent = new StringContent(model.Mensagem);

                formContent.Add(contentContent, "content");
                formContent.Add(typeContent, "type");
            }

            // Only Latitude is tested; with it set, Longitude is sent as is, and with it null both
            // fields go as empty strings so the server still receives them.
            if (model.Latitude != null)
            {
                formContent.Add(new StringContent(model.Latitude.ToString()), "latitude");
                formContent.Add(new StringContent(model.Longitude.ToString()), "longitude");
            }
            else
            {
                formContent.Add(new StringContent(""), "latitude");
                formContent.Add(new StringContent(""), "longitude");
            }

            // Sequencia becomes the line's "order" field, which is how the server learns the
            // line's position.
            formContent.Add(new StringContent(model.Sequencia.ToString()), "order");

            // Envia mensagem e recebe resposta
            var result = handler.PostAsync($"{URLs.SegredoUrl}/{segredoId}/message", formContent).Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);

            // Testa se modelo retornado não é nulo
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(result);

            // The reply is parsed with the secret model type; any non-null model counts as
            // success.
            if (defaultReturn.model == null)
            {
                return json.FirstMessage;
            }

            return "Success";
        }

        /// <summary>
        /// Envia mensagem de requisição de modificação de segredo a API
        /// </summary>
        /// <returns>Sucesso se segredo editado, caso contrário retornar mensagem de erro</returns>
        public static string EditarSegredo(SegredoModel model)
        {
            #region Requisitando ao backend para persistir
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // Edits go as a POST to the secret's own uuid rather than through another verb.
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            // Converter objeto
            var formContent = new MultipartFormDataContent();
            // As on creation, name and description must be non-null.
            HttpContent nameContent = new StringContent(model.name);
            HttpContent descriptionContent = new StringContent(model.description);
            // As on creation, the image part is named by the matching extension.
            if (model.BytesImage != null)
            {
                HttpContent arrayImageContent = new ByteArrayContent(model.BytesImage);
                if (model.image.Contains("jpg"))
                    formContent.Add(arrayImageContent, "image", "env.jpg");
                if (model.image.Contains("jpeg"))
                    formContent.Add(arrayImageContent, "image", "env.jpeg");
                if (model.image.Contains("png"))
                    formContent.Add(arrayImageContent, "image", "env.png");
                if (model.image.Contains("gif"))
                    formContent.Add(arrayImageContent, "image", "env.gif");
            }
            formContent.Add(nameContent, "name");
            formContent.Add(descriptionContent, "description");
            // An empty AnjosPermitidos sends no "angels" part at all, so this request alone does
            // not clear the list on the server.
            if (model.AnjosPermitidos.Count > 0)
            {
                // Unlike creation, the angels part carries a UTF-8 JSON content type.
                HttpContent angelContent = new StringContent(JsonConvert.SerializeObject(model.AnjosPermitidos.Select(a => a.uuid).ToList()), Encoding.UTF8, "application/json");
                formContent.Add(angelContent, "angels");
            }

            // Persiste informação através do contato com o backend
            var result = handler.PostAsync($"{URLs.SegredoUrl}/{model.uuid}", formContent).Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);
            // The uuid used for the lines below comes from this reply.
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(result);

            // Testa se modelo retornado não é nulo
            if (defaultReturn.model == null)
            {
                return json.FirstMessage;
            }

            // Inserir/atualizar linhas se necessário
            // Every line is sent; the first one the server rejects gives the returned message.
            var retorno = "Success";
            foreach (var linha in model.Linhas)
            {
                string retornoLinha;
                // An empty Id marks a line not yet on the server, so it is created; any other Id
                // is edited in place.
                if (linha.Id != Guid.Empty)
                    retornoLinha = EditarLinha(linha, defaultReturn.model.uuid);
                else
                    retornoLinha = AdicionarSegredoLinha(linha, defaultReturn.model.uuid);
                if (retorno == "Success")
                    retorno = retornoLinha;
            }
            // Excluir linhas se necessário
            foreach (var lid in model.MarcadoExclusao)
            {
                // Deletions run after the inserts and edits, using the ids collected in
                // MarcadoExclusao; a failed deletion still lets the others run.
                var retornoLinha = ExcluirLinha(lid, defaultReturn.model.uuid);
                if (retorno == "Success")
                    retorno = retornoLinha;
            }
            #endregion

            // Returns the first failure from the secret's lines, or "Success" when all passed.
            return retorno;
        }

        /// <summary>
        /// Envia requisição para exclusão de uma linha
        /// </summary>
        private static string ExcluirLinha(Guid messageId, Guid segredoId)
        {
            // Private helper used only by EditarSegredo.
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            // The DELETE targets one message under the secret, addressed as
            // SegredoUrl/{secret}/message/{message}.
            var result = handler.DeleteAsync($"{URLs.SegredoUrl}/{segredoId.ToString()}/message/{messageId}").Result.Content.ReadAsStringAsync().Result;

            // Parsed the same way as the other replies, but only status is checked below.
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(result);

            // As in DeleteMoveToTrash, a deletion succeeds by its status.
            if (defaultReturn.status == null)
                return json.FirstMessage;

            // Reached whenever the reply carried any status.
            return "Success";
        }

        /// <summary>
        /// Envia requisição para edição de uma linha
        /// </summary>
        private static string EditarLinha(SegredoLinhaModel model, Guid segredoId)
        {
            // Private helper used only by EditarSegredo for lines that already have an Id.
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/json");

            // Prepara conteúdo da mensagem
            var formContent = new MultipartFormDataContent();
            // Only text is resent; for file or image lines Mensagem is null, so no content or type
            // part goes and only location and order change.
            if (model.Mensagem != null)
            {
                HttpContent typeContent = new StringContent("text");
                HttpContent contentContent = new StringContent(model.Mensagem);

                formContent.Add(contentContent, "content");
                formContent.Add(typeContent, "type");
            }

            // Enviar localização mesmo se usuário excluiu
            if (model.Latitude != null)
            {
                // Same rule as on creation: Longitude is sent whenever Latitude is present, and
                // both go empty otherwise.
                formContent.Add(new StringContent(model.Latitude.ToString()), "latitude");
                formContent.Add(new StringContent(model.Longitude.ToString()), "longitude");
            }
            else
            {
                formContent.Add(new StringContent(""), "latitude");
                formContent.Add(new StringContent(""), "longitude");
            }

            // Resending order lets a reordered line keep the position held in Sequencia.
            formContent.Add(new StringContent(model.Sequencia.ToString()), "order");

            // Envia mensagem e recebe resposta
            var result = handler.PostAsync($"{URLs.SegredoUrl}/{segredoId.ToString()}/message/{model.Id}", formContent).Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);
            // This reply is parsed as a line model, unlike the other line calls that use the
            // secret model.
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<ReturnLinhaModel>>(result);

            // A null line model means the edit was refused.
            if (defaultReturn.model == null)
                return json.FirstMessage;

            return "Success";
        }

        /// <summary>
        /// Envia mensagem para a lixeira de segredos
        /// </summary>
        public static string DeleteMoveToTrash(SegredoModel model)
        {
            #region Requisitando ao backend para persistir em lixeira
            // Cria requisição
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // Same per-call client and token header as the other methods.
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");

            // Envia mensagem e recebe resposta
            var result = handler.DeleteAsync($"{URLs.SegredoUrl}/{model.uuid}").Result.Content.ReadAsStringAsync().Result;

            // Converte resultado obtido
            var json = JsonConvert.DeserializeObject<ErrorReturn>(result);

            // Testa se modelo retornado não é nulo
            var defaultReturn = JsonConvert.DeserializeObject<ReturnDefaultCadastro<SegredoModel>>(result);

            // A deletion reply is judged by status rather than model, since no model is checked
            // for here.
            if (defaultReturn.status == null)
            {
                // Without status, the ErrorReturn parse supplies the message shown to the user.
                return json.FirstMessage;
            }
            #endregion

            // The secret is then in the server's trash; nothing local is changed here.
            return "Success";
        }

        /// <summary>
        /// Envia mensagem solicitando de linhas do segredo
        /// </summary>
        public static List<SegredoLinhaModel> GetSecretLines(Guid codSecret)
        {
            #region Requisitando ao backend informações
            // Cria requisição
            var tokenApi = Application.Current.Properties["TokenAPI"] as string;
            // The request is outside the try below, so network or timeout failures propagate to
            // the caller.
            var handler = new HttpClient()
            {
                Timeout = new TimeSpan(0, 5, 0)
            };
            handler.DefaultRequestHeaders.Add("Accept", "application/json");
            handler.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", $"Bearer {tokenApi}");

            // Envia mensagem e recebe resposta
            var result = handler.GetAsync($"{URLs.SegredoUrl}/{codSecret}/message").Result.Content.ReadAsStringAsync().Result;
            #endregion

            #region Converte resultado obtido
            // Any exception while parsing or downloading turns the whole result into an empty
            // list.
            try
            {
                // Each reply item has type, content, uuid, latitude and longitude.
                var json = JsonConvert.DeserializeObject<List<ReturnLinhaModel>>(result);
                var response = new List<SegredoLinhaModel>();

                // Operação "in-memory" para ajustar informações obtidas
                var sequencia = 1;
                // Items are handled in reply order, and one failed download ends the loop via the
                // catch.
                foreach (var s in json)
                {
                    var mod = new SegredoLinhaModel();
                    // Sequencia is renumbered from the reply position, so the third item gets 3
                    // whatever the server stored.
                    mod.Sequencia = sequencia;
                    sequencia++;
                    var linkToClear = "";

                    // Non-text content is downloaded and the returned local path or link replaces
                    // the server value.
                    if(s.type != "text")
                        linkToClear = FilesBackend.DownloadFile(s.content, s.uuid.ToString());
                    
                    // A type other than text, image or file leaves all content fields empty,
                    // though the download above still ran.
                    switch(s.type)
                    {
                        case "text":
                            mod.Mensagem = s.content;
                            break;
                        case "image":
                            mod.ImageUrl = linkToClear;
                            break;
                        case "file":
                            // A file whose path contains "wav" is treated as audio; anything else
                            // becomes a download link.
                            if(linkToClear.Contains("wav"))
                                mod.AudioPath = linkToClear;
                            else
                                mod.UrlDownload = linkToClear;
                            break;
                    }

                    // Keeping the server uuid is what later makes EditarSegredo edit this line
                    // instead of creating it again.
                    mod.Id = s.uuid;
                    mod.Latitude = s.latitude;
                    mod.Longitude = s.longitude;
                    
                    // TemLocalizacaoInformada is only set when both coordinates came back.
                    if(s.latitude != null)
                    {
                        if(s.longitude != null)
                        {
                            mod.TemLocalizacaoInformada = true;
                        }
                    }

                    // The line is added even when it has no content.
                    response.Add(mod);
                }

                return response;
            }
            catch (Exception)
            {
                // An empty list cannot be told apart from a secret that has no lines.
                return new List<SegredoLinhaModel>();
            }
            #endregion
        }
    }
}
