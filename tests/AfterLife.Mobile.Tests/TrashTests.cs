/*
 * Extends SecretsTests with tests of the Trash tab. Secrets reach the trash either through their
 * own menu or by being seeded with status "trashed". The trash's floating button then opens an
 * action sheet, and the answer line chosen there decides between recovery, selective deletion and
 * emptying. Pick opens the sheet and taps rows, ConfirmButtonCommand acts on the ticked rows, and
 * the Store is checked for the result.
 */
using AfterLife.ViewModels.Trash;
using AfterLife.Views.Home;
using AfterLife.Views.Secrets;
using AfterLife.Views.Trash;
using ApiServer;
using FAB.Forms;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xunit;
using SelectionMode = Syncfusion.ListView.XForms.SelectionMode;

namespace AfterLife.Mobile.Tests;

/// <summary>The Trash tab through TrashViewModel and its page, against the API stand-in; secrets are made as in SecretsTests.</summary>
public partial class SecretsTests
{
    /// <summary>
    /// Read from the current page, so this works only while the home tabs are on top.
    /// </summary>
    TrashPage Trash => phone.Ui(() => ((HomeTabbed)phone.Current).Children.OfType<TrashPage>().Single());
    static TrashViewModel Lixeira(TrashPage page) => (TrashViewModel)page.BindingContext;

    /// <summary>Opens the trash's action sheet (answered by the next dialog line) and taps the named secrets' rows.</summary>
    void Pick(TrashPage page, params string[] names) => phone.Ui(() =>
    {
        page.FindByName<FloatingActionButton>("btnCheckTrash").SendClicked();
        foreach (var name in names)
            page.FindByName<SfListView>("InactiveSecretsListView").Tap(Lixeira(page).ListaSegredos.Single(s => s.name == name));
    });

    string[] Names(TrashPage page) => phone.Ui(() => Lixeira(page).ListaSegredos.Select(s => s.name).ToArray());

    void Trashed(params string[] names)
    {
        // The status is set on the Store's object after Seed adds it, and the trash lists it after
        // RefreshPage.
        foreach (var name in names) Seed(name).status = "trashed";
        phone.Ui(() => Lixeira(Trash).RefreshPage());
        phone.Until(() => Lixeira(Trash).ListaSegredos?.Count == names.Length, "trash listed");
    }

    [Fact]
    public void Secrets_moved_to_the_trash_are_listed_there_and_a_restored_one_is_back_in_Secrets()
    {
        // Three times Move to trash and yes; then the trash's Recovery.
        var page = SignIn("nina@example.com", "4\ny\n4\ny\n4\ny\n3\n");
        foreach (var name in new[] { "Will", "Letter", "Diary" }) Seed(name, "a line");
        for (var left = 2; left >= 0; left--)
        {
            // Always opens the first row, until none is left.
            var vm = Open(page, 0, 1);
            phone.Ui(() => vm.PlusCommand.Execute(null));
            phone.Until(() => phone.Current is HomeTabbed && (Lista(page).ListaSegredos?.Count ?? 0) == left, "moved to the trash");
        }
        Assert.True(phone.Ui(() => Lista(page).IsEmpty));
        var trash = Trash;
        phone.Until(() => Lixeira(trash).ListaSegredos?.Count == 3, "three in the trash");
        // The test expects the trash to list secrets in the order they were moved.
        Assert.Equal(new[] { "Will", "Letter", "Diary" }, Names(trash));

        Pick(trash, "Letter");
        // Recovery relabels the confirm button Restore and shows the header.
        Assert.Equal(("Restore", true), phone.Ui(() => (Lixeira(trash).ConfirmButtonLabel, Lixeira(trash).HeaderVisible)));
        phone.Ui(() => Lixeira(trash).ConfirmButtonCommand.Execute(null));
        phone.Until(() => Lixeira(trash).ListaSegredos.Count == 2 && Lista(page).ListaSegredos?.Count == 1, "restored");
        Assert.Equal(new[] { "Will", "Diary" }, Names(trash));
        Assert.Equal("Letter", Lista(page).ListaSegredos.Single().name);
        Assert.False(phone.Ui(() => Lixeira(trash).HeaderVisible));
        lock (phone.Store) Assert.Equal("active", phone.Store.Secrets.Single(s => s.owner == user.uuid && s.name == "Letter").status);
    }

    [Fact]
    public void Clean_selected_deletes_only_the_ticked_secret_for_good_and_with_none_ticked_changes_nothing()
    {
        // Clean selected, twice.
        SignIn("otto@example.com", "1\n1\n");
        Trashed("Will", "Letter", "Diary");
        var trash = Trash;
        var list = phone.Ui(() => trash.FindByName<SfListView>("InactiveSecretsListView"));

        Pick(trash);
        Assert.Equal(("Delete", SelectionMode.MultiSelect), phone.Ui(() => (Lixeira(trash).ConfirmButtonLabel, list.SelectionMode)));
        phone.Ui(() => Lixeira(trash).ConfirmButtonCommand.Execute(null));
        Assert.Equal(new[] { "Will", "Letter", "Diary" }, Names(trash));
        // With nothing ticked, confirming does nothing, not even the deleting progress dialog.
        Assert.DoesNotContain("Excluindo", phone.Dialogs);
        lock (phone.Store) Assert.Equal(3, phone.Store.Secrets.Count(s => s.owner == user.uuid));

        // Will is tapped twice and ends unticked, leaving only Diary selected.
        Pick(trash, "Diary", "Will", "Will");
        Assert.Equal(new[] { false, false, true }, phone.Ui(() => Lixeira(trash).ListaSegredos.Select(s => s.IsSelected).ToArray()));
        // The ticked row shows the tick image (an embedded resource) in multi-select.
        var tick = phone.Ui(() => ((Grid)((ContentView)((StackLayout)list.Content).Children[3]).Content).Children.OfType<Image>().Last());
        Assert.True(phone.Ui(() => tick.IsVisible));
        // A non-null stream shows the embedded image resource was found.
        using (var png = ((StreamImageSource)phone.Ui(() => tick.Source)).Stream(CancellationToken.None).Result) Assert.NotNull(png);

        phone.Ui(() => Lixeira(trash).ConfirmButtonCommand.Execute(null));
        phone.Until(() => Lixeira(trash).ListaSegredos.Count == 2, "deleted");
        Assert.Equal(new[] { "Will", "Letter" }, Names(trash));
        lock (phone.Store) Assert.DoesNotContain(phone.Store.Secrets, s => s.owner == user.uuid && s.name == "Diary");
    }

    [Fact]
    public void Clean_all_trash_deletes_every_trashed_secret_for_good()
    {
        // Clean all trash.
        var page = SignIn("pia@example.com", "2\n");
        Seed("Kept");
        Trashed("Will", "Letter");
        Pick(Trash);
        phone.Until(() => Lixeira(Trash).ListaSegredos.Count == 0, "trash emptied");
        // Kept was never trashed, so it is the only secret left.
        lock (phone.Store) Assert.Equal("Kept", phone.Store.Secrets.Single(s => s.owner == user.uuid).name);
    }
}
