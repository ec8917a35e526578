using System.Linq;
using System.Windows.Input;
using AfterLife.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using XLabs.Ioc;
using XLabs.Platform.Device;
using XLabs.Platform.Services;
using XLabs.Platform.Services.Geolocation;
using Position = Xamarin.Forms.Maps.Position;

namespace AfterLife.ViewModels.Mapa
{
    /// <summary>
    /// Behind ViewMap: finds the device position or a typed address, pins the map's centre, and
    /// opens driving directions to the pinned place.
    /// </summary>
    public class MapLocationViewModel : ObservableObject
    {
        private readonly Geocoder geoCoder;
        private IGeolocator geolocator;
        public Map ViewMap { get; set; }
        public string EnderecoSolicitado { get; set; }
        public ICommand GetPositionCommand { get; set; }
        public ICommand GetDirectionsCommand { get; set; }
        public ICommand GetAddressLocationCommand { get; set; }
        public ICommand PinCenterCommand { get; set; }

        public MapLocationViewModel()
        {
            geoCoder = new Geocoder();
            GetPositionCommand = new Command(GetPosition);
            GetDirectionsCommand = new Command(GetDirections);
            GetAddressLocationCommand = new Command(GetAddressLocation);
            PinCenterCommand = new Command(() =>
            {
                if (ViewMap.VisibleRegion != null)
                    PinAndCenterRegion(ViewMap.VisibleRegion.Center);
            });
        }

        private async void GetPosition()
        {
            if (geolocator == null)
                geolocator = DependencyService.Get<IGeolocator>();

            var position = await geolocator.GetPositionAsync(timeoutMilliseconds: 4000);
            PinAndCenterRegion(new Position(position.Latitude, position.Longitude));
        }

        private async void GetAddressLocation()
        {
            if (string.IsNullOrEmpty(EnderecoSolicitado)) return;
            var positions = await geoCoder.GetPositionsForAddressAsync(EnderecoSolicitado);
            foreach (var position in positions)
            {
                PinAndCenterRegion(position);
            }
        }

        private async void GetDirections()
        {
            var pin = ViewMap.Pins.LastOrDefault();
            if (pin == null) return;
            var destino = new XLabs.Platform.Services.Position { Latitude = pin.Position.Latitude, Longitude = pin.Position.Longitude };
            var uri = Device.OnPlatform(destino.ToAppleMaps(), destino.ToGoogleMaps(), destino.DriveToLink("Driving instructions"));
            await Resolver.Resolve<IDevice>().LaunchUriAsync(uri);
        }

        private void PinAndCenterRegion(Position position)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ViewMap.Pins.Clear();
                ViewMap.Pins.Add(new Pin { Position = position, Label = "Center" });
                ViewMap.MoveToRegion(MapSpan.FromCenterAndRadius(position, ViewMap.VisibleRegion?.Radius ?? Distance.FromKilometers(1)));
            });
        }
    }
}
