using Xamarin.Forms;

namespace AfterLife.Views.Liberacao
{
    /// <summary>
    /// Shown after a death certificate is sent: says the request was sent. Back returns to the
    /// root, since the stack was cleared before this page was pushed.
    /// </summary>
    public class ConfirmacaoEnvio : ContentPage
    {
        public ConfirmacaoEnvio()
        {
            Title = "Lifebox";
            BackgroundColor = Color.FromHex("#00CCFF");
            Content = new StackLayout
            {
                Padding = new Thickness(30),
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new Label { Text = "Request sent", TextColor = Color.White, FontSize = 20, HorizontalTextAlignment = TextAlignment.Center },
                    new Label { Text = "Your death certificate request was sent.", TextColor = Color.White, FontSize = 15, HorizontalTextAlignment = TextAlignment.Center },
                }
            };
        }
    }
}
