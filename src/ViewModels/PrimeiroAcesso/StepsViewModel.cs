/*
 * Builds the fixed sequence of first-access step slides shown to a new user: the constructor fills
 * ListaPassos with four StepModel entries, and each entry pairs a text color, a background color,
 * a logo image and a three-word phrase. Only the last entry sets ShowStartButton, so the start
 * action appears on the final slide alone.
 */
using AfterLife.Helpers;
using AfterLife.Models.Steps;
using Xamarin.Forms;

namespace AfterLife.ViewModels.PrimeiroAcesso
{
    public class StepsViewModel : ObservableObject
    {
        public ObservableRangeCollection<StepModel> ListaPassos { get; set; }

        /// <summary>
        /// Not assigned anywhere in this class; it holds whatever a caller stores in it.
        /// </summary>
        public string FirebaseToken { get; set; }

        public StepsViewModel()
        {

            // The order of the Add calls below is the order in which the steps appear.
            ListaPassos = new ObservableRangeCollection<StepModel>();

            ListaPassos.Add(new StepModel()
            {
                TextColor = Color.FromHex("#00ccff"),
                BackgroundColor = Color.White,
                NomeLogo = "logo_azul.png",
                TextoUm = "Crie",
                TextoDois = "seu",
                TextoTres = "perfil",
            });

            ListaPassos.Add(new StepModel()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#b3b3b3"),
                NomeLogo = "logo.png",
                TextoUm = "Encontre",
                TextoDois = "seus",
                TextoTres = "anjos",
            });

            ListaPassos.Add(new StepModel()
            {
                TextColor = Color.White,
                BackgroundColor = Color.Black,
                NomeLogo = "logo.png",
                TextoUm = "Salve",
                TextoDois = "seus",
                TextoTres = "segredos",
            });

            // This is the only step that turns on ShowStartButton; the three before it leave it at
            // its default.
            ListaPassos.Add(new StepModel()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#00ccff"),
                NomeLogo = "logo.png",
                TextoUm = "Viva",
                TextoDois = "sem",
                TextoTres = "medo!",
                ShowStartButton = true
            });

        }
    }
}
