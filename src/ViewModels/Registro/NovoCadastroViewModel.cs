/*
 * Collects the fields of a sign-up form and sends them to the backend as a new user.
 * NovaContaCommand runs NovaConta, which shows a loading dialog and calls
 * UsuarioBackend.NovoUsuario on a worker thread. A "success" reply pops the current page, and any
 * other reply is shown as an error. CancelCommand pops the page without sending anything.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Usuario;
using Acr.UserDialogs;
using Plugin.DeviceInfo;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Registro
{
    public class NovoCadastroViewModel : ObservableObject
    {
        public string Nome { get; set; }
        public string Sobrenome { get; set; }
        public DateTime DataNascimento { get; set; }
        public string CPF { get; set; }
        public string Endereco { get; set; }
        public string Email { get; set; }
        public string Tel { get; set; }
        public string Password { get; set; }

        public ICommand NovaContaCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public NovoCadastroViewModel()
        {

            CancelCommand = new Command(Cancel);
            NovaContaCommand = new Command(NovaConta);

            // Gives the date picker a starting value, and raising the change makes a bound control
            // read it right away.
            DataNascimento = new DateTime(1990, 1, 1);
            OnPropertyChanged("DataNascimento");
        }

        async void NovaConta()
        {
            var userDialogs = UserDialogs.Instance;
            try
            {
                userDialogs.ShowLoading("Registrando");
                await Task.Run(() =>
                {
                    var ret = UsuarioBackend.NovoUsuario(new UsuarioModel()
                    {
                        address = Endereco,
                        birth_date = DataNascimento.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                        cpf = CPF,
                        email = Email,
                        first_name = Nome,
                        last_name = Sobrenome,
                        phone = Tel,
                        password = Password
                    });

                    // The comparison ignores case, so "Success" or "SUCCESS" also counts as
                    // success; any other text is treated as an error message and shown for 3
                    // seconds.
                    if (ret.ToLower().Equals("success"))
                    {
                        Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                        // Page navigation is marshalled to the UI thread because this code runs
                        // inside Task.Run.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await App.NavigationPage.PopAsync();
                        });
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() => {
                            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
                            Acr.UserDialogs.UserDialogs.Instance.ShowError(ret, 3000);
                        });
                    }
                });
                userDialogs.HideLoading();
            }
            catch (Exception)
            {
                // Any exception from the backend call or from reading its reply ends here with a
                // generic connection message; a null reply also throws at ToLower.
                userDialogs.HideLoading();
                userDialogs.ShowError("Cannot connect to the server", 2000);
            }
        }

        async void Cancel()
        {
            await App.NavigationPage.PopAsync(true);
        }
    }
}
