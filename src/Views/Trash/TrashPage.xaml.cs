/*
 * Code-behind for the trash list page that switches the SfListView between no selection and
 * multi-select and mirrors each selection change into SegredoModel.IsSelected. The list's
 * SelectionMode serves as the shared mode flag. Long-press, the action sheet, Cancel and the view
 * model all flip or reset it. The view model receives UpdateSelectionTempate as its ToggleSelect
 * delegate. Action sheet choices set the view model's header state or call RemoverTodos.
 */
using System;
using AfterLife.Models.Segredo;
using AfterLife.ViewModels.Trash;
using Syncfusion.ListView.XForms;
using Acr.UserDialogs;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ItemTappedEventArgs = Syncfusion.ListView.XForms.ItemTappedEventArgs;
using SelectionMode = Syncfusion.ListView.XForms.SelectionMode;

namespace AfterLife.Views.Trash
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrashPage : ContentPage
    {
        public TrashPage()
        {
            // The constructor casts BindingContext to TrashViewModel below, so it must already
            // hold one once InitializeComponent returns.
            InitializeComponent();
            Title = "Trash";
            ToolbarItems.Add(new ToolbarItem("", "cadeado", App.Deslogar));
            NavigationPage.SetHasNavigationBar(this, true);
            (BindingContext as TrashViewModel).ToggleSelect = UpdateSelectionTempate;
        }

        #region Eventos
        void ListView_OnSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            // IsSelected flags are updated only in multi-select mode. Changes made in other modes
            // leave the models untouched.
            if (InactiveSecretsListView.SelectionMode == SelectionMode.MultiSelect)
            {
                for (var i = 0; i < e.AddedItems.Count; i++)
                {
                    (e.AddedItems[i] as SegredoModel).IsSelected = true;
                }

                for (var i = 0; i < e.RemovedItems.Count; i++)
                {
                    (e.RemovedItems[i] as SegredoModel).IsSelected = false;
                }
            }
        }

        void ListView_ItemHolding(object sender, ItemHoldingEventArgs e)
        {
            // A long-press only enters multi-select mode. Holding again while in multi-select does
            // nothing, so leaving it goes through Cancel or ToggleSelect.
            if (InactiveSecretsListView.SelectionMode != SelectionMode.MultiSelect)
            {
                UpdateSelectionTempate();
            }
        }

        /// <summary>
        /// Entering multi-select clears SelectedItems and makes the highlight transparent. Leaving
        /// it restores the grey (228, 228, 228) highlight but keeps SelectedItems and the models'
        /// IsSelected flags as they were.
        /// </summary>
        private void UpdateSelectionTempate()
        {
            if (InactiveSecretsListView.SelectionMode != SelectionMode.MultiSelect)
            {
                InactiveSecretsListView.SelectionMode = SelectionMode.MultiSelect;
                InactiveSecretsListView.SelectionBackgroundColor = Color.Transparent;
                InactiveSecretsListView.SelectedItems.Clear();
            }
            else
            {
                InactiveSecretsListView.SelectionMode = SelectionMode.None;
                InactiveSecretsListView.SelectionBackgroundColor = Color.FromRgb(228, 228, 228);
            }
        }

        private void BtnCheckTrash_OnClicked(object sender, EventArgs e)
        {
            TrashViewModel model = BindingContext as TrashViewModel;

            var config = new ActionSheetConfig()
                .SetUseBottomSheet(true);

            // Both this action and Recovery switch to multi-select only when not already in it, so
            // choosing either while selecting keeps the current picks. Each icon is loaded
            // synchronously through .Result before the sheet opens.
            config.Add("Clean selected", ()=>
            {
                if (InactiveSecretsListView.SelectionMode != SelectionMode.MultiSelect)
                {
                   UpdateSelectionTempate();
                }
                model.HeaderVisible = true;
                model.SetarHeaderExclusao();
            }, BitmapLoader.Current.LoadFromResource("delete_selected.png", null, null).Result);
            config.Add("Clean all trash", ()=>
            {
                 model.RemoverTodos();
            }, BitmapLoader.Current.LoadFromResource("delete_all.png", null, null).Result);
            config.Add("Recovery", ()=>
            {
                model.SetarHeaderRestauracao();
                if (InactiveSecretsListView.SelectionMode != SelectionMode.MultiSelect)
                {
                    UpdateSelectionTempate();
                }
            }, BitmapLoader.Current.LoadFromResource("recovery.png", null, null).Result);
            config.SetCancel("Cancel");
            UserDialogs.Instance.ActionSheet(config);
        }

        /// <summary>
        /// Cancel sets SelectionMode to None directly rather than toggling, so it ends in None from
        /// either mode.
        /// </summary>
        private void CancelButtonOnClicked(object sender, EventArgs e)
        {
            (BindingContext as TrashViewModel).HeaderVisible = false;
            InactiveSecretsListView.SelectionMode = SelectionMode.None;
            InactiveSecretsListView.SelectionBackgroundColor = Color.FromRgb(228, 228, 228);
        }

        async void InactiveSecretsListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Outside multi-select a tap does not leave a selection behind. The reset is posted to
            // the main thread instead of being run inline.
            if (InactiveSecretsListView.SelectionMode != SelectionMode.MultiSelect)
            {
                Device.BeginInvokeOnMainThread(()=> (sender as SfListView).SelectedItem = null);

            }
        }

        #endregion





   } 
}
