using System.Windows.Input;
using AfterLife.Helpers;
using Xamarin.Forms;

namespace AfterLife.Models.Steps
{
    /// <summary>
    /// One page of the intro steps. EnviarCommand, the start button shown on the last step, closes
    /// the intro that App pushes modally over the login page.
    /// </summary>
    public class StepModel : ObservableObject
    {
        public Color TextColor { get; set; }
        public Color BackgroundColor { get; set; }
        public string NomeLogo { get; set; }
        public string TextoUm { get; set; }
        public string TextoDois { get; set; }
        public string TextoTres { get; set; }
        public bool ShowStartButton { get; set; }

        public ICommand EnviarCommand { get; set; }

        public StepModel()
        {
            EnviarCommand = new Command(Enviar);
        }

        async void Enviar()
        {
            if (App.NavigationPage.Navigation.ModalStack.Count > 0)
                await App.NavigationPage.Navigation.PopModalAsync();
        }
    }
}
