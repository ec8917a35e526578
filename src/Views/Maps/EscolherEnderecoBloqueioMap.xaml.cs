/*
 * Page handing its XAML map and an optional Position callback to its BindingContext view model,
 * which then sets map events.
 */
using System;
using System.Collections.Concurrent;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Internals;
using AfterLife.ViewModels.Mapa;
using Acr.UserDialogs;

namespace AfterLife.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EscolherEnderecoBloqueioMap : ContentPage
    {
        public EscolherEnderecoBloqueioMap(Action<Position> action = null)
        {
            InitializeComponent();

            // The as cast yields null for any other BindingContext type, so the next line would
            // then throw.
            var ViewModel = (BindingContext as EscolherEnderecoBloqueioMapViewModel);
            ViewModel.ViewMap = MyMap;
            ViewModel.CoordenadasSelecionadas = action;
            ViewModel.SetMapEvents();
        }
    }
}
