using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Views.Perfil;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Login
{
    /// <summary>
    /// Login page: signs in, asks for a password reset e-mail, or opens the sign-up page.
    /// FirebaseToken is set by LoginPage and sent as the device id.
    /// </summary>
    public class LoginViewModel : ObservableObject
    {
        public string Login { get; set; }
        public string Senha { get; set; }
        public string FirebaseToken { get; set; }

        public ICommand EntrarCommand { get; set; }
        public ICommand EsqueciSenhaCommand { get; set; }
        public ICommand NovaContaCommand { get; set; }

        public LoginViewModel()
        {
            EntrarCommand = new Command(Entrar);
            EsqueciSenhaCommand = new Command(EsqueciSenha);
            NovaContaCommand = new Command(NovaConta);
        }

        /// <summary>
        /// "Success" from the backend opens the home tabs; any other return is the message shown.
        /// </summary>
        async void Entrar()
        {
            UserDialogs.Instance.ShowLoading("Entrando");
            var ret = await Task.Run(() => LoginBackend.Logar(Login, Senha, FirebaseToken));
            UserDialogs.Instance.HideLoading();

            if (ret == "Success")
                App.SetarHomeAsCurrent();
            else
                UserDialogs.Instance.ShowError(ret, 3000);
        }

        async void EsqueciSenha()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Enviando...");
                await Task.Run(() => LoginBackend.EnviarEmailResetSenha(Login));
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.Alert("Enviamos um e-mail para redefinir sua senha");
            }
            catch (Exception)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.ShowError("Cannot connect to the server", 2000);
            }
        }

        async void NovaConta()
        {
            await App.NavigationPage.PushAsync(new NovoCadastro());
        }
    }
}
