// Stand-in for Xamarin.Forms.Maps' Position, Distance, MapSpan and Geocoder (the package is not
// served by any registry). With no geocoding service on the host, the geocoder understands
// "latitude, longitude" text both ways; any other address finds nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms.Maps
{
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public struct Distance
    {
        public Distance(double meters) { Meters = meters; }

        public double Meters { get; }

        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);
    }

    /// <summary>A circle on the map: its centre and radius.</summary>
    public class MapSpan
    {
        MapSpan(Position center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Position Center { get; }
        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius) => new MapSpan(center, radius);

        public override bool Equals(object obj) => obj is MapSpan other && other.Center.Equals(Center) && other.Radius.Equals(Radius);
        public override int GetHashCode() => Center.GetHashCode() ^ Radius.GetHashCode();
    }

    public class Geocoder
    {
        /// <summary>The position as address text, "latitude, longitude".</summary>
        public Task<IEnumerable<string>> GetAddressesForPositionAsync(Position position) =>
            Task.FromResult<IEnumerable<string>>(new[]
            {
                string.Format(CultureInfo.InvariantCulture, "{0}, {1}", position.Latitude, position.Longitude)
            });

        /// <summary>"latitude, longitude" text as its position; any other address gives none.</summary>
        public Task<IEnumerable<Position>> GetPositionsForAddressAsync(string address)
        {
            var parts = (address ?? "").Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lon)
                && Math.Abs(lat) <= 90 && Math.Abs(lon) <= 180)
                return Task.FromResult<IEnumerable<Position>>(new[] { new Position(lat, lon) });
            return Task.FromResult(Enumerable.Empty<Position>());
        }
    }
}
