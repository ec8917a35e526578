/*
 * Loads all secrets from SegredoBackend into ListaSegredos and exposes IsEmpty for an empty-state
 * view. The constructor starts the first load at once. At that point ListViewSecrets has not been
 * assigned yet, so the first pass leaves the refresh indicator untouched. Later calls to
 * RefreshingSecrets fetch on a worker thread, swap in a new collection, raise both ListaSegredos
 * and IsEmpty, and clear the indicator.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Segredos
{
    public class SecretsViewModel : ObservableObject
    {
        public ObservableRangeCollection<SegredoModel> ListaSegredos { get; set; }
        public ICommand CancelMultiSelectionCommand { get; set; }
        public bool HeaderVisible { get; set; }
        public ListView ListViewSecrets { get; set; }

        public bool IsEmpty
        {
            get
            {
                // Returns true for a null list, before the first load finishes, as well as for a
                // list with no items.
                return (ListaSegredos == null || !ListaSegredos.Any());
            }
        }

        public SecretsViewModel()
        {
            RefreshingSecrets();
        }

        public async void RefreshingSecrets()
        {
            try
            {
                if (ListViewSecrets != null)
                    ListViewSecrets.IsRefreshing = true;

                await Task.Run(() =>
                {
                    ListaSegredos = new ObservableRangeCollection<SegredoModel>(SegredoBackend.GetAll());
                });

                OnPropertyChanged("ListaSegredos");
                // IsEmpty is computed from ListaSegredos, so its change has to be raised by hand
                // whenever the list is replaced.
                OnPropertyChanged("IsEmpty");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (ListViewSecrets != null)
                        ListViewSecrets.IsRefreshing = false;
                });
            }
            catch (Exception)
            {
                if (ListViewSecrets != null)
                    ListViewSecrets.IsRefreshing = false;
            }

            // This runs after both the success path and the failure path, so the indicator ends
            // off either way.
            if (ListViewSecrets != null)
                ListViewSecrets.IsRefreshing = false;
        }

        public void FocusOnList()
        {
            // Does nothing when no list view has been attached.
            ListViewSecrets?.Focus();
        }

        void GetMenuList()
        {
            ListaSegredos = new ObservableRangeCollection<SegredoModel>(SegredoBackend.GetAll());
        }

        void CancelRefreshing()
        {
            if (ListViewSecrets != null)
                ListViewSecrets.IsRefreshing = false;
        }
    }
}
