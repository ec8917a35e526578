using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Home;
using AfterLife.Views.Secrets;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Trash
{
    /// <summary>
    /// Behind TrashPage: the trashed secrets, and the header whose confirm button restores the
    /// selected ones (IsSelected) or deletes them for good.
    /// </summary>
    public class TrashViewModel : ObservableObject
    {
        private bool _headerVisible;
        private bool _restaurar;

        public ObservableRangeCollection<SegredoModel> ListaSegredos { get; set; }
        public string ConfirmButtonLabel { get; set; }
        public Color FontColor { get; set; }
        public ICommand ConfirmButtonCommand { get; set; }
        /// <summary>Set by the page: switches its list in or out of multi-select.</summary>
        public Action ToggleSelect { get; set; }

        public bool HeaderVisible
        {
            get { return _headerVisible; }
            set
            {
                _headerVisible = value;
                OnPropertyChanged("HeaderVisible");
                OnPropertyChanged("HeaderSize");
            }
        }

        public double HeaderSize { get { return HeaderVisible ? 45 : 0; } }

        public TrashViewModel()
        {
            ConfirmButtonCommand = new Command(Confirmar);
            RefreshPage();
        }

        public void SetarHeaderExclusao()
        {
            _restaurar = false;
            ConfirmButtonLabel = "Delete";
            FontColor = Color.Red;
            OnPropertyChanged("ConfirmButtonLabel");
            OnPropertyChanged("FontColor");
            HeaderVisible = true;
        }

        public void SetarHeaderRestauracao()
        {
            _restaurar = true;
            ConfirmButtonLabel = "Restore";
            FontColor = Color.FromHex("#00CCFF");
            OnPropertyChanged("ConfirmButtonLabel");
            OnPropertyChanged("FontColor");
            HeaderVisible = true;
        }

        /// <summary>
        /// Acts on the selected secrets only; with none selected, nothing changes.
        /// </summary>
        async void Confirmar()
        {
            var selecionados = ListaSegredos?.Where(a => a.IsSelected).ToList();
            if (selecionados == null || !selecionados.Any())
                return;

            if (_restaurar)
                await Executar(selecionados, "Restaurando", SegredoInativoBackend.Restaurar);
            else
                await Executar(selecionados, "Excluindo", SegredoInativoBackend.Excluir);

            HeaderVisible = false;
            ToggleSelect?.Invoke();
            RefreshPage();

            // Restored secrets show again on the Secrets tab, as moving one to the trash refreshes
            // this tab.
            if (_restaurar)
                (((App.NavigationPage?.CurrentPage as HomeTabbed)?.Children.FirstOrDefault(a => a.GetType() == typeof(TabbedSecretsPage)) as TabbedSecretsPage)?.Children.FirstOrDefault(a => a.GetType() == typeof(SecretsPage))?.BindingContext as SecretsViewModel)?.RefreshingSecrets();
        }

        /// <summary>
        /// "Clean all trash": every trashed secret is deleted for good.
        /// </summary>
        public async void RemoverTodos()
        {
            var todos = ListaSegredos?.ToList();
            if (todos == null || !todos.Any())
                return;

            await Executar(todos, "Excluindo", SegredoInativoBackend.Excluir);
            RefreshPage();
        }

        /// <summary>
        /// Runs the backend call on each secret behind a loading dialog; a failure shows an error.
        /// </summary>
        async Task Executar(List<SegredoModel> segredos, string titulo, Action<SegredoModel> acao)
        {
            try
            {
                UserDialogs.Instance.ShowLoading(titulo);
                await Task.Run(() => segredos.ForEach(acao));
                UserDialogs.Instance.HideLoading();
            }
            catch (Exception)
            {
                UserDialogs.Instance.HideLoading();
                UserDialogs.Instance.ShowError("Ocorreu um erro. Tente novamente mais tarde", 2000);
            }
        }

        public async void RefreshPage()
        {
            try
            {
                await Task.Run(() =>
                {
                    ListaSegredos = new ObservableRangeCollection<SegredoModel>(SegredoInativoBackend.GetAll());
                });
                OnPropertyChanged("ListaSegredos");
            }
            catch (Exception)
            {
            }
        }
    }
}
