using Acr.UserDialogs;
using AfterLife;
using AfterLife.Helpers;
using AfterLife.ViewModels.Login;
using AfterLife.ViewModels.PrimeiroAcesso;
using AfterLife.Views.Home;
using ApiServer;
using Microsoft.AspNetCore.Builder;
using MobileHost;
using Xamarin.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AfterLife.Mobile.Tests;

/// <summary>
/// The API stand-in on a free loopback port, and the stand-in phone's UI thread, for all tests.
/// The app reads its backend address once per process, so one server serves the whole run.
/// </summary>
[CollectionDefinition(nameof(Phone))]
public sealed class Phone : IDisposable, ICollectionFixture<Phone>
{
    public Store Store { get; } = new();
    WebApplication server;
    StringWriter screen;

    public Phone()
    {
        server = Api.Build(new[] { "--urls", "http://127.0.0.1:0" }, Store);
        server.StartAsync().GetAwaiter().GetResult();
        Environment.SetEnvironmentVariable("AFTERLIFE_API_URL", server.Urls.First());
        if (MainThread.Thread == null) MainThread.StartLoop();
        HeadlessPlatform.Init();
    }

    /// <summary>Starts the app as a fresh phone would; dialog questions get the answer lines given.</summary>
    public App Start(string answers = "", bool keepProperties = false)
    {
        screen = new StringWriter();
        UserDialogs.Instance = new ConsoleUserDialogs(new StringReader(answers), TextWriter.Synchronized(screen));
        return Ui(() =>
        {
            if (!keepProperties) PropertiesStore.Clear();
            UsuarioLogado.UsuarioModel = null;
            return new App("test-device");
        });
    }

    /// <summary>What the dialogs have shown since Start.</summary>
    public string Dialogs => screen.ToString();

    public T Ui<T>(Func<T> func) => MainThread.Invoke(func);
    public void Ui(Action action) => MainThread.Invoke(action);

    /// <summary>Waits (up to 10 s) until the condition, read on the UI thread, holds.</summary>
    public void Until(Func<bool> condition, string what)
    {
        for (var end = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < end; Thread.Sleep(20))
            if (Ui(condition)) return;
        throw new TimeoutException($"never: {what}\ndialogs:\n{Dialogs}");
    }

    /// <summary>The page the user sees under any modal.</summary>
    public Page Current => Ui(() => ((NavigationPage)Application.Current.MainPage).CurrentPage);

    /// <summary>Closes the intro, signs in on the login page and waits for the home tabs.</summary>
    public HomeTabbed SignIn(string email, string password = "pw")
    {
        Ui(() =>
        {
            ((StepsViewModel)Application.Current.MainPage.Navigation.ModalStack.Last().BindingContext).ListaPassos.Last().EnviarCommand.Execute(null);
            var login = (LoginViewModel)Current.BindingContext;
            (login.Login, login.Senha) = (email, password);
            login.EntrarCommand.Execute(null);
        });
        Until(() => Current is HomeTabbed, "home tabs shown");
        return (HomeTabbed)Current;
    }

    public User AddUser(string email, string password)
    {
        var user = new User { first_name = "Ana", last_name = "Lima", email = email, password = password, birth_date = "02/03/1991" };
        lock (Store) Store.Users.Add(user);
        return user;
    }

    /// <summary>Runs the action with the backend unreachable, as on a phone without network, then brings it back at the same address.</summary>
    public void Offline(Action action)
    {
        var url = server.Urls.First();
        server.StopAsync().GetAwaiter().GetResult();
        try { action(); }
        finally
        {
            server = Api.Build(new[] { "--urls", url }, Store);
            server.StartAsync().GetAwaiter().GetResult();
        }
    }

    public void Dispose() => server.StopAsync().GetAwaiter().GetResult();
}
