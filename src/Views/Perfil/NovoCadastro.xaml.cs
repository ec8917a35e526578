/*
 * Walks the user through the sign-up form by moving focus to the next field and scrolling it into
 * view each time a field's Completed handler runs, in the order SobrenomeField, CPFField,
 * EnderecoField, EmailField, TelField, PasswordField.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AfterLife.CustomControllers;

namespace AfterLife.Views.Perfil
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NovoCadastro : ContentPage
	{
		public NovoCadastro()
		{
			InitializeComponent();
            // Hides the navigation bar for this page only.
            NavigationPage.SetHasNavigationBar(this, false);
        }

        void AutoScroll(Element element)
        {
            // The scroll is not awaited, so Focus and ForceLayout run while the animated scroll
            // may still be in progress.
            Scroll.ScrollToAsync(element, ScrollToPosition.MakeVisible, true);
            Scroll.Focus();
            Scroll.ForceLayout();
        }

        /// <summary>
        /// Starts the chain from the field before SobrenomeField.
        /// </summary>
        void Entry_OnCompleted(object sender, EventArgs e)
        {
            SobrenomeField.Focus();
            AutoScroll(SobrenomeField);
        }

        void SobrenomeField_OnCompleted(object sender, EventArgs e)
        {
            CPFField.Focus();
            AutoScroll(CPFField);
        }

        void CPFField_OnCompleted(object sender, EventArgs e)
        {
            EnderecoField.Focus();
            AutoScroll(EnderecoField);
        }

        void EnderecoField_OnCompleted(object sender, EventArgs e)
        {
            EmailField.Focus();
            AutoScroll(EmailField);
        }

        void EmailField_OnCompleted(object sender, EventArgs e)
        {
            TelField.Focus();
            AutoScroll(TelField);
        }

        void TelField_OnCompleted(object sender, EventArgs e)
        {
            // The chain ends at PasswordField within this class.
            PasswordField.Focus();
            AutoScroll(PasswordField);
        }
   
 
    }
}
