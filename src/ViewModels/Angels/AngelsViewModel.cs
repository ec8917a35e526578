/*
 * Holds the list of angel contacts shown on the Angels tab. The constructor starts a first load,
 * and RefreshCommand reloads the list while toggling the refresh indicator of AngelsListView,
 * which must be assigned first. RefreshAngels fetches the contacts on a worker task and swaps in a
 * new collection.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Anjo;
using Newtonsoft.Json;
using Xamarin.Forms;
using AfterLife.ViewModels.Angels;

namespace AfterLife.ViewModels.Angels
{
    public class AngelsViewModel : ObservableObject
    {
        public ObservableRangeCollection<AnjoModel> ListaAnjos { get; set; }

        public ICommand RefreshCommand { get; set; }

        public ListView AngelsListView { get; set; }

        public AngelsViewModel()
        {
            RefreshAngels();
            RefreshCommand = new Command(RefreshListView);
        }

        private void RefreshListView()
        {
            try
            {
                AngelsListView.IsRefreshing = true;

                RefreshAngels();

                AngelsListView.IsRefreshing = false;
            }
            catch (Exception)
            {
                AngelsListView.IsRefreshing = false;
            }
        }

        /// <summary>
        /// The list is replaced by a new collection instead of being refilled, so the notification
        /// below is needed for bindings to see it.
        /// </summary>
        public async void RefreshAngels()
        {
            try
            {
                await Task.Run(() => { ListaAnjos = new ObservableRangeCollection<AnjoModel>(AngelBackend.GetAll()); });
                OnPropertyChanged("ListaAnjos");
            }
            catch (Exception)
            {
                // As on the Secrets tab, a failed load keeps the list shown.
            }
        }
    }
}
