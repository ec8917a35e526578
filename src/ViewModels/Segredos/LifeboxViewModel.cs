/*
 * Loads the saved secrets of one chosen user into ListaSegredos. Callers must set
 * UsuarioSelecionado first, because every load reads its uuid. RefreshingSecrets switches the
 * bound ListView's pull-to-refresh indicator on and off around the fetch, while Carregar only
 * fetches. Both run LifeboxBackend.GetAll on a worker thread, replace the whole collection and
 * then raise ListaSegredos so that bindings pick up the new instance.
 */
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Segredos
{
    public class LifeboxViewModel : ObservableObject
    {
        public ObservableRangeCollection<SegredoModel> ListaSegredos { get; set; }
        /// <summary>
        /// Optional; when it is set, its IsRefreshing flag is switched on during a refresh and off
        /// afterwards.
        /// </summary>
        public ListView ListViewSecrets { get; set; }

        public Models.Usuario.UsuarioModel UsuarioSelecionado { get; set; }

        public async void RefreshingSecrets()
        {
            try
            {
                if (ListViewSecrets != null)
                    ListViewSecrets.IsRefreshing = true;

                await Task.Run(() =>
                {
                    // The collection is replaced rather than filled, so the view updates only
                    // through the change event raised after the await.
                    ListaSegredos = new ObservableRangeCollection<SegredoModel>(LifeboxBackend.GetAll(UsuarioSelecionado.uuid));
                });

                OnPropertyChanged("ListaSegredos");
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (ListViewSecrets != null)
                        ListViewSecrets.IsRefreshing = false;
                });
            }
            catch (Exception)
            {
                // On failure the indicator is cleared and the previous list stays in place.
                if (ListViewSecrets != null)
                    ListViewSecrets.IsRefreshing = false;
            }
        }


        public async void Carregar()
        {
            await Task.Run(() =>
            {
                // This is the same fetch as RefreshingSecrets, but it leaves the refresh indicator
                // alone.
                ListaSegredos = new ObservableRangeCollection<SegredoModel>(LifeboxBackend.GetAll(UsuarioSelecionado.uuid));
            });

            OnPropertyChanged("ListaSegredos");
        }

        public LifeboxViewModel()
        {

        }

        void CarregarItensDaLista()
        {
            ListaSegredos = new ObservableRangeCollection<SegredoModel>(LifeboxBackend.GetAll(UsuarioSelecionado.uuid));
        }

        void CancelRefreshing()
        {
            if (ListViewSecrets != null)
                ListViewSecrets.IsRefreshing = false;
        }

        void GetMenuList()
        {
            ListaSegredos = new ObservableRangeCollection<SegredoModel>(LifeboxBackend.GetAll(UsuarioSelecionado.uuid));
        }
    }
}
