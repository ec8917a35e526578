/*
 * Lets the user tick which angel contacts may receive a secret. SegredoAtual must be set before
 * CarregarAnjos runs. The load fetches every contact on a worker task, then CompararJaSelecionados
 * ticks those already in the secret's AnjosPermitidos. EnviarCommand writes the ticked contacts
 * back into the secret and pops the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Anjo;
using AfterLife.Models.Segredo;
using Xamarin.Forms;
using AfterLife.ViewModels.Angels;

namespace AfterLife.ViewModels.Angels
{
    public class SelectAngelsViewModel : ObservableObject
    {
        public ObservableRangeCollection<AnjoModel> ListaAnjos { get; set; }
        public ICommand EnviarCommand { get; set; }
        /// <summary>
        /// CompararJaSelecionados reads this field directly, so it needs a secret with a non-null
        /// AnjosPermitidos list.
        /// </summary>
        private SegredoModel _segredoAtual;

        public SegredoModel SegredoAtual
        {
            get { return _segredoAtual; }
            set { _segredoAtual = value; }
        }

        /// <summary>
        /// The steps after the await run only once the fetch has finished, so the ticks are applied
        /// to the new list.
        /// </summary>
        public async void CarregarAnjos()
        {
            List<AnjoModel> lista = null;
            await Task.Run(() => { lista = AngelBackend.GetAll(); });

            ListaAnjos = new ObservableRangeCollection<AnjoModel>(lista);
            OnPropertyChanged("ListaAnjos");
            CompararJaSelecionados();
        }

        public SelectAngelsViewModel()
        {
            EnviarCommand = new Command(() =>
                                        {
                                            // Overwrites the allowed list with the currently
                                            // ticked contacts, so unticking one removes it. Before
                                            // the contacts are loaded nothing can be unticked.
                                            if (ListaAnjos != null)
                                                SegredoAtual.AnjosPermitidos = ListaAnjos.Where(a => a.Selecionado).ToList();
                                            // Pops the page even when nothing was loaded, and the
                                            // secret's list then stays unchanged.
                                            App.NavigationPage.PopAsync();
                                        });
        }

        /// <summary>
        /// Contacts are matched by uuid, so a contact is ticked even when the secret holds a
        /// different object for it. This method only sets ticks and never clears them.
        /// </summary>
        public void CompararJaSelecionados()
        {
            if (ListaAnjos == null)
                return;

            foreach (AnjoModel anjo in ListaAnjos)
            {
                if (_segredoAtual.AnjosPermitidos.Any(a => a.uuid == anjo.uuid))
                {
                    anjo.Selecionado = true;
                }
            }
        }
    }
}
