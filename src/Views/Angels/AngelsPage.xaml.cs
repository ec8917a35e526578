/*
 * Code-behind for a page listing angels: the constructor adds a lock toolbar item that calls
 * App.Deslogar and hands the list view to the view model, and AngelAddPage opens empty from the
 * button or with the tapped AnjoModel.
 */
using System;
using AfterLife.Models.Anjo;
using AfterLife.ViewModels.Angels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace AfterLife.Views.Angels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AngelsPage : ContentPage
    {
        public AngelsPage()
        {
            // Must run first, since it creates AnjosListView, which the constructor passes on.
            InitializeComponent();

            ToolbarItems.Add(new ToolbarItem("", "cadeado", App.Deslogar));
            (BindingContext as AngelsViewModel).AngelsListView = this.AnjosListView;
        }

        void FabBtn_OnClicked(object sender, EventArgs e)
        {
            App.NavigationPage.PushAsync(new AngelAddPage(null));
        }

        void AnjosListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            App.NavigationPage.PushAsync(new AngelAddPage(e.Item as AnjoModel));

            // Clearing the selection lets the same row be tapped again.
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    ((ListView)sender).SelectedItem = null;
                });
        }
    }
}
