/*
 * Sends a death certificate file with its text to the backend for the current user. PickFile
 * stores the chosen file's name and bytes in FileName and FileArray. Enviar shows a loading dialog
 * and runs EnviarInThread on a worker thread. That method calls LifeboxBackend.EnviarCertificado
 * and marshals every dialog and navigation step back to the main thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using AfterLife.API;
using AfterLife.Models.Segredo;
using AfterLife.Models.Usuario;
using AfterLife.Views.Liberacao;
using Plugin.FilePicker;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Task = System.Threading.Tasks.Task;

namespace AfterLife.ViewModels.Liberacao
{
    public class SolicitacaoObitoViewModel : Helpers.ObservableObject
    {
        public string CertObito { get; set; }
        public ICommand EnviarCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public SegredoModel SegredoAtual { get; set; }

        public string FileName { get; set; }
        public byte[] FileArray { get; set; }
        public ICommand PickFileCommand { get; set; }

        public UsuarioModel UsuarioAtual { get; set; }

        public SolicitacaoObitoViewModel()
        {
            EnviarCommand = new Command(Enviar, () => true);
            CancelCommand = new Command(Cancel, () => true);
            PickFileCommand = new Command(PickFile, () => true);
            // Placeholder label until a pick succeeds; if none does, this text is what Enviar
            // sends as FileName, with FileArray still null.
            FileName = "Selecionar Arquivo";
            OnPropertyChanged(nameof(FileName));
        }

       
        private async void PickFile()
        {
            try
            {
                var FileData = await CrossFilePicker.Current.PickFile();

                if (FileData != null)
                {
                    FileName = FileData.FileName;
                    FileArray = FileData.DataArray;
                    OnPropertyChanged(nameof(FileName));
                }
            }
            catch (Exception)
            {
                // Any exception from the file picker falls back to the photo gallery; if this call
                // throws as well, the exception escapes the async void method.
                MediaFile FileData = await CrossMedia.Current.PickPhotoAsync();

                if (FileData != null)
                {
                    // Joining the name and the extension gives the file name with its extension,
                    // e.g. a path ending in "/img/photo.jpg" yields "photo.jpg".
                    FileName = Path.GetFileNameWithoutExtension(FileData.Path) + Path.GetExtension(FileData.Path);

                    using (var memoryStream = new MemoryStream())
                    using (var stream = FileData.GetStream())
                    {
                        // The whole stream is read into memory so FileArray holds the bytes in one
                        // array, as DataArray does on the file-picker path.
                        stream.CopyTo(memoryStream);
                        FileArray = memoryStream.ToArray();
                    }
                    FileData.Dispose();
                    
                    OnPropertyChanged(nameof(FileName));
                }
            }
        }

        private async void Cancel()
        {
            await App.NavigationPage.PopAsync();
        }

        private async void Enviar()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Enviando...");
                // ConfigureAwait(true) resumes on the UI context, so the catch below can drive
                // dialogs; exceptions thrown inside EnviarInThread surface here.
                await Task.Run(EnviarInThread).ConfigureAwait(true);
            }
            catch (Exception e)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.ShowError("Ocorreu um erro ao enviar o certificado. Verifique sua conexão e tente novamente", 2000);
            }
        }

        private void EnviarInThread()
        {
            // UsuarioAtual must be set before sending, otherwise this throws and Enviar hides the
            // loading dialog and shows its error.
            var retorno =LifeboxBackend.EnviarCertificado(FileName,FileArray,UsuarioAtual.uuid,CertObito);

            // The reply is lowercased before comparing, so "Success" also passes; any other text
            // is shown to the user as the error message.
            if (retorno.ToLower() != "success")
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    UserDialogs.Instance.HideLoading();
                    UserDialogs.Instance.ShowError(retorno, 2000);
                });
               return;
            }
            
            Device.BeginInvokeOnMainThread(async () =>
            {
                UserDialogs.Instance.HideLoading();
                // Popping to root before the push leaves the confirmation page directly above the
                // root page.
                await App.NavigationPage.PopToRootAsync();
                await App.NavigationPage.PushAsync(new ConfirmacaoEnvio());


            });
            

        }
    }
}
