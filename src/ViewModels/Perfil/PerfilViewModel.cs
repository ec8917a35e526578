/*
 * Backs the profile screen. It binds the logged-in user's model, saves edits and deletes the
 * account. Saving and deleting follow one pattern: show a loading dialog, call the blocking
 * backend on a pool thread, and read its string reply. "success" in any letter case means it
 * worked; any other text is shown as the error. Exceptions produce a generic connection message
 * instead.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Usuario;
using Acr.UserDialogs;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Perfil
{
    public class PerfilViewModel : ObservableObject
    {
        public UsuarioModel Usuario { get; set; }

        public ICommand DeleteAccountCommand { get; set; }
        public ICommand SalvarPerfilCommand { get; set; }

        public PerfilViewModel()
        {
            DeleteAccountCommand = new Command(DeleteAccount);
            SalvarPerfilCommand = new Command(SalvarPerfil);

            // Loads the logged-in user from the backend only when no first name is present yet.
            if (string.IsNullOrEmpty(UsuarioLogado.UsuarioModel?.first_name))
            {
                UsuarioBackend.CarregarUsuarioLogado();
            }

            Usuario = UsuarioLogado.UsuarioModel;

            OnPropertyChanged(nameof(Usuario));
        }

        private async void SalvarPerfil()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Salvando sua conta");
                // The backend call blocks, so it runs off the UI thread. Dialog and reload work
                // inside is posted back to the main thread.
                await Task.Run(() =>
                {
                    string ret = UsuarioBackend.SalvarPerfil(Usuario);
                    // A null reply throws here and ends in the catch below. An unmatched reply is
                    // shown as the error text.
                    if (ret.ToLower().Equals("success"))
                    {
                        UserDialogs.Instance.HideLoading();
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Reloads the logged-in user after a successful save.
                            UsuarioBackend.CarregarUsuarioLogado();
                            UserDialogs.Instance.Alert("Salvo com sucesso");
                            
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            UserDialogs.Instance.HideLoading();
                            UserDialogs.Instance.ShowError(ret);
                        });
                    }
                });
                // Hides the loading dialog once the background work finishes, whichever branch
                // ran.
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.ShowError("Ocorreu um erro ao salvar sua conta. Verifique sua conexão e tente novamente", 2000);
            }
           
        }

        private void DeleteAccount()
        {
            // Deletion proceeds only when the user taps the OK button. Cancelling does nothing.
            UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                Message = "Todos os seus dados serão apagados. Tem certeza que deseja continuar?",
                CancelText = "Cancelar",
                OkText = "Sim, deletar tudo",
                Title = "Atenção",
                OnAction = result =>
                {
                    if (result)
                    {
                     DeletarConta();
                    }
                }
            });
        }
        
        public async void DeletarConta()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Deletando sua conta");
                await Task.Run(() =>
                {
                    string ret = UsuarioBackend.DeletarConta();
                    // Same reply check as SalvarPerfil. On success the user is logged out on the
                    // main thread instead of being shown an alert.
                    if (ret.ToLower().Equals("success"))
                    {
                        UserDialogs.Instance.HideLoading();
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            App.Deslogar();
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            UserDialogs.Instance.HideLoading();
                            UserDialogs.Instance.ShowError(ret);
                        });
                    }
                });
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.ShowError("Ocorreu um erro ao deletar sua conta. Verifique sua conexão e tente novamente", 2000);
            }
        }
        
    }
}
