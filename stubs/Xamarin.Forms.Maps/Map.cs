// Stand-in for Xamarin.Forms.Maps' Map and Pin (the package is not served by any registry). The
// host has no map renderer, so the map plays its own: the first region is reported on the next turn
// of the main thread (as a renderer does once the map shows), each MoveToRegion moves the camera
// and reports the region at once, and SetVisibleRegion (what a renderer calls after a user pan)
// announces only a region that differs. Reports come through PropertyChanged("VisibleRegion").
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    public enum MapType { Street, Satellite, Hybrid }

    public class Pin
    {
        public Position Position { get; set; }
        public string Label { get; set; }
    }

    public class Map : View
    {
        MapSpan visibleRegion;

        /// <summary>Opens on the same default region as the real control (Rome).</summary>
        public Map()
        {
            var region = MapSpan.FromCenterAndRadius(new Position(41.890202, 12.492049), Distance.FromKilometers(5));
            Device.BeginInvokeOnMainThread(() =>
            {
                if (VisibleRegion == null)
                    SetVisibleRegion(region);
            });
        }

        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public MapType MapType { get; set; }

        public bool IsShowingUser { get; set; }

        /// <summary>The region shown; null until the map has been shown.</summary>
        public MapSpan VisibleRegion => visibleRegion;

        public void MoveToRegion(MapSpan region)
        {
            visibleRegion = region;
            OnPropertyChanged(nameof(VisibleRegion));
        }

        public void SetVisibleRegion(MapSpan region)
        {
            if (!Equals(visibleRegion, region))
                MoveToRegion(region);
        }
    }
}
