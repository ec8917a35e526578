/*
 * Runs the add/edit form for an angel contact: the form binds to Anjo, SalvarAnjoCommand checks
 * the fields and sends the model to AngelBackend, and DeleteAngelCommand asks for confirmation
 * before deleting it. A new instance starts in add mode with an empty model, and SetarAnjoEdicao
 * switches it to an existing model. Backend calls run on a worker task, while dialog updates and
 * navigation are posted to the main thread. On success the form page is popped and the Angels tab
 * of the HomeTabbed page underneath is told to reload its list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using AfterLife.API;
using AfterLife.Helpers;
using AfterLife.Models.Anjo;
using AfterLife.Views.Angels;
using AfterLife.Views.Home;
using Xamarin.Forms;
using AfterLife.ViewModels.Angels;

namespace AfterLife.ViewModels.Angels
{
    public class AngelAddViewModel : ObservableObject
    {
        /// <summary>
        /// SetarAnjoEdicao replaces this model and raises the change notification itself, because
        /// this setter raises none.
        /// </summary>
        public AnjoModel Anjo { get; set; }
        /// <summary>
        /// Only chooses the loading text ("Editando" or "Inserindo"). Whether the backend adds or
        /// edits depends on Anjo.uuid.
        /// </summary>
        public bool IsEditing { get; set; }
        public ICommand SalvarAnjoCommand { get; set; }
        public ICommand DeleteAngelCommand { get; set; }

        public AngelAddViewModel()
        {
            Anjo = new AnjoModel();

            SalvarAnjoCommand = new Command(NovoAnjo);
            IsEditing = false;
            OnPropertyChanged("IsEditing");
            DeleteAngelCommand = new Command(DeleteAngel);

        }

        private void DeleteAngel()
        {
            // Confirm shows the dialog and passes the user's choice to OnDelete through OnAction.
            UserDialogs.Instance.Confirm(new ConfirmConfig()
                                         {
                                             Message = "Tem certeza que deseja deletar o anjo?",
                                             CancelText = "Cancelar",
                                             OkText = "Sim, deletar",
                                             Title = "Atenção",
                                             OnAction = OnDelete
                                         });
        }

        private async void OnDelete(bool ok)
        {
            // A false value means the user cancelled, so nothing is sent.
            if (!ok)
            {
                return;
            }
            IUserDialogs userDialog = UserDialogs.Instance;
            try
            {
                userDialog.ShowLoading("Deletando");
                // The backend call runs off the main thread, and each UI step inside is posted
                // back with BeginInvokeOnMainThread.
                await Task.Run(() =>
                {
                    string retorno = "";


                    retorno = AngelBackend.DeletarAnjo(Anjo);
                    // Any reply that doesn't contain "sucesso", in any letter case, is shown to
                    // the user as the error text for 3000 ms.
                    if (!retorno.ToLower().Contains("sucesso"))
                    {
                        // first_name still holds the full name (nothing split it here), so it is
                        // left as the form shows it.
                        Device.BeginInvokeOnMainThread(() =>
                                                       {
                                                           userDialog.HideLoading();
                                                           userDialog.ShowError(retorno, 3000);
                                                       });
                    }
                    else
                    {
                        userDialog.HideLoading();
                        Device.BeginInvokeOnMainThread(async () =>
                                                       {
                                                           // After the pop, the current page is expected to be
                                                           // HomeTabbed. The ?. steps skip the reload when
                                                           // there is no AngelsPage tab or its binding context
                                                           // isn't an AngelsViewModel.
                                                           await App.NavigationPage.PopAsync();
                                                           ((App.NavigationPage.CurrentPage as HomeTabbed).Children.FirstOrDefault(a => a.GetType() == typeof (AngelsPage))?.BindingContext as AngelsViewModel)?.RefreshCommand.Execute(null);
                                                       });
                    }
                });
            }
            catch (Exception)
            {
                // Reached when ShowLoading or the worker task throws, such as a failed backend
                // call. A generic message is shown for 2000 ms.
                userDialog.HideLoading();
                userDialog.ShowError("Ocorreu um erro ao deletar o anjo. Verifique sua conexão e tente novamente", 2000);
            }
        }

        private async void NovoAnjo()
        {
            IUserDialogs userDialog = UserDialogs.Instance;

            // The checks run in this order and stop at the first one that fails, so only one alert
            // is shown per attempt.
            if (string.IsNullOrEmpty(Anjo.email))
            {
                userDialog.Alert("Informe um e-mail");
                return;
            }

            if (string.IsNullOrEmpty(Anjo.first_name))
            {
                userDialog.Alert("Informe um nome");
                return;
            }

            if (string.IsNullOrEmpty(Anjo.phone))
            {
                userDialog.Alert("Informe um telefone");
                return;
            }

            // A last name is needed only when first_name holds no space. "Ana" with an empty
            // last_name is rejected, while "Ana Souza" passes and is split below.
            if (string.IsNullOrEmpty(Anjo.last_name) && !Anjo.first_name.Contains(" "))
            {
                userDialog.Alert("Informe um sobrenome");
                return;
            }

            // Splits at the first space: "Ana Maria Souza" gives first_name "Ana" and last_name
            // "Maria Souza", the space itself dropped.
            if (Anjo.first_name.Contains(" "))
            {
                Anjo.last_name = Anjo.first_name.Substring(Anjo.first_name.IndexOf(" ", StringComparison.Ordinal) + 1);
                Anjo.first_name = Anjo.first_name.Substring(0, Anjo.first_name.IndexOf(" ", StringComparison.Ordinal));
            }

            try
            {
                if (IsEditing)
                    userDialog.ShowLoading("Editando");
                else
                    userDialog.ShowLoading("Inserindo");

                await Task.Factory.StartNew(() =>
                {
                    string retorno = "";


                    // Guid.Empty marks a contact that is not yet stored. Any other uuid is sent as
                    // an edit.
                    if (Anjo.uuid == Guid.Empty)
                    {
                        retorno = AngelBackend.AdicionarNovoAnjo(Anjo);
                    }
                    else
                    {
                        retorno = AngelBackend.EditarNovoJogo(Anjo);
                    }

                    // Unlike delete, saving succeeds only when the reply equals "success" exactly,
                    // ignoring letter case.
                    if (retorno.ToLower() != "success")
                    {
                        // Rejoins the split name so the form shows the full name again. "Ana" and
                        // "Maria Souza" become "Ana Maria Souza", and the next save splits it the
                        // same way.
                        Anjo.first_name = Anjo.first_name + " " + Anjo.last_name;
                        Device.BeginInvokeOnMainThread(() =>
                                                       {
                                                           userDialog.HideLoading();
                                                           userDialog.ShowError(retorno, 3000);
                                                       });
                    }
                    else
                    {
                        userDialog.HideLoading();
                        Device.BeginInvokeOnMainThread(async () =>
                                                       {
                                                           await App.NavigationPage.PopAsync();
                                                           (((App.NavigationPage.CurrentPage as HomeTabbed).Children.FirstOrDefault(a => a.GetType() == typeof (AngelsPage))?.BindingContext) as AngelsViewModel)?.RefreshCommand.Execute(null);
                                                       });
                    }
                });
            }
            catch (Exception)
            {
                userDialog.HideLoading();
                userDialog.ShowError("Ocorreu um erro ao inserir/editar o anjo. Verifique sua conexão e tente novamente", 2000);
            }
        }

        /// <summary>
        /// Puts the form in edit mode on an existing model. The two notifications make the bound
        /// form pick up both the new model and the new mode.
        /// </summary>
        public void SetarAnjoEdicao(AnjoModel anjoEdicao)
        {
            Anjo = anjoEdicao;
            IsEditing = true;
            OnPropertyChanged("Anjo");
            OnPropertyChanged("IsEditing");
        }
    }
}
