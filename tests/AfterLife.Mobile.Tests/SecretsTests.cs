/*
 * Drives the Secrets tab end to end. Each test signs in a fresh user through SignIn, which also
 * sets the user field that Seed needs, then seeds secrets into the shared Store or builds them
 * through the view models, saves them and reads them back. Dialog questions take their answers
 * from the answer string, one line per question in the order asked, and file pickers read paths
 * from Console input. Those strings must therefore match the exact sequence of prompts. Open
 * reloads the list before tapping so that seeded secrets appear, and Save presses the Save toolbar
 * item and waits for the home tabs.
 */
using AfterLife.Models.Segredo;
using AfterLife.ViewModels.Angels;
using AfterLife.ViewModels.Mapa;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Angels;
using AfterLife.Views.Home;
using AfterLife.Views.Maps;
using AfterLife.Views.Secrets;
using AfterLife.Views.Secrets.Novo;
using ApiServer;
using FAB.Forms;
using Xamarin.Forms;
using Xunit;

namespace AfterLife.Mobile.Tests;

/// <summary>The Secrets tab: secrets and their lines through the app's view models, against the API stand-in.</summary>
[Collection(nameof(Phone))]
public partial class SecretsTests
{
    readonly Phone phone;
    /// <summary>
    /// Set by each SignIn and read by Seed, so SignIn must run first in a test.
    /// </summary>
    User user;

    public SecretsTests(Phone phone) => this.phone = phone;

    /// <summary>Signs a new user in (dialogs answered by the given lines, pickers by the host's input) and returns the Secrets tab.</summary>
    SecretsPage SignIn(string email, string answers = "", string picks = "")
    {
        user = phone.AddUser(email, "pw");
        // Set before Start so each picker reads the next line, one path per pick.
        Console.SetIn(new StringReader(picks));
        phone.Start(answers);
        var home = phone.SignIn(email);
        return phone.Ui(() => home.Children.OfType<TabbedSecretsPage>().Single().Children.OfType<SecretsPage>().Single());
    }

    static SecretsViewModel Lista(SecretsPage page) => (SecretsViewModel)page.BindingContext;

    Secret Seed(string name, params string[] lines)
    {
        var secret = new Secret { owner = user.uuid, name = name, description = "d" };
        // Orders start at 1, the same numbering a save produces.
        for (var i = 0; i < lines.Length; i++) secret.messages.Add(new Message { type = "text", content = lines[i], order = i + 1 });
        lock (phone.Store) phone.Store.Secrets.Add(secret);
        return secret;
    }

    /// <summary>Taps the n-th secret of the tab and waits for its lines.</summary>
    DetalheSegredoViewModel Open(SecretsPage page, int n, int lines)
    {
        // Seeded secrets exist only in the Store; the tab lists them after this reload.
        phone.Ui(() => Lista(page).RefreshingSecrets());
        phone.Until(() => Lista(page).ListaSegredos?.Count > n, "secret listed");
        phone.Ui(() => page.FindByName<ListView>("SecretsListView").NotifyRowTapped(n));
        // Lines arrive after the page opens, so the wait is for the exact count.
        phone.Until(() => phone.Current is NewSecretPage p && ((DetalheSegredoViewModel)p.BindingContext).SegredosLinha.Count == lines, "secret opened");
        return Detalhe;
    }

    /// <summary>
    /// Read from whatever page is on top at the time, so it only makes sense while a NewSecretPage
    /// is current.
    /// </summary>
    DetalheSegredoViewModel Detalhe => (DetalheSegredoViewModel)phone.Current.BindingContext;

    void Save()
    {
        // Found by its text; Single fails if the toolbar has no Save item or several.
        phone.Ui(() => ((IMenuItemController)phone.Current.ToolbarItems.Single(t => t.Text == "Save")).Activate());
        phone.Until(() => phone.Current is HomeTabbed, "saved and back on the tabs");
    }

    [Fact]
    public void A_secret_with_every_kind_of_line_is_created_read_back_edited_and_read_back_again()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var (cover, photo, notes) = (Path.Combine(dir, "cover.png"), Path.Combine(dir, "photo.png"), Path.Combine(dir, "notes.txt"));
        File.WriteAllBytes(cover, [1, 2, 3]);
        File.WriteAllBytes(photo, [4, 5, 6]);
        File.WriteAllText(notes, "my notes");
        // Action sheets: Photo gallery, Document, Angels; later Edit message (with its prompt) and Delete Message.
        var page = SignIn("sara@example.com", "1\n2\n3\n2\nfirst line, changed\n3\n", $"{cover}\n{photo}\n{notes}\n");
        lock (phone.Store)
            foreach (var name in new[] { "Rui", "Lia", "Teo" })
                phone.Store.Angels.Add(new Angel { owner = user.uuid, first_name = name, email = $"{name}@example.com" });

        phone.Ui(() => page.FindByName<FloatingActionButton>("btnNewSecret").SendClicked());
        // A new secret starts with all three seeded angels allowed.
        phone.Until(() => phone.Current is NewSecretPage && Detalhe.SegredoAtual.AnjosPermitidos.Count == 3, "new secret page, every angel allowed");
        var novo = (NewSecretPage)phone.Current;
        var vm = Detalhe;
        phone.Ui(() =>
        {
            vm.SegredoAtual.name = "Letter";
            vm.SegredoAtual.description = "For my family";
            vm.UploadImageCommand.Execute(null);
            foreach (var text in new[] { "first line", "second line" })
            {
                vm.MsgEntry = text;
                vm.NovaLinhaTexto();
            }
            vm.PlusCommand.Execute(null);
            // Recording runs about 1.1 s before the stop, so the audio file holds more than its
            // header.
            novo.RecordAudio(null, EventArgs.Empty);
        });
        Thread.Sleep(1100);
        phone.Ui(() => novo.StopConfirmAudio(null, EventArgs.Empty));
        // Four lines: two of text, the photo and the recording.
        phone.Until(() => vm.SegredosLinha.Count == 4, "image and audio lines");
        phone.Ui(() => vm.PlusCommand.Execute(null));
        phone.Until(() => vm.SegredosLinha.Count == 5, "file line");
        phone.Ui(() => vm.PlusCommand.Execute(null));
        phone.Until(() => phone.Current is SelectAngels s && ((SelectAngelsViewModel)s.BindingContext).ListaAnjos?.Count(a => a.Selecionado) == 3, "angels listed, all ticked");
        phone.Ui(() =>
        {
            var select = (SelectAngels)phone.Current;
            var lia = ((SelectAngelsViewModel)select.BindingContext).ListaAnjos.Single(a => a.first_name.StartsWith("Lia"));
            // Selecting Lia, who starts ticked, unticks her, so the stored angels below are Rui
            // and Teo.
            select.FindByName<ListView>("ListaConvite").SelectedItem = lia;
            ((SelectAngelsViewModel)select.BindingContext).EnviarCommand.Execute(null);
        });
        phone.Until(() => phone.Current is NewSecretPage, "back from the angels");
        Save();

        lock (phone.Store)
        {
            var secret = phone.Store.Secrets.Single(s => s.owner == user.uuid);
            Assert.Equal(("Letter", "For my family"), (secret.name, secret.description));
            Assert.Equal(new[] { "Rui", "Teo" }, phone.Store.Angels.Where(a => secret.angel_uuids.Contains(a.uuid)).Select(a => a.first_name));
            // The cover from UploadImageCommand is kept as the secret's image, not as a line.
            Assert.NotNull(secret.image);
            // The audio line is stored with type "file", like the document.
            Assert.Equal(new[] { "text", "text", "image", "file", "file" }, secret.messages.Select(m => m.type));
            Assert.Equal(new int?[] { 1, 2, 3, 4, 5 }, secret.messages.Select(m => m.order));
        }

        var lido = Open(page, 0, 5);
        var linhas = lido.SegredosLinha.ToList();
        Assert.Equal(("Letter", "first line", "second line"), (lido.SegredoAtual.name, linhas[0].Mensagem, linhas[1].Mensagem));
        // The image line holds the gallery photo's bytes, not the cover's.
        Assert.Equal(new byte[] { 4, 5, 6 }, File.ReadAllBytes(linhas[2].ImageUrl));
        Assert.EndsWith("audio.wav", linhas[3].AudioPath);
        // Longer than a 44-byte WAV header alone, so recorded samples were written.
        Assert.True(new FileInfo(linhas[3].AudioPath).Length > 44);
        Assert.Equal(("notes.txt", "my notes"), (linhas[4].FileName, File.ReadAllText(linhas[4].UrlDownload)));

        // Tapping the image line opens it full screen.
        phone.Ui(() => phone.Current.FindByName<ListView>("SecretsListView").NotifyRowTapped(2));
        phone.Until(() => phone.Current is ImageVisualizer, "image shown");
        Assert.Equal(linhas[2].ImageUrl, phone.Ui(() => ((ImageVisualizerModel)phone.Current.BindingContext).ImageUrl));
        phone.Ui(() => App.NavigationPage.PopAsync());
        phone.Until(() => phone.Current is NewSecretPage, "back on the secret");

        phone.Ui(() =>
        {
            // The answer "2" and the prompt edit the first line, and "3" deletes the second. After
            // saving, the lines are the changed text, image, audio, file and the new third line.
            linhas[0].MenuContextMessageCommand.Execute(null);
            linhas[1].MenuContextMessageCommand.Execute(null);
            lido.MsgEntry = "third line";
            lido.NovaLinhaTexto();
        });
        Save();

        var relido = Open(page, 0, 5).SegredosLinha.ToList();
        Assert.Equal(new[] { "first line, changed", null, null, null, "third line" }, relido.Select(l => l.Mensagem));
        // With the second line gone, the image, audio and file lines each move up one place.
        Assert.Equal((true, true, true), (relido[1].ImageUrl != "", relido[2].AudioPath != null, relido[3].FileName == "notes.txt"));

        // Without network the secret opens with no lines and says why.
        phone.Ui(() => App.NavigationPage.PopAsync());
        // Offline stops the server for the tap and restarts it at the same address afterwards, so
        // the page checked below was loaded while the backend was down.
        phone.Offline(() =>
        {
            phone.Ui(() => page.FindByName<ListView>("SecretsListView").NotifyRowTapped(0));
            phone.Until(() => phone.Dialogs.Contains("[error] Ocorreu um erro ao carregar o segredo"), "no-network message");
        });
        Assert.Empty(phone.Ui(() => Detalhe.SegredosLinha));
    }

    [Fact]
    public void Saving_without_a_name_or_description_is_refused_with_the_apps_messages()
    {
        var page = SignIn("uma@example.com");
        phone.Ui(() => page.FindByName<FloatingActionButton>("btnNewSecret").SendClicked());
        phone.Until(() => phone.Current is NewSecretPage, "new secret page");
        // The first Save runs with no name and the second with only a name, so each validation
        // message appears once and nothing reaches the Store.
        phone.Ui(() => ((IMenuItemController)phone.Current.ToolbarItems.Single()).Activate());
        phone.Ui(() => Detalhe.SegredoAtual.name = "Only a name");
        phone.Ui(() => ((IMenuItemController)phone.Current.ToolbarItems.Single()).Activate());
        Assert.Contains("[alert] Informe um nome", phone.Dialogs);
        Assert.Contains("[alert] Informe uma descrição", phone.Dialogs);
        Assert.IsType<NewSecretPage>(phone.Current);
        lock (phone.Store) Assert.DoesNotContain(phone.Store.Secrets, s => s.owner == user.uuid);

        // Send on the angels page before its contacts arrive (the backend is held) goes back.
        lock (phone.Store)
        {
            phone.Ui(() => App.NavigationPage.PushAsync(new SelectAngels(Detalhe.SegredoAtual)));
            phone.Ui(() => ((SelectAngelsViewModel)phone.Current.BindingContext).EnviarCommand.Execute(null));
            phone.Until(() => phone.Current is NewSecretPage, "back on the secret");
        }
    }

    [Fact]
    public void A_line_locked_on_the_map_is_saved_with_its_place_and_opens_only_near_it()
    {
        // Device position the app reads; the answer "1" picks Lock by map location from the line
        // menu.
        Environment.SetEnvironmentVariable("AFTERLIFE_POSITION", "-23.5505, -46.6333");
        // Line menu: Lock by map location.
        var page = SignIn("vera@example.com", "1\n");
        var secret = Seed("Hidden", "under the tree");
        var linha = Open(page, 0, 1).SegredosLinha.Single();
        phone.Ui(() => linha.MenuContextMessageCommand.Execute(null));
        // A non-zero latitude shows the map has taken the device position.
        phone.Until(() => phone.Current is EscolherEnderecoBloqueioMap m && ((EscolherEnderecoBloqueioMapViewModel)m.BindingContext).SelectedPosition.Latitude != 0, "map on the device position");
        phone.Ui(() => ((EscolherEnderecoBloqueioMapViewModel)phone.Current.BindingContext).DoneCommand.Execute(null));
        phone.Until(() => phone.Current is NewSecretPage && linha.TemLocalizacaoInformada, "line locked");
        Save();
        // The seeded object lives in the Store, so after saving its first message carries the
        // chosen place.
        Assert.Equal((-23.5505, -46.6333), (secret.messages[0].latitude, secret.messages[0].longitude));

        // Read-only, as an angel opens it: far away (about 1 km) it stays locked, 10 m away it opens.
        phone.Ui(() => App.NavigationPage.PushAsync(new NewSecretPage(Lista(page).ListaSegredos[0], false)));
        phone.Until(() => phone.Current is NewSecretPage && Detalhe.SegredosLinha.Count == 1, "opened read-only");
        var lida = Detalhe.SegredosLinha.Single();
        // Marked locked by hand so the location checks below start from a locked line.
        lida.BloqueadoPorLocalizacao = true;
        Assert.True(lida.BloqueadoPorLocalizacaoESomenteLeitura);
        // 0.009° of latitude is about 1 km (one degree is roughly 111 km), so the line stays
        // locked and directions are opened instead.
        Environment.SetEnvironmentVariable("AFTERLIFE_POSITION", "-23.5595, -46.6333");
        // Console output is captured to catch the "[open]" line with the place's coordinates, then
        // restored.
        var stdout = Console.Out;
        var opened = new StringWriter();
        Console.SetOut(opened);
        phone.Ui(() => lida.MostrarMapaDesbloqueio.Execute(null));
        phone.Until(() => opened.ToString().Contains("[open] ") && opened.ToString().Contains("-23.5505"), "driving directions to the place");
        Console.SetOut(stdout);
        Assert.True(phone.Ui(() => lida.BloqueadoPorLocalizacaoESomenteLeitura));
        // 0.0001° of latitude is about 11 m from the place, near enough to unlock.
        Environment.SetEnvironmentVariable("AFTERLIFE_POSITION", "-23.5506, -46.6333");
        phone.Ui(() => lida.MostrarMapaDesbloqueio.Execute(null));
        phone.Until(() => !lida.BloqueadoPorLocalizacaoESomenteLeitura, "unlocked near the place");
        // Cleared so later tests in the same process do not inherit the position.
        Environment.SetEnvironmentVariable("AFTERLIFE_POSITION", null);
    }

    [Fact]
    public void Lines_are_numbered_after_the_last_and_reordering_renumbers_them_from_zero()
    {
        // Built on the UI thread with no page, to test the numbering alone.
        var vm = phone.Ui(() => new DetalheSegredoViewModel());
        phone.Ui(() =>
        {
            // Each new line gets the last Sequencia plus one: 1, 2, 3.
            foreach (var text in new[] { "a", "b", "c" }) vm.NovaLinhaTexto(text);
        });
        Assert.Equal(new[] { 1, 2, 3 }, vm.SegredosLinha.Select(l => l.Sequencia));
        vm.SegredosLinha[0].Sequencia = 5;
        vm.SegredosLinha[1].Sequencia = 2;
        vm.SegredosLinha[2].Sequencia = 9;
        // ReorderList sorts by Sequencia and renumbers from 0: b (2) becomes 0, a (5) becomes 1
        // and c (9) becomes 2.
        phone.Ui(() => vm.SegredosLinha[0].ReorderList());
        Assert.Equal(new[] { ("b", 0), ("a", 1), ("c", 2) }, vm.SegredosLinha.Select(l => (l.Mensagem, l.Sequencia)));
        phone.Ui(() => vm.NovaLinhaTexto("d"));
        // The last number is 2 after renumbering, so d gets 3.
        Assert.Equal(3, vm.SegredosLinha.Last().Sequencia);

        // Play on a second audio line while the first plays: the second plays, then pauses.
        var wav = Path.GetTempFileName();
        var header = new byte[44];
        (header[28], header[40]) = (1, 100);
        File.WriteAllBytes(wav, header);
        var (a, b) = phone.Ui(() => (new SegredoLinhaModel { AudioPath = wav }, new SegredoLinhaModel { AudioPath = wav }));
        // Taps a, then b, then b again: a plays, b plays, then b pauses. The expected state is
        // always the opposite of the line's state before the tap.
        foreach (var linha in new[] { a, b, b })
        {
            var tocando = !linha.IsPlaying;
            phone.Ui(() => linha.ReproducePauseCommand.Execute(null));
            phone.Until(() => linha.IsPlaying == tocando, "play or pause");
        }
    }
}
