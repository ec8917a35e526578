/*
 * View model for the screen that shows and edits one secret: it holds the secret itself in
 * SegredoAtual and its ordered entries in SegredosLinha, which can be text, image, audio or file
 * lines, and the page binds to both through commands and property-change notifications. Each
 * NovaLinha method appends a line with the next Sequencia and hands it the ReorderList and
 * SelfDelete callbacks, so a line can renumber or remove itself. CarregarSegredo replaces the
 * whole line collection with one fetched on a worker thread. Salvar copies the lines into the
 * secret, inserts or edits it through the backend, then pops the page and refreshes the secrets
 * list.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using AfterLife.Services;
using AfterLife.Views.Angels;
using AfterLife.Views.Grupos;
using AfterLife.Views.Home;
using AfterLife.Views.Secrets;
using AfterLife.Views.Trash;
using Plugin.FilePicker;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Splat;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using AfterLife.ViewModels.Trash;
using Acr.UserDialogs;

namespace AfterLife.ViewModels.Segredos
{
    public class DetalheSegredoViewModel : ObservableObject
    {
        /// <summary>
        /// Signature of the StopConfirmRecorder event: no arguments and no result.
        /// </summary>
        public delegate void Void();

        /// <summary>
        /// This collection is replaced outright in CarregarSegredo and ReorderList, so those
        /// methods raise OnPropertyChanged("SegredosLinha") to make the view re-bind; plain Add and
        /// Remove rely on the collection's own change notifications.
        /// </summary>
        public ObservableRangeCollection<SegredoLinhaModel> SegredosLinha { get; set; }


        public string EntryField { get; set; }
        public ICommand CameraCommand { get; set; }
        public ICommand MicrofoneCommand { get; set; }
        public ICommand PlusCommand { get; set; }
        /// <summary>
        /// Set by CarregarSegredo when a model is given, and used only to pick the loading text in
        /// Salvar; whether Salvar inserts or edits depends on SegredoAtual.uuid.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsRecording { get; set; }
        public TimeSpan Timer { get; set; }
        /// <summary>
        /// Computed from Timer, so every change to Timer also raises TimerStr; the "g" format
        /// renders five seconds as 0:00:05.
        /// </summary>
        public string TimerStr { get { return Timer.ToString("g"); } }
        public ICommand CancelRecordingCommand { get; set; }
        public ICommand ConfirmRecordCommand { get; set; }
        public ICommand UploadImageCommand { get; set; }

        /// <summary>
        /// Gates UploadImage, the "Move to trash" option in Plus and ReorderList; CarregarSegredo
        /// sets it from its editavel argument.
        /// </summary>
        public bool IsEditable { get; set; }

        public string RecordFilePath { get; set; }

        /// <summary>
        /// Bound text of the message entry; NovaLinhaTexto reads it, and the text, image and audio
        /// paths clear it after adding a line.
        /// </summary>
        public string MsgEntry { get; set; }
        public MemoryStream RecordStream { get; set; }

        public SegredoModel SegredoAtual { get; set; }

        /// <summary>
        /// Supplied by the view; while it is null, AutoScroll does nothing.
        /// </summary>
        public ListView ListSecrets { get; set; }

        /// <summary>
        /// Raised by ConfirmRecord; the subscriber performs the actual stop, so with no subscriber
        /// confirming a recording has no effect.
        /// </summary>
        public event Void StopConfirmRecorder;

        private void AutoScroll()
        {
            // On iOS the method returns without scrolling.
            if (Device.RuntimePlatform == "iOS") { return; }
            // New lines are appended, so the last item in ItemsSource is the one just added, and
            // the list scrolls so it sits at the top.
            ListSecrets?.ScrollTo(ListSecrets?.ItemsSource?.OfType<SegredoLinhaModel>().LastOrDefault(), ScrollToPosition.Start, true);
        }


        /// <summary>
        /// Starts with an empty SegredoModel so the commands have a target before CarregarSegredo
        /// supplies the real secret.
        /// </summary>
        public DetalheSegredoViewModel()
        {
            IsEditable = true;

            SegredoAtual = new SegredoModel();
            IsEditing = false;
            Timer = new TimeSpan(0, 0, 0);
            SegredosLinha = new ObservableRangeCollection<SegredoLinhaModel>();
            CameraCommand = new Command(Camera);
            MicrofoneCommand = new Command(Microfone);
            PlusCommand = new Command(Plus);
            CancelRecordingCommand = new Command(CancelRecording);
            ConfirmRecordCommand = new Command(ConfirmRecord);
            UploadImageCommand = new Command(UploadImage);

            IsRecording = false;
            OnPropertyChanged("IsRecording");
            OnPropertyChanged("IsEditable");
        }

        /// <summary>
        /// Sets the secret's own image rather than adding a line: the picked photo, compressed to
        /// quality 50 at small size, is stored as a path and as bytes.
        /// </summary>
        async void UploadImage()
        {
            if (!IsEditable)
            { return; }

            var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
            {
                CompressionQuality = 50,
                PhotoSize = PhotoSize.Small
            });

            if (file == null)
                return;
            SegredoAtual.image = file.Path;
            // The bytes are copied into memory, and both streams are disposed before the media
            // file is disposed below.
            using (var mStream = new MemoryStream())
            using (var stream = file.GetStream())
            {
                stream.CopyTo(mStream);
                SegredoAtual.BytesImage = mStream.ToArray();
            }
            file.Dispose();
            OnPropertyChanged("SegredoAtual");
            OnPropertyChanged("image");
        }

        void ConfirmRecord()
        {
            if (StopConfirmRecorder != null)
            {
                StopConfirmRecorder();
            }
        }


        /// <summary>
        /// Picks any file and saves a copy through IFileService; the returned path then serves as
        /// both UrlDownload and LocalPath of the new line.
        /// </summary>
        public async void Arquivo()
        {
            var fileData = await CrossFilePicker.Current.PickFile();
            if (fileData == null)
                return;
            var path = await Xamarin.Forms.DependencyService.Get<IFileService>().SaveFile(new System.IO.MemoryStream(fileData.DataArray), fileData.FileName);

            NovaLinhaArquivo(path, fileData.DataArray);
        }


        void NovaLinhaArquivo(string fileName, byte[] dataArray)
        {
            SegredosLinha.Add(new SegredoLinhaModel() { FileArray = dataArray, UrlDownload = fileName, LocalPath = fileName, ReorderList = ReorderList, SelfDelete = SelfDelete, Sequencia = GetLastSequence() });
        }

        /// <summary>
        /// Unlike UploadImage, this adds the picked photo as a new image line in the secret.
        /// </summary>
        public async void Galeria()
        {
            // The gallery option is skipped when the device cannot pick photos.
            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                return;
            }

            var file = await CrossMedia.Current.PickPhotoAsync();

            if (file == null)
                return;

            using (var mStream = new MemoryStream())
            using (var stream = file.GetStream())
            {
                stream.CopyTo(mStream);
                // The line is built while the streams are still open, so its bytes are fully
                // copied before disposal.
                NovaLinhaImagem(file.Path, mStream.ToArray());
            };
            file.Dispose();
        }

        /// <summary>
        /// Builds a bottom action sheet; its icons are loaded synchronously through .Result.
        /// "Document" appears only on Android and "Move to trash" only while the secret is
        /// editable.
        /// </summary>
        void Plus()
        {


            var cfg = new ActionSheetConfig()
               .SetUseBottomSheet(true)
               .Add("Photo gallery", Galeria, BitmapLoader.Current.LoadFromResource("ic_photo_library_black_36dp.png", null, null).Result);


            if (Device.RuntimePlatform == "Android")
            {
                cfg.Add("Document", Arquivo, BitmapLoader.Current.LoadFromResource("ic_insert_drive_file_black_36dp.png", null, null).Result);
            }
            cfg.Add("Angels", SelectAngels, BitmapLoader.Current.LoadFromResource("angel_icon_96px.png", null, null).Result);

            if (IsEditable)
            {
                cfg.Add("Move to trash", MoveToTrash, BitmapLoader.Current.LoadFromResource("ic_delete_white_24dp.png", null, null).Result);
            }

            cfg.SetCancel("Cancel");

            UserDialogs.Instance.ActionSheet(cfg);
        }

        /// <summary>
        /// Callback of the confirmation dialog; nothing happens unless the user confirmed.
        /// </summary>
        async void MoveToTrash(bool confirm)
        {
            if (confirm)
            {
                var userDialog = UserDialogs.Instance;

                try
                {
                    userDialog.ShowLoading("Movendo para Lixeira");
                    await Task.Run(() =>
                    {
                        string retorno = "";
                        // When uuid is empty no backend call is made, retorno stays "" and the
                        // error branch below runs.
                        if (SegredoAtual.uuid != Guid.Empty)
                            retorno = SegredoBackend.DeleteMoveToTrash(SegredoAtual);

                        // The comparison lowercases the reply, so "Success" and "SUCCESS" both
                        // count as success.
                        if (retorno.ToLower() != "success")
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                userDialog.HideLoading();
                                userDialog.ShowError(retorno, 3000);
                            });

                            return;
                        }
                        else
                        {
                            userDialog.HideLoading();
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                // After the pop the current page is expected to be HomeTabbed; the
                                // trash tab and the secrets tab found among its children are both
                                // refreshed.
                                await App.NavigationPage.PopAsync();

                                (((App.NavigationPage.CurrentPage as HomeTabbed).Children.FirstOrDefault(a => a.GetType() == typeof(TrashPage)) as TrashPage)?.BindingContext as TrashViewModel)?.RefreshPage();

                                (((App.NavigationPage.CurrentPage as HomeTabbed).Children.FirstOrDefault(a => a.GetType() == typeof(TabbedSecretsPage)) as TabbedSecretsPage)?.Children.FirstOrDefault(a => a.GetType() == typeof(SecretsPage))?.BindingContext as SecretsViewModel)?.RefreshingSecrets();

                            });
                        }
                    });
                }
                catch (Exception)
                {
                    // Reached when the work inside Task.Run throws, for example from the backend
                    // call.
                    userDialog.HideLoading();
                    userDialog.ShowError("Ocorreu um erro ao excluir o segredo. Tente novamente mais tarde", 2000);

                }
            }
        }

        /// <summary>
        /// Shows the confirmation dialog; its OnAction resolves to the bool overload above, which
        /// receives the user's choice.
        /// </summary>
        void MoveToTrash()
        {
            UserDialogs.Instance.Confirm(new ConfirmConfig()
            {
                Message = "Você tem certeza que deseja mover esse segredo para a lixeira?",
                CancelText = "Cancelar",
                OkText = "Sim",
                Title = "Atenção",
                OnAction = MoveToTrash
            });
        }

        /// <summary>
        /// Detaches the secret from its parent group and clears the request to create a new group.
        /// </summary>
        void Ungroup()
        {
            SegredoAtual.GrupoPai = null;
            SegredoAtual.CriarNovoGrupo = false;
        }

        async void GroupClick()
        {
            // The selection page receives the same SegredoAtual instance, not a copy.
            await App.NavigationPage.PushAsync(new SelectGroup(SegredoAtual));
        }

        async void SelectAngels()
        {
            // Opens angel selection on the same SegredoAtual instance.
            await App.NavigationPage.PushAsync(new SelectAngels(SegredoAtual));
        }


        /// <summary>
        /// Resets the counter and starts a one-second Device timer; after three ticks TimerStr
        /// reads 0:00:03.
        /// </summary>
        public void Microfone()
        {

            IsRecording = true;
            OnPropertyChanged("IsRecording");
            Timer = new TimeSpan(0, 0, 0);
            OnPropertyChanged("Timer");

            OnPropertyChanged("TimerStr");
            Device.StartTimer(new TimeSpan(0, 0, 1), () =>
            {
                Timer = Timer + new TimeSpan(0, 0, 1);
                OnPropertyChanged("Timer");
                OnPropertyChanged("TimerStr");
                // Returning IsRecording keeps the timer running, so it stops at the first tick
                // after IsRecording becomes false.
                return IsRecording;
            });
        }

        /// <summary>
        /// Clears the flag so the timer stops on its next tick; Timer keeps its value until
        /// Microfone resets it.
        /// </summary>
        public void CancelRecording()
        {
            IsRecording = false;
            OnPropertyChanged("IsRecording");

            OnPropertyChanged("Timer");
        }

        void NovaLinhaImagem(string path, byte[] fileArray)
        {
            SegredosLinha.Add(new SegredoLinhaModel() { ImageUrl = path, FileArray = fileArray, ReorderList = ReorderList, SelfDelete = SelfDelete, Sequencia = GetLastSequence() });
            MsgEntry = "";
            OnPropertyChanged("MsgEntry");
            AutoScroll();
        }

        /// <summary>
        /// Uses texto when it is non-empty, otherwise the typed MsgEntry; if both are empty, a line
        /// is still added with that empty or null message.
        /// </summary>
        public void NovaLinhaTexto(string texto = null)
        {
            string msg = texto;
            if (string.IsNullOrEmpty(msg))
            {
                msg = MsgEntry;
            }

            SegredosLinha.Add(new SegredoLinhaModel() { Mensagem = msg, ReorderList = ReorderList, SelfDelete = SelfDelete, Sequencia = GetLastSequence() });
            MsgEntry = "";
            OnPropertyChanged("MsgEntry");
            AutoScroll();
        }


        public void NovaLinhaAudio(string file, byte[] fileArray)
        {
            SegredosLinha.Add(new SegredoLinhaModel() { AudioPath = file, FileArray = fileArray, ReorderList = ReorderList, SelfDelete = SelfDelete, Sequencia = GetLastSequence() });


            MsgEntry = "";
            OnPropertyChanged("MsgEntry");
            AutoScroll();
        }

        int GetLastSequence()
        {
            int? sequence = SegredosLinha.LastOrDefault()?.Sequencia;
            return (sequence ?? 0) + 1;
        }

        async void Camera()
        {
            // Works only when a camera is present and capturing is supported; otherwise nothing
            // happens.
            if (CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported)
            {
                // The photo is also saved to the album under the name MinhaFoto.jpg, at quality 50
                // and small size.
                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    SaveToAlbum = true,
                    Name = "MinhaFoto.jpg",
                    CompressionQuality = 50,
                    DefaultCamera = CameraDevice.Rear,
                    PhotoSize = PhotoSize.Small
                });

                if (file != null)
                {
                    using (var mStream = new MemoryStream())
                    {
                        file.GetStream().CopyTo(mStream);
                        NovaLinhaImagem(file.Path, mStream.ToArray());
                        file.Dispose();
                    };
                }
            }
        }

        /// <summary>
        /// model must be non-null, because its uuid is read inside the task; lifebox selects
        /// LifeboxBackend instead of SegredoBackend as the source of the lines.
        /// </summary>
        public async void CarregarSegredo(SegredoModel model, bool editavel, bool lifebox = false)
        {
            IsEditing = model != null;

            List<SegredoLinhaModel> lista = null;
            try
            {
                UserDialogs.Instance.ShowLoading("Carregando...");
                await Task.Run(() =>
                {
                    if (lifebox)
                    {
                        lista = LifeboxBackend.GetSecretLines(model.uuid);
                    }
                    else
                    {
                        lista = SegredoBackend.GetSecretLines(model.uuid);
                    }
                    // On success the loading dialog is hidden from inside the worker task; the
                    // catch below hides it on failure.
                    UserDialogs.Instance.HideLoading();
                });
            }
            catch (Exception)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.ShowError("Ocorreu um erro ao carregar o segredo. Verifique sua conexão e tente novamente", 2000);
                });
            }
            // If loading failed, lista stays null here and the secret shows no entries.
            SegredosLinha = new ObservableRangeCollection<SegredoLinhaModel>(lista ?? new List<SegredoLinhaModel>());

            IsEditable = editavel;
            SegredoAtual = model;
            // Lines coming from the backend lack the callbacks, so each one is wired here and made
            // read-only when editavel is false.
            foreach (var item in SegredosLinha)
            {
                item.SomenteLeitura = !editavel;
                item.ReorderList = ReorderList;
                item.SelfDelete = SelfDelete;
            }

            OnPropertyChanged("SegredoAtual");
            OnPropertyChanged("SegredosLinha");
            OnPropertyChanged("IsEditable");
        }

        /// <summary>
        /// A line with a non-empty Id is recorded in SegredoAtual.MarcadoExclusao, which travels
        /// with the secret when Salvar sends it; a line still lacking an Id is only removed from
        /// the list.
        /// </summary>
        void SelfDelete(SegredoLinhaModel linha)
        {
            if (linha.Id != Guid.Empty)
            {
                SegredoAtual.MarcadoExclusao.Add(linha.Id);
            }

            SegredosLinha.Remove(linha);

            return;
        }

        /// <summary>
        /// Renumbers lines from 0 in their current Sequencia order; OrderBy is stable, so ties keep
        /// collection order, and sequences 1, 5, 5 become 0, 1, 2.
        /// </summary>
        void ReorderList()
        {
            if (!IsEditable)
            { return; }
            int i = 0;
            foreach (var item in SegredosLinha.OrderBy(a => a.Sequencia))
            {
                item.Sequencia = i;
                i++;
            }

            // Rebuilds the collection in the new order and replaces it, which is why the property
            // change is raised afterwards.
            SegredosLinha = new ObservableRangeCollection<SegredoLinhaModel>(SegredosLinha.OrderBy(a => a.Sequencia));

            OnPropertyChanged("SegredosLinha");
        }

        /// <summary>
        /// Checks the name first, then the description, and stops at the first empty one with an
        /// alert.
        /// </summary>
        public async void Salvar()
        {
            var userDialog = UserDialogs.Instance;

            if (string.IsNullOrEmpty(SegredoAtual.name))
            {
                userDialog.Alert("Informe um nome");
                return;
            }
            else if (string.IsNullOrEmpty(SegredoAtual.description))
            {
                userDialog.Alert("Informe uma descrição");
                return;
            }

            // A new list is built so SegredoAtual.Linhas no longer follows later adds or removes
            // on SegredosLinha.
            SegredoAtual.Linhas = new List<SegredoLinhaModel>(SegredosLinha);

            try
            {
                if (IsEditing) { userDialog.ShowLoading("Editando"); }
                else { userDialog.ShowLoading("Inserindo"); }

                await Task.Run(() =>
                {
                    string retorno = "";
                    // An empty uuid means the secret is inserted; otherwise the existing secret is
                    // edited.
                    if (SegredoAtual.uuid == Guid.Empty)
                    {
                        retorno = SegredoBackend.AdicionarNovoSegredo(SegredoAtual);
                    }
                    else
                    {
                        retorno = SegredoBackend.EditarSegredo(SegredoAtual);
                    }

                    // Any reply other than "success", ignoring case, is shown to the user as the
                    // error text.
                    if (retorno.ToLower() != "success")
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            userDialog.HideLoading();
                            userDialog.ShowError(retorno, 3000);
                        });

                        return;
                    }
                    else
                    {
                        userDialog.HideLoading();
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await App.NavigationPage.PopAsync();

                            // After the pop, the secrets tab inside HomeTabbed is located and
                            // asked to reload.
                            var view = (App.NavigationPage.CurrentPage as HomeTabbed).Children.FirstOrDefault(a => a.GetType() == typeof(TabbedSecretsPage)) as TabbedSecretsPage;
                            (view?.Children.FirstOrDefault(a => a.GetType() == typeof(SecretsPage))?.BindingContext as SecretsViewModel)?.RefreshingSecrets();
                        });
                    }
                });
            }
            catch (Exception)
            {
                userDialog.HideLoading();
                userDialog.ShowError("Ocorreu um erro ao inserir/editar o segredo. Verifique sua conexão e tente novamente", 2000);
            }
        }

        /// <summary>
        /// Runs in the background without being awaited, so it returns before AnjosPermitidos is
        /// replaced with the full list from AngelBackend.GetAll.
        /// </summary>
        public void SetarAnjosSelecionados()
        {
            Task.Run(() => { SegredoAtual.AnjosPermitidos = AngelBackend.GetAll(); });
        }
    }
}
