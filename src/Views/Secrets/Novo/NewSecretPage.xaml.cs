/*
 * A Xamarin.Forms page that shows a secret's lines and lets the user add text lines and recorded
 * audio lines to it. Every action goes through the DetalheSegredoViewModel found in
 * BindingContext. The recorder field is shared state: RecordAudio creates it, and StopConfirmAudio
 * or DiscardAudio then stop it. Those two methods therefore need RecordAudio to have run first.
 * When the page is editable, Back asks for confirmation before leaving.
 */
using AfterLife.CustomControllers.DragListView;
using AfterLife.Models.Segredo;
using System;
using AfterLife.ViewModels.Segredos;
using Acr.UserDialogs;
using Plugin.AudioRecorder;
using Plugin.DeviceInfo;
using XLabs.Ioc;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using AfterLife.Services;
using System.IO;

namespace AfterLife.Views.Secrets.Novo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewSecretPage : ContentPage
    {
        private AudioRecorderService recorder;

        /// <summary>
        /// A null model means a new secret, and editavel false makes the page read-only, with no
        /// Save button and a hidden insertion grid.
        /// </summary>
        public NewSecretPage(SegredoModel model = null, bool editavel = true,bool lifebox =false)
        {
            InitializeComponent();

            // The view model is taken from BindingContext after InitializeComponent, so the cast
            // yields null if the context is any other type.
            var vmodel = (base.BindingContext as DetalheSegredoViewModel);
            

            if (editavel)
                ToolbarItems.Add(new ToolbarItem("Save", "", () =>
               {
                   vmodel.Salvar();
               }, ToolbarItemOrder.Default, 0));

            // For a new secret only the angel selection is set, and the early return skips loading
            // and assigning the list view.
            if (model == null)
            {
                vmodel.SetarAnjosSelecionados();
                return;
            }

            if (!editavel)
            {
                GridInsercao.IsVisible = false;
            }

            vmodel.CarregarSegredo(model, editavel,lifebox);
            // The view model receives the list view itself, not just its data.
            vmodel.ListSecrets = SecretsListView;
        }


        protected override bool OnBackButtonPressed()
        {
            // Read-only pages navigate back normally; only editable ones ask first.
            if (!(this.BindingContext as DetalheSegredoViewModel).IsEditable)
                return base.OnBackButtonPressed();

            UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                Message = "You are leaving without save your secret. Are you sure?",
                CancelText = "No",
                OkText = "Yes",
                Title = "Atention",
                OnAction = result =>
                {
                    if (result)
                    {
                        App.NavigationPage.PopAsync();
                    }
                }
            });

            // Returning true cancels the default back navigation, so the page is popped only if
            // the user answers Yes.
            return true;
        }

        async private void DiscardAudio(object obj,EventArgs args)
        {          
            await this.recorder.StopRecording();
            var arquivo = this.recorder.GetAudioFilePath();

            // File deletion goes through the XLabs device resolved from the container.
            var devide = Resolver.Resolve<XLabs.Platform.Device.IDevice>();

            if (arquivo != null)
                devide.FileManager.DeleteFile(arquivo);               
                       
            (this.BindingContext as DetalheSegredoViewModel).CancelRecording();
        }

        public async void RecordAudio(object obj, EventArgs args)
        {
            // Each tap replaces the previous recorder. Silence does not end the recording, and the
            // total is capped at 3600 seconds, one hour.
            this.recorder = new AudioRecorderService
            {
                StopRecordingAfterTimeout = false,
                TotalAudioTimeout = TimeSpan.FromSeconds(3600),
                AudioSilenceTimeout = TimeSpan.FromSeconds(500)
            };
            try
            {
                if (!recorder.IsRecording)
                {
                    (this.BindingContext as DetalheSegredoViewModel).Microfone();
                    // StartRecording returns a task that yields the recording task, so awaiting
                    // both resumes only after the recording has finished.
                    await await this.recorder.StartRecording();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }      
        }

        async public void StopConfirmAudio(object obj, EventArgs args)
        {
            try
            {       
                
               // The stream and path are read after stopping; the stream is opened before the file
               // is renamed below.
               await this.recorder.StopRecording();
                var stream = this.recorder.GetAudioFileStream();
                var arquivo = this.recorder.GetAudioFilePath();

                var viewmodel = this.BindingContext as DetalheSegredoViewModel;
                viewmodel.CancelRecording();

                // A missing or empty capture ends the attempt with an alert, while the recording
                // state has already been cancelled.
                if (stream == null || stream.Length == 0 || string.IsNullOrEmpty(arquivo))
                {
                    stream?.Dispose();

                    await DisplayAlert("Atenção", "Audio não capturado, tente novamente", "Ok");

                    return;
                }

                

                // The name uses day_month_year_hour_minute_second, so it changes with each second.
                var novonome = $"Audio{DateTime.Now:dd_MM_yyyy_HH_mm_ss}.wav";
                // ChangeFileName returns the renamed file's path through the out parameter; that
                // path and the copied bytes form the new audio line.
                Xamarin.Forms.DependencyService.Get<IFileService>().ChangeFileName(arquivo, novonome,out string path);

                using (MemoryStream ms = new MemoryStream())
                {
                    // The stream opened before the rename still reads the recording.
                    stream.CopyTo(ms);
                    viewmodel.NovaLinhaAudio(path, ms.ToArray());
                }
                stream.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void SendMessageOnComplete(object sender, EventArgs e)
        {
            var vmodel = (this.BindingContext as DetalheSegredoViewModel);
            // A null argument is passed, so the text comes from the view model's own state.
            vmodel.NovaLinhaTexto(null);
        }


        private void SecretsListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A tapped item can both show its map path and show an enlarged image, and the
            // selection is cleared afterwards so the same row can be tapped again.
            var item = e.Item as SegredoLinhaModel;
            if (item.BloqueadoPorLocalizacaoESomenteLeitura)
            {
                item.MostrarMapaCaminho();
            }

            if (!string.IsNullOrEmpty(item.ImageUrl))
            {
                item.MostrarAmpliarImagem();
            }
            ((ListView)sender).SelectedItem = null;
        }
    }
}
