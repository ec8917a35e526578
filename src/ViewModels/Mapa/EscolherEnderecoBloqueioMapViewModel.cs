/*
 * Lets the user pick a location on a map and returns it to the caller. Map property changes drive
 * the flow. The first change with a visible region asks the device geolocator for a starting
 * position. Later changes reverse-geocode the map centre into Endereco. Typing an address and
 * running GetLocationAddressCommand geocodes it and pins the result. ViewMap must be assigned
 * before SetMapEvents is called. DoneCommand passes SelectedPosition to the
 * CoordenadasSelecionadas callback and closes the page.
 */
using System;
using System.Linq;
using System.Windows.Input;
using AfterLife.Helpers;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using XLabs.Ioc;
using XLabs.Platform.Services.Geolocation;

namespace AfterLife.ViewModels.Mapa
{    
    public class EscolherEnderecoBloqueioMapViewModel : ObservableObject
    {
        /// <summary>
        /// Map supplied by the view. SetMapEvents, PinAndCenterRegion and the property handler all
        /// dereference it, so it must be set first.
        /// </summary>
        private Map _viewMap;
        private Geocoder geoCoder;
        private IGeolocator geolocator;
        public string Endereco { get; set; }
        public ICommand GetLocationAddressCommand { get; set; }
        public ICommand DoneCommand { get; set; }
        public Position SelectedPosition { get; set; }

        /// <summary>
        /// PinAndCenterRegion sets this so that the map change caused by its own move is skipped
        /// once. Without it, each pin would trigger another reverse-geocode and re-pin.
        /// </summary>
        private bool SearchFromAddress { get; set; }
        /// <summary>
        /// True until the first map change that has a visible region. That change looks up the
        /// device position instead of the map centre.
        /// </summary>
        private bool FirstInitialization { get; set; }

        public EscolherEnderecoBloqueioMapViewModel()
        {
            geoCoder = new Geocoder();
            SearchFromAddress = false;
            GetLocationAddressCommand = new Command(GetLocationFromAddress);
            DoneCommand = new Command(Done);
            FirstInitialization = true;
        }

        /// <summary>
        /// The callback is optional. The page is popped either way.
        /// </summary>
        private async void Done()
        {
            CoordenadasSelecionadas?.Invoke(SelectedPosition);
            await App.NavigationPage.PopAsync();
        }

        private async void GetLocationFromAddress()
        {
            // An empty address skips geocoding entirely.
            if (string.IsNullOrEmpty(Endereco)) return;
            var possibleAdress = await geoCoder.GetPositionsForAddressAsync(Endereco);
            // Each result clears the pins before adding its own, so only the last geocoded
            // position stays pinned and centred.
            foreach (var addressCoord in possibleAdress)
            {
                PinAndCenterRegion(addressCoord);
            }
        }

        public void PinAndCenterRegion(Position position)
        {
            // Marshalled to the UI thread because callers come from async geocoder and geolocator
            // continuations. The current visible radius is reused, so only the centre moves.
            Device.BeginInvokeOnMainThread(() =>
            {
                ViewMap.Pins.Clear();
                var newPin = new Pin {Position = position, Label = "Center"};
                SearchFromAddress = true;
                ViewMap.Pins.Add(newPin);
                ViewMap.MoveToRegion(MapSpan.FromCenterAndRadius(position, ViewMap.VisibleRegion.Radius));
                ViewMap.SetVisibleRegion(MapSpan.FromCenterAndRadius(position, ViewMap.VisibleRegion.Radius));
                OnPropertyChanged("Pins");
            });
        }

        public Map ViewMap
        {
            get { return _viewMap; }
            set { _viewMap = value; }
        }

        public void SetMapEvents()
        {
            _viewMap.PropertyChanged += ViewMapOnPropertyChanged;
        }

        public Action<Position> CoordenadasSelecionadas { get; set; }

        private async void ViewMapOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Ignores changes that arrive before the map has a visible region.
            if (ViewMap.VisibleRegion == null) return;
            if (SearchFromAddress)
            {
                SearchFromAddress = false;
                return;
            }
            if (FirstInitialization) {
                FirstInitialization = false;
                GetPosition();
                return;
            }
            // The user moved the map, so the centre is pinned, stored as SelectedPosition and
            // reverse-geocoded. Only the first returned address is used, and an empty one leaves
            // Endereco unchanged.
            var possibleAddresses = await geoCoder.GetAddressesForPositionAsync(ViewMap.VisibleRegion.Center);

            Device.BeginInvokeOnMainThread(() =>
            {
                PinAndCenterRegion(ViewMap.VisibleRegion.Center);
                SelectedPosition = ViewMap.VisibleRegion.Center;
                string address = possibleAddresses.FirstOrDefault();
                if (!string.IsNullOrEmpty(address))
                {
                    Endereco = possibleAddresses.FirstOrDefault();
                    OnPropertyChanged(nameof(Endereco));
                }
            });
        }

        /// <summary>
        /// Resolves the geolocator once. Later calls return early because the field is already set.
        /// </summary>
        private void Setup() {
            if (geolocator != null) {
                return;
            }

            geolocator = DependencyService.Get<IGeolocator>();

            geolocator.PositionError += (sender, args) => {
            };

            geolocator.PositionChanged += (sender, args) => {
            };
        }

        public async void GetPosition() {
            Setup();

            // Waits at most 4000 ms for a fix. The continuation pins and stores the position, then
            // reverse-geocodes it to fill Endereco on the UI thread.
            await geolocator.GetPositionAsync(timeoutMilliseconds: 4000)
                .ContinueWith(async t => {
                    var position = t.Result;
                    var positionCoord = new Position(position.Latitude, position.Longitude);
                    PinAndCenterRegion(positionCoord);
                    SelectedPosition = positionCoord;
                    var possibleAdress = await geoCoder.GetAddressesForPositionAsync(positionCoord);
                    var address = possibleAdress.FirstOrDefault();
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (!string.IsNullOrEmpty(address))
                        {
                            Endereco = address;
                            OnPropertyChanged(nameof(Endereco));
                        }
                    });

                });
        }
    }
}
