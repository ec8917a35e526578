/*
 * Drives the angels tab of the mobile app on the shared Phone fixture. SignIn seeds the store with
 * a user and its angels and waits for the tab. Abrir opens the angel page from the add button or
 * from a row. EVoltar runs a save or delete and waits for the reloaded list. Each test compares
 * the list the app shows (Linhas) with the angels the store holds for that user (NoServidor).
 */
using System.Windows.Input;
using AfterLife.ViewModels.Angels;
using AfterLife.Views.Angels;
using AfterLife.Views.Home;
using ApiServer;
using Xamarin.Forms;
using Xunit;

namespace AfterLife.Mobile.Tests;

/// <summary>The angels tab, through AngelsViewModel and AngelAddViewModel against the API stand-in.</summary>
[Collection(nameof(Phone))]
public class AngelTests
{
    readonly Phone phone;

    public AngelTests(Phone phone) => this.phone = phone;

    AngelsPage Tab => phone.Ui(() => ((HomeTabbed)App.NavigationPage.RootPage).Children.OfType<AngelsPage>().Single());

    AngelsViewModel Lista => phone.Ui(() => (AngelsViewModel)Tab.BindingContext);

    /// <summary>
    /// Each listed angel as name|phone|email; first_name here holds the full name as shown.
    /// </summary>
    string[] Linhas => phone.Ui(() => Lista.ListaAnjos.Select(a => $"{a.first_name}|{a.phone}|{a.email}").ToArray());

    string[] NoServidor(User user)
    {
        // Store rows put the first and last name in brackets, so "Ana Souza" split in two reads
        // [Ana][Souza] and any stray space shows.
        lock (phone.Store) return phone.Store.Angels.Where(a => a.owner == user.uuid).Select(a => $"[{a.first_name}][{a.last_name}]|{a.phone}|{a.email}").ToArray();
    }

    /// <summary>A user with the given angels signs in; returns once the angels tab has loaded.</summary>
    User SignIn(string email, string answers = "", params Angel[] anjos)
    {
        var user = phone.AddUser(email, "pw");
        // The angels get the new user's uuid as owner before the app starts, so the first load
        // lists them.
        lock (phone.Store)
            foreach (var anjo in anjos) { anjo.owner = user.uuid; phone.Store.Angels.Add(anjo); }
        // The answers go to Start for the confirmations the test will meet, such as "y\n" for one
        // delete.
        phone.Start(answers);
        phone.SignIn(email);
        phone.Until(() => Lista.ListaAnjos != null, "angels tab loaded");
        return user;
    }

    /// <summary>Taps the add button (null) or the angel's row, as a finger would.</summary>
    AngelAddViewModel Abrir(string nome = null)
    {
        phone.Ui(() =>
        {
            if (nome == null) Tab.FindByName<FAB.Forms.FloatingActionButton>("btnNewAngel").SendClicked();
            else Lista.AngelsListView.NotifyRowTapped(Lista.ListaAnjos.ToList().FindIndex(a => a.first_name == nome));
        });
        phone.Until(() => phone.Current is AngelAddPage, "angel page shown");
        return phone.Ui(() => (AngelAddViewModel)phone.Current.BindingContext);
    }

    /// <summary>Runs the command and waits until the tab shows the list loaded again.</summary>
    void EVoltar(ICommand command)
    {
        // Keeping the list reference from before the command lets the wait tell a reload apart: it
        // ends once the home tabs show and ListaAnjos is a different instance.
        var antes = phone.Ui(() => Lista.ListaAnjos);
        phone.Ui(() => command.Execute(null));
        phone.Until(() => phone.Current is HomeTabbed && Lista.ListaAnjos != antes, "list reloaded");
    }

    /// <summary>
    /// Each access builds a new Angel, so setting its owner in one test never touches another.
    /// </summary>
    static Angel Ana => new() { first_name = "Ana", last_name = "Souza", phone = "11 1111", email = "ana@example.com" };
    static Angel Bruno => new() { first_name = "Bruno", last_name = "Dias", phone = "11 2222", email = "bruno@example.com" };

    [Fact]
    public void Adding_two_angels_lists_both()
    {
        var user = SignIn("anjo1@example.com");
        foreach (var (nome, fone, email) in new[] { ("Ana Souza", "11 1111", "ana@example.com"), ("Bruno Dias", "11 2222", "bruno@example.com") })
        {
            var vm = Abrir();
            phone.Ui(() => { vm.Anjo.first_name = nome; vm.Anjo.phone = fone; vm.Anjo.email = email; });
            EVoltar(vm.SalvarAnjoCommand);
        }
        Assert.Equal(new[] { "Ana Souza|11 1111|ana@example.com", "Bruno Dias|11 2222|bruno@example.com" }, Linhas);
        // The full name typed into first_name is stored split into a first and a last name.
        Assert.Equal(new[] { "[Ana][Souza]|11 1111|ana@example.com", "[Bruno][Dias]|11 2222|bruno@example.com" }, NoServidor(user));
    }

    [Fact]
    public void Editing_an_angel_twice_changes_it_alone_and_keeps_its_spacing()
    {
        var user = SignIn("anjo2@example.com", "", Ana, Bruno);
        var vm = Abrir("Ana Souza");
        Assert.True(vm.IsEditing);
        phone.Ui(() => vm.Anjo.phone = "11 9999");
        EVoltar(vm.SalvarAnjoCommand);
        // Opening and saving again with no change must leave the stored names exactly as they
        // were.
        EVoltar(Abrir("Ana Souza").SalvarAnjoCommand);

        Assert.Equal(new[] { "Ana Souza|11 9999|ana@example.com", "Bruno Dias|11 2222|bruno@example.com" }, Linhas);
        Assert.Equal(new[] { "[Ana][Souza]|11 9999|ana@example.com", "[Bruno][Dias]|11 2222|bruno@example.com" }, NoServidor(user));
    }

    [Fact]
    public void Deleting_an_angel_removes_it()
    {
        // One "y" confirms the single delete.
        var user = SignIn("anjo3@example.com", "y\n", Ana, Bruno);
        EVoltar(Abrir("Ana Souza").DeleteAngelCommand);
        Assert.Equal(new[] { "Bruno Dias|11 2222|bruno@example.com" }, Linhas);
        Assert.Equal(new[] { "[Bruno][Dias]|11 2222|bruno@example.com" }, NoServidor(user));
    }

    [Fact]
    public void An_angel_without_email_or_with_a_taken_one_is_refused_and_a_failed_delete_keeps_the_name()
    {
        var user = SignIn("anjo4@example.com", "y\n", Ana);
        var vm = Abrir();
        phone.Ui(() => { vm.Anjo.first_name = "Bia Reis"; vm.Anjo.phone = "11 3333"; vm.SalvarAnjoCommand.Execute(null); });
        // The missing email gets the app's alert rather than a message from the backend.
        phone.Until(() => phone.Dialogs.Contains("[alert] Informe um e-mail"), "the app's e-mail message");

        // The upper-case form of Ana's stored email must be refused as taken.
        phone.Ui(() => { vm.Anjo.email = "ANA@example.com"; vm.SalvarAnjoCommand.Execute(null); });
        phone.Until(() => phone.Dialogs.Contains("[error] The email has already been taken."), "taken e-mail message");
        Assert.Equal("Bia Reis", phone.Ui(() => vm.Anjo.first_name));
        Assert.Equal(new[] { "[Ana][Souza]|11 1111|ana@example.com" }, NoServidor(user));

        phone.Ui(() => App.NavigationPage.PopAsync());
        vm = Abrir("Ana Souza");
        // The angels are removed from the store after the page has opened, so the delete asks for
        // one the backend no longer has.
        lock (phone.Store) phone.Store.Angels.RemoveAll(a => a.owner == user.uuid);
        phone.Ui(() => vm.DeleteAngelCommand.Execute(null));
        phone.Until(() => phone.Dialogs.Contains("[error] Anjo não encontrado"), "delete failure message");
        // The failed delete leaves the page's fields as they were.
        Assert.Equal("Ana Souza", phone.Ui(() => vm.Anjo.first_name));

        // An expired session's reply has only a message, which is shown.
        phone.Ui(() => App.NavigationPage.PopAsync());
        vm = Abrir();
        lock (phone.Store) phone.Store.Tokens.Clear();
        phone.Ui(() => { vm.Anjo.first_name = "Caio Reis"; vm.Anjo.phone = "11 4444"; vm.Anjo.email = "caio@example.com"; vm.SalvarAnjoCommand.Execute(null); });
        phone.Until(() => phone.Dialogs.Contains("[error] Unauthenticated."), "expired session message");
    }
}
