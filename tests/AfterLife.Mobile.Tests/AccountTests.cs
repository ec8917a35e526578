/*
 * Runs the mobile app's start and account flows on the Phone fixture that the collection shares.
 * Each test adds users to phone.Store, starts the app, and drives view models and pages inside
 * phone.Ui. It then waits with phone.Until on the current page, the dialog log or the store. The
 * tests read and change the store only under a lock on it. Dialogs holds each shown dialog as a
 * tagged line, which the tests match by text, and Offline runs its action without network.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.ViewModels.Login;
using AfterLife.ViewModels.Perfil;
using AfterLife.ViewModels.PrimeiroAcesso;
using AfterLife.ViewModels.Registro;
using AfterLife.Views.Home;
using AfterLife.Views.Login;
using AfterLife.Views.Perfil;
using AfterLife.Views.Steps;
using Xamarin.Forms;
using Xunit;

namespace AfterLife.Mobile.Tests;

/// <summary>The start and account jobs, through the app's view models against the API stand-in.</summary>
[Collection(nameof(Phone))]
public class AccountTests
{
    readonly Phone phone;

    public AccountTests(Phone phone) => this.phone = phone;

    /// <summary>
    /// The login page's view model; valid only while the current page is the login page.
    /// </summary>
    LoginViewModel LoginVm => (LoginViewModel)phone.Current.BindingContext;

    /// <summary>
    /// The top page of the modal stack, or null when none is shown; read through phone.Ui.
    /// </summary>
    Page Modal => phone.Ui(() => Application.Current.MainPage.Navigation.ModalStack.LastOrDefault());

    /// <summary>Closes the intro, signs in and waits for the home tabs.</summary>
    PerfilViewModel SignIn(string email, string password)
    {
        // The profile view model comes from the single PerfilPage among the home tabs.
        var home = phone.SignIn(email, password);
        return phone.Ui(() => (PerfilViewModel)home.Children.OfType<PerfilPage>().Single().BindingContext);
    }

    [Fact]
    public void Start_shows_the_intro_over_the_login_page_and_its_last_step_closes_it()
    {
        phone.Start();
        Assert.IsType<LoginPage>(phone.Current);
        var steps = Assert.IsType<StepsPage>(Modal);
        var passos = phone.Ui(() => ((StepsViewModel)steps.BindingContext).ListaPassos.ToList());
        // There are four intro steps, and only the last one shows the start button.
        Assert.Equal(new[] { false, false, false, true }, passos.Select(p => p.ShowStartButton));

        phone.Ui(() => passos.Last().EnviarCommand.Execute(null));
        phone.Until(() => Modal == null, "intro closed");
        Assert.IsType<LoginPage>(phone.Current);
    }

    [Fact]
    public void A_new_account_signs_up_logs_in_and_reaches_the_profile_tab()
    {
        phone.Start();
        phone.Ui(() => LoginVm.NovaContaCommand.Execute(null));
        phone.Until(() => phone.Current is NovoCadastro, "sign-up page shown");
        phone.Ui(() =>
        {
            var vm = (NovoCadastroViewModel)phone.Current.BindingContext;
            vm.Nome = "Bia";
            vm.Sobrenome = "Costa";
            vm.Email = "bia@example.com";
            vm.Password = "s3cret";
            vm.DataNascimento = new DateTime(1988, 7, 9);
            vm.NovaContaCommand.Execute(null);
        });
        phone.Until(() => phone.Current is LoginPage, "back on the login page");
        // The birth date picked as 9 July 1988 reaches the store as day/month/year text.
        lock (phone.Store) Assert.Equal("09/07/1988", phone.Store.FindByEmail("bia@example.com").birth_date);

        // A login returns with its token stored: a call right after it, before the main thread runs, has it.
        phone.Ui(() => { Assert.Equal("Success", LoginBackend.Logar("bia@example.com", "s3cret", "test-device")); AngelBackend.GetAll(); });
        var perfil = SignIn("bia@example.com", "s3cret");
        Assert.Equal("Bia Costa", perfil.Usuario.full_name);
        // The device name given to Logar is recorded among the user's devices.
        lock (phone.Store) Assert.Contains("test-device", phone.Store.FindByEmail("bia@example.com").devices.Keys);
    }

    [Fact]
    public void The_backends_messages_are_shown_for_a_wrong_password_and_a_taken_email()
    {
        phone.AddUser("caio@example.com", "right");
        phone.Start();
        phone.Ui(() =>
        {
            LoginVm.Login = "caio@example.com";
            LoginVm.Senha = "wrong";
            LoginVm.EntrarCommand.Execute(null);
        });
        phone.Until(() => phone.Dialogs.Contains("[error] These credentials do not match our records."), "wrong password message");
        // A wrong password leaves the login page in place.
        Assert.IsType<LoginPage>(phone.Current);

        phone.Ui(() => LoginVm.NovaContaCommand.Execute(null));
        phone.Until(() => phone.Current is NovoCadastro, "sign-up page shown");
        phone.Ui(() =>
        {
            var vm = (NovoCadastroViewModel)phone.Current.BindingContext;
            vm.Nome = "Caio";
            vm.Email = "caio@example.com";
            vm.Password = "other";
            vm.NovaContaCommand.Execute(null);
        });
        phone.Until(() => phone.Dialogs.Contains("[error] The email has already been taken."), "taken e-mail message");
        // The refused sign-up stays on its own page.
        Assert.IsType<NovoCadastro>(phone.Current);
    }

    [Fact]
    public void Forgot_password_asks_the_backend_for_a_reset_email()
    {
        phone.AddUser("davi@example.com", "pw");
        phone.Start();
        phone.Ui(() =>
        {
            LoginVm.Login = "davi@example.com";
            LoginVm.EsqueciSenhaCommand.Execute(null);
        });
        phone.Until(() => { lock (phone.Store) return phone.Store.PasswordResets.Contains("davi@example.com"); }, "reset requested");
    }

    [Fact]
    public void The_profile_is_saved_and_read_back_and_the_lock_logs_out()
    {
        phone.AddUser("eva@example.com", "pw");
        phone.Start();
        var perfil = SignIn("eva@example.com", "pw");
        phone.Ui(() =>
        {
            perfil.Usuario.first_name = "Eva Maria";
            perfil.Usuario.phone = "11 5555-0000";
            perfil.Usuario.DataAniversario = new DateTime(1985, 3, 4);
            perfil.SalvarPerfilCommand.Execute(null);
        });
        phone.Until(() => phone.Dialogs.Contains("[alert] Salvo com sucesso"), "saved");

        // Reloading the signed-in user checks each saved field, and the stored password must stay
        // as it was.
        phone.Ui(UsuarioBackend.CarregarUsuarioLogado);
        var lido = UsuarioLogado.UsuarioModel;
        Assert.Equal(("Eva Maria", "11 5555-0000", new DateTime(1985, 3, 4), "pw"),
            (lido.first_name, lido.phone, lido.DataAniversario, phone.Store.FindByEmail("eva@example.com").password));

        // An expired session gets the reply's message, which has no error fields.
        lock (phone.Store) phone.Store.Tokens.Clear();
        phone.Ui(() => perfil.SalvarPerfilCommand.Execute(null));
        phone.Until(() => phone.Dialogs.Contains("[error] Unauthenticated."), "expired session message");
        // Without network the save fails with the app's message, and the loading dialog closes.
        phone.Offline(() =>
        {
            phone.Ui(() => perfil.SalvarPerfilCommand.Execute(null));
            // EndsWith checks the order: the loading dialog closes before the error is shown.
            phone.Until(() => phone.Dialogs.EndsWith("[loading done]\n[error] Ocorreu um erro ao salvar sua conta. Verifique sua conexão e tente novamente\n"), "no-network message");
        });

        // Activates the profile page's single toolbar item, as a tap would, which logs out.
        phone.Ui(() => ((IMenuItemController)((HomeTabbed)phone.Current).Children.OfType<PerfilPage>().Single().ToolbarItems.Single()).Activate());
        phone.Until(() => phone.Current is LoginPage, "logged out");
    }

    [Fact]
    public void Deleting_the_account_removes_it_and_logs_out()
    {
        phone.AddUser("fabio@example.com", "pw");
        // Three confirmations are answered yes, one for each of the three delete attempts below.
        phone.Start(answers: "y\ny\ny\n");
        var perfil = SignIn("fabio@example.com", "pw");
        var token = phone.Ui(() => (string)Application.Current.Properties["TokenAPI"]);

        // With the session expired the deletion is refused: the reply's message shows and the account stays.
        string uuid;
        // The token's owner is kept so the same token can be restored after the refused deletion.
        lock (phone.Store) { uuid = phone.Store.Tokens[token]; phone.Store.Tokens.Remove(token); }
        phone.Ui(() => perfil.DeleteAccountCommand.Execute(null));
        phone.Until(() => phone.Dialogs.Contains("[error] Unauthenticated."), "expired session message");
        Assert.IsType<HomeTabbed>(phone.Current);
        lock (phone.Store) phone.Store.Tokens[token] = uuid;
        phone.Offline(() =>
        {
            phone.Ui(() => perfil.DeleteAccountCommand.Execute(null));
            phone.Until(() => phone.Dialogs.EndsWith("[loading done]\n[error] Ocorreu um erro ao deletar sua conta. Verifique sua conexão e tente novamente\n"), "no-network message");
        });

        phone.Ui(() => perfil.DeleteAccountCommand.Execute(null));
        phone.Until(() => phone.Current is LoginPage, "logged out");
        lock (phone.Store) Assert.Null(phone.Store.FindByEmail("fabio@example.com"));
        // The deleted account's token no longer validates.
        Assert.False(LoginBackend.ValidateRefreshToken(token));
    }

    [Fact]
    public void A_saved_token_is_refreshed_at_start_and_an_unknown_one_brings_back_the_intro()
    {
        phone.AddUser("gil@example.com", "pw");
        phone.Start();
        SignIn("gil@example.com", "pw");
        var token = phone.Ui(() => (string)Application.Current.Properties["TokenAPI"]);

        // Restarting with the stored properties kept uses the saved token: no intro shows, and a
        // new token replaces the old one.
        phone.Start(keepProperties: true);
        Assert.Null(Modal);
        var renovado = phone.Ui(() => (string)Application.Current.Properties["TokenAPI"]);
        Assert.NotEqual(token, renovado);

        // Without network the token can't be checked: the login page shows, under a notice.
        phone.Offline(() => phone.Start(keepProperties: true));
        Assert.IsType<LoginPage>(phone.Current);
        Assert.Contains("[toast] Não foi possível se conectar", phone.Dialogs);

        // Removing the refreshed token from the store leaves the app a token the backend no longer
        // knows, so the next start shows the intro again.
        lock (phone.Store) phone.Store.Tokens.Remove(renovado);
        phone.Start(keepProperties: true);
        Assert.IsType<StepsPage>(Modal);
    }
}

