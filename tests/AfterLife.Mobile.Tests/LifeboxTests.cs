/*
 * Drives one long scenario as the angel of another user. Data goes straight into the shared Store,
 * then the app is started and signed in through Phone, and each step waits with Phone.Until until
 * the UI thread shows the backend's reply. The flow runs from the Lifebox tab's user list to the
 * death-certificate request, which is refused twice and then accepted with a picked file. It ends
 * by reading the now-unlocked secret read-only. The certificate's path reaches the app's file
 * picker through Console input, which is set before the app starts.
 */
using AfterLife.CustomControllers;
using AfterLife.Models.Usuario;
using AfterLife.ViewModels.Liberacao;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Home;
using AfterLife.Views.Liberacao;
using AfterLife.Views.Secrets;
using AfterLife.Views.Secrets.Novo;
using ApiServer;
using Xamarin.Forms;
using Xunit;

namespace AfterLife.Mobile.Tests;

/// <summary>The Lifebox tab and the death-certificate request, through the app's view models, against the API stand-in.</summary>
[Collection(nameof(Phone))]
public class LifeboxTests
{
    /// <summary>
    /// Collection fixture shared by every test in the Phone collection: the same server, Store and
    /// UI thread, so data added here stays in the Store for later tests.
    /// </summary>
    readonly Phone phone;

    public LifeboxTests(Phone phone) => this.phone = phone;

    [Fact]
    public void An_angel_sees_the_users_secret_blocked_sends_a_certificate_and_then_reads_it()
    {
        // A names B's e-mail as an angel and shares one secret with that angel; another stays A's own.
        var a = phone.AddUser("alice@example.com", "pw");
        // Set after AddUser, which fills last_name with "Lima"; the Store holds this same object,
        // so the listing later reads "Alice Lima".
        a.first_name = "Alice";
        phone.AddUser("bela@example.com", "pw");
        // The angel's address differs only in case from B's account, and the test expects A to be
        // listed for B all the same.
        var anjo = new Angel { owner = a.uuid, first_name = "Bela", email = "Bela@example.com" };
        var letter = new Secret { owner = a.uuid, name = "Letter", description = "For Bela", angel_uuids = [anjo.uuid] };
        letter.messages.AddRange([new Message { type = "text", content = "first", order = 1 }, new Message { type = "text", content = "second", order = 2 }]);
        lock (phone.Store)
        {
            phone.Store.Angels.Add(anjo);
            phone.Store.Secrets.AddRange([letter, new Secret { owner = a.uuid, name = "Diary" }]);
        }
        // Three known bytes, so the upload can be compared byte for byte once the certificate is
        // sent.
        var cert = Path.Combine(Directory.CreateTempSubdirectory().FullName, "cert.pdf");
        File.WriteAllBytes(cert, [7, 8, 9]);
        // One answer line, the certificate's path, read by the file picker when PickFileCommand
        // runs.
        Console.SetIn(new StringReader(cert + "\n"));

        // B signs in and opens the Lifebox tab: A is listed, alive, with a lock and a coloured initial.
        phone.Start();
        var home = phone.SignIn("bela@example.com");
        var tab = phone.Ui(() => home.Children.OfType<TabbedSecretsPage>().Single().Children.OfType<UserListPage>().Single());
        var lista = (UserListViewModel)tab.BindingContext;
        var list = tab.FindByName<ListView>("UserListView");
        // Both the view model's list and the rendered rows must exist before Row can read the
        // first cell.
        phone.Until(() => lista.UserList?.Count == 1 && list.TemplatedItems.Count == 1, "A listed");
        (bool, Color) Row() => phone.Ui(() =>
        {
            var grid = (Grid)((ViewCell)list.TemplatedItems[0]).View;
            return (grid.Children.OfType<Image>().Single().IsVisible, grid.Children.OfType<ShapeView>().Single().Color);
        });
        var usuario = lista.UserList.Single();
        // Row gives the lock image's visibility and the initial circle's colour; a living user
        // shows the lock, and the circle is drawn in the user's CircleColor.
        Assert.Equal(("Alice Lima", "A", null, (true, usuario.CircleColor)), (usuario.full_name, usuario.PrimeiraLetra, usuario.dead_at, Row()));

        // Tapping a living user asks for the certificate; sending neither number nor file gets the reply's message.
        phone.Ui(() => list.NotifyRowTapped(0));
        phone.Until(() => phone.Current is SolicitacaoObito, "certificate request");
        var pedido = phone.Ui(() => (SolicitacaoObitoViewModel)phone.Current.BindingContext);
        Assert.Equal(a.uuid, pedido.UsuarioAtual.uuid);
        phone.Ui(() => pedido.EnviarCommand.Execute(null));
        // Sent with neither number nor file, the reply's validation text is shown and the page
        // stays on the request.
        phone.Until(() => phone.Dialogs.Contains("[error] The number field is required when file is not present."), "refused");
        Assert.IsType<SolicitacaoObito>(phone.Current);
        // A refusal holding only a message (A no longer names B) is shown as well.
        lock (phone.Store) anjo.email = "other@example.com";
        phone.Ui(() => { pedido.CertObito = "1"; pedido.EnviarCommand.Execute(null); });
        phone.Until(() => phone.Dialogs.Contains("[error] Usuário não encontrado"), "refused by message");
        lock (phone.Store) anjo.email = "Bela@example.com";
        phone.Ui(() => pedido.CancelCommand.Execute(null));
        phone.Until(() => phone.Current is HomeTabbed, "request cancelled");

        // A's lifebox holds only the shared secret, blocked; tapping it asks for the certificate, which is sent.
        phone.Ui(() => App.NavigationPage.PushAsync(new LifeboxPage(usuario)));
        // ListaSegredos stays null until the load finishes, so the wait checks the page and the
        // list together.
        phone.Until(() => phone.Current is LifeboxPage p && ((LifeboxViewModel)p.BindingContext).ListaSegredos != null, "lifebox loaded");
        var caixa = phone.Ui(() => (LifeboxViewModel)phone.Current.BindingContext);
        // Diary names no angel, so only Letter comes back, still blocked while A is alive.
        Assert.Equal(new[] { ("Letter", "blocked") }, caixa.ListaSegredos.Select(s => (s.name, s.status)));
        phone.Ui(() => phone.Current.FindByName<ListView>("SecretsListView").NotifyRowTapped(0));
        phone.Until(() => phone.Current is SolicitacaoObito, "certificate request from the blocked secret");
        pedido = phone.Ui(() => (SolicitacaoObitoViewModel)phone.Current.BindingContext);
        // The picker reads the path given to Console.SetIn; FileName keeps only its last segment.
        phone.Ui(() => { pedido.CertObito = "123456"; pedido.PickFileCommand.Execute(null); });
        phone.Until(() => pedido.FileName == "cert.pdf", "file picked");
        phone.Ui(() => pedido.EnviarCommand.Execute(null));
        phone.Until(() => phone.Current is ConfirmacaoEnvio, "request sent");
        lock (phone.Store)
        {
            var recebido = phone.Store.Certificates.Single();
            Assert.Equal((a.uuid, "123456"), (recebido.user_uuid, recebido.number));
            // The certificate's file field is a path whose last segment keys Store.Files, where
            // the uploaded bytes must match.
            Assert.Equal(new byte[] { 7, 8, 9 }, phone.Store.Files[recebido.file.Split('/').Last()].bytes);
            // The test expects an accepted certificate to mark A dead, which is what unlocks the
            // secret below.
            Assert.NotNull(a.dead_at);
        }

        // Back on the tab, A has no lock; A's secret opens read-only with its lines.
        phone.Ui(() => App.NavigationPage.PopAsync());
        phone.Until(() => phone.Current is HomeTabbed, "back on the tabs");
        // The tab is refreshed by hand after popping before its rows are checked.
        phone.Ui(() => lista.RefreshingUserList());
        // Item1 of Row is the lock image's visibility.
        phone.Until(() => lista.UserList.Single().dead_at != null && !Row().Item1, "A shown dead, no lock");
        phone.Ui(() => list.NotifyRowTapped(0));
        phone.Until(() => phone.Current is LifeboxPage p && ((LifeboxViewModel)p.BindingContext).ListaSegredos?.Count == 1, "lifebox opened");
        Assert.Equal("active", phone.Ui(() => ((LifeboxViewModel)phone.Current.BindingContext).ListaSegredos[0].status));
        phone.Ui(() => phone.Current.FindByName<ListView>("SecretsListView").NotifyRowTapped(0));
        phone.Until(() => phone.Current is NewSecretPage p && ((DetalheSegredoViewModel)p.BindingContext).SegredosLinha?.Count == 2, "secret opened");
        var lido = phone.Ui(() => (DetalheSegredoViewModel)phone.Current.BindingContext);
        // IsEditable false and no toolbar items mean the angel gets the secret read-only.
        Assert.Equal(("Letter", false, 0), (lido.SegredoAtual.name, lido.IsEditable, phone.Current.ToolbarItems.Count));
        Assert.Equal(new[] { ("first", true), ("second", true) }, lido.SegredosLinha.Select(l => (l.Mensagem, l.SomenteLeitura)));
    }
}
