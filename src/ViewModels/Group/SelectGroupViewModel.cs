/*
 * Lets the user pick a parent group for the SegredoModel held in SegredoAtual, or ask for a new
 * one, and then leaves the page. The list is filled in the constructor with four fixed entries.
 * Both actions write to SegredoAtual, so the caller must assign it first, and both end by popping
 * the navigation page.
 */
using System.Windows.Input;
using AfterLife.Helpers;
using AfterLife.Models.Segredo;
using Xamarin.Forms;

namespace AfterLife.ViewModels.Group
{
    public class SelectGroupViewModel:ObservableObject
    {

        public ObservableRangeCollection<SegredoModel> ListaGrupos { get; set; }

        public SegredoModel SegredoAtual { get; set; }

        public ICommand CreateNewGroup { get; set; }

        public SelectGroupViewModel()
        {
            ListaGrupos=new ObservableRangeCollection<SegredoModel>();
            CreateNewGroup=new Command(CreateNew);
            // The four groups are fixed in code, so the page shows these entries whatever the
            // user's data is.
            ListaGrupos.Add(new SegredoModel{created_at = "17/05/17",description = "Grupo 1",name = "Grupo 1",TipoModel = TipoModelEnum.Grupo});
            ListaGrupos.Add(new SegredoModel { created_at = "17/05/17", description = "Grupo 2", name = "Grupo 2", TipoModel = TipoModelEnum.Grupo });
            ListaGrupos.Add(new SegredoModel { created_at = "17/05/17", description = "Grupo 3", name = "Grupo 3", TipoModel = TipoModelEnum.Grupo });
            ListaGrupos.Add(new SegredoModel { created_at = "17/05/17", description = "Grupo 4", name = "Grupo 4", TipoModel = TipoModelEnum.Grupo });
        }

        private async void CreateNew()
        {
            // Only sets a flag on the shared SegredoAtual; the page below reads it once this page
            // is popped.
            SegredoAtual.CriarNovoGrupo = true;
            await App.NavigationPage.PopAsync();
        }

        public async void SetarGrupoEscolhido(SegredoModel grupo)
        {
            SegredoAtual.GrupoPai = grupo;
            await App.NavigationPage.PopAsync();
        }

    }
}
