// Stand-in for XLabs.Platform's geolocation (not served by any registry): the geolocator, the
// position with its distance and map links. The host has no GPS: EnvironmentGeolocator reads the
// position from the setting AFTERLIFE_POSITION="latitude,longitude" (no setting = no fix, the
// request fails). Register it with DependencyService.Register<IGeolocator, EnvironmentGeolocator>().
// Position lives in XLabs.Platform.Services so that files also using Xamarin.Forms.Maps see one
// Position only.
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using XLabs.Platform.Services;

namespace XLabs.Platform.Services
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public static class PositionExtensions
    {
        const double EarthRadiusMeters = 6371000;

        /// <summary>Great-circle (haversine) distance between the two positions, in metres.</summary>
        public static double DistanceFrom(this Position a, Position b)
        {
            double rad(double deg) => deg * Math.PI / 180;
            var dLat = rad(b.Latitude - a.Latitude);
            var dLon = rad(b.Longitude - a.Longitude);
            var h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                    + Math.Cos(rad(a.Latitude)) * Math.Cos(rad(b.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusMeters * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>Driving directions to the position in Apple Maps.</summary>
        public static Uri ToAppleMaps(this Position p) => new Uri($"http://maps.apple.com/?daddr={LatLon(p)}");

        /// <summary>Driving directions to the position in Google Maps.</summary>
        public static Uri ToGoogleMaps(this Position p) => new Uri($"https://maps.google.com/maps?daddr={LatLon(p)}");

        /// <summary>Driving directions to the position in the Windows maps app, with a label.</summary>
        public static Uri DriveToLink(this Position p, string label) =>
            new Uri(string.Format(CultureInfo.InvariantCulture, "ms-drive-to:?destination.latitude={0}&destination.longitude={1}&destination.name={2}",
                p.Latitude, p.Longitude, Uri.EscapeDataString(label ?? "")));

        static string LatLon(Position p) => string.Format(CultureInfo.InvariantCulture, "{0},{1}", p.Latitude, p.Longitude);
    }
}

namespace XLabs.Platform.Services.Geolocation
{
    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position) { Position = position; }
        public Position Position { get; }
    }

    public class PositionErrorEventArgs : EventArgs
    {
        public PositionErrorEventArgs(string error) { Error = error; }
        public string Error { get; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        event EventHandler<PositionErrorEventArgs> PositionError;
        event EventHandler<PositionEventArgs> PositionChanged;
        Task<Position> GetPositionAsync(int timeoutMilliseconds, CancellationToken cancelToken = default(CancellationToken), bool includeHeading = false);
    }

    public class EnvironmentGeolocator : IGeolocator
    {
        public const string Setting = "AFTERLIFE_POSITION";

        public double DesiredAccuracy { get; set; }
        public event EventHandler<PositionErrorEventArgs> PositionError;
        public event EventHandler<PositionEventArgs> PositionChanged;

        /// <summary>The position set in AFTERLIFE_POSITION; a missing or malformed setting fails the request.</summary>
        public Task<Position> GetPositionAsync(int timeoutMilliseconds, CancellationToken cancelToken = default(CancellationToken), bool includeHeading = false)
        {
            var parts = (Environment.GetEnvironmentVariable(Setting) ?? "").Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
            {
                var position = new Position { Latitude = lat, Longitude = lon };
                PositionChanged?.Invoke(this, new PositionEventArgs(position));
                return Task.FromResult(position);
            }
            var error = $"no position: set {Setting}=\"latitude,longitude\"";
            PositionError?.Invoke(this, new PositionErrorEventArgs(error));
            return Task.FromException<Position>(new InvalidOperationException(error));
        }
    }
}
