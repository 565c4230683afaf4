// Stands in for Xamarin.Forms.Maps: a Map view holding pins, lines and circles and its visible region; no tiles are drawn.
using System;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    public readonly struct Position : IEquatable<Position>
    {
        public Position(double latitude, double longitude)
        {
            Latitude = Math.Min(Math.Max(latitude, -90.0), 90.0);
            // Longitude is kept as given, so 190 stays 190, whereas Xamarin.Forms.Maps clamps it
            // to -180..180.
            Longitude = longitude;
        }
        public double Latitude { get; }
        public double Longitude { get; }
        public bool Equals(Position other) => Latitude == other.Latitude && Longitude == other.Longitude;
        public override bool Equals(object obj) => obj is Position p && Equals(p);
        public override int GetHashCode() => HashCode.Combine(Latitude, Longitude);
        public static bool operator ==(Position a, Position b) => a.Equals(b);
        public static bool operator !=(Position a, Position b) => !a.Equals(b);
    }

    public readonly struct Distance
    {
        public Distance(double meters) => Meters = meters;
        public double Meters { get; }
        public double Kilometers => Meters / 1000;
        public static Distance FromMeters(double meters) => new Distance(meters);
        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);
    }

    public class MapSpan
    {
        const double EarthRadiusKm = 6371;
        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        { Center = center; LatitudeDegrees = latitudeDegrees; LongitudeDegrees = longitudeDegrees; }
        public Position Center { get; }
        public double LatitudeDegrees { get; }
        public double LongitudeDegrees { get; }
        public Distance Radius => Distance.FromKilometers(Math.Min(LatitudeDegrees, LongitudeDegrees) / 2 * Math.PI / 180 * EarthRadiusKm);

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            double latDeg = 2 * radius.Kilometers / EarthRadiusKm * 180 / Math.PI;
            double lonDeg = latDeg / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 1e-6);
            return new MapSpan(center, latDeg, lonDeg);
        }
    }

    public class PinClickedEventArgs : EventArgs
    {
        public bool HideInfoWindow { get; set; }
    }

    public class Pin : Element
    {
        public Position Position { get; set; }
        public string Label { get; set; }
        public string Address { get; set; }
        public event EventHandler<PinClickedEventArgs> MarkerClicked;
        public bool SendMarkerClick() { var e = new PinClickedEventArgs(); MarkerClicked?.Invoke(this, e); return e.HideInfoWindow; }
    }

    public abstract class MapElement : Element
    {
        public Color StrokeColor { get; set; } = Color.Default;
        public float StrokeWidth { get; set; } = 5;
    }

    public class Polyline : MapElement
    {
        public ObservableCollection<Position> Geopath { get; } = new ObservableCollection<Position>();
    }

    public class Circle : MapElement
    {
        public Position Center { get; set; }
        public Distance Radius { get; set; }
        public Color FillColor { get; set; } = Color.Default;
    }

    public class MapClickedEventArgs : EventArgs
    {
        public MapClickedEventArgs(Position position) => Position = position;
        public Position Position { get; }
    }

    public enum MapType { Street, Satellite, Hybrid }

    public class Map : View
    {
        public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), MapType.Street);
        public MapType MapType { get => (MapType)GetValue(MapTypeProperty); set => SetValue(MapTypeProperty, value); }
        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin>();
        public ObservableCollection<MapElement> MapElements { get; } = new ObservableCollection<MapElement>();
        /// <summary>
        /// Null until MoveToRegion is called and changed only by it, whereas the real map's
        /// renderer updates it as the map moves.
        /// </summary>
        public MapSpan VisibleRegion { get; private set; }
        public event EventHandler<MapClickedEventArgs> MapClicked;

        public void MoveToRegion(MapSpan mapSpan) => VisibleRegion = mapSpan ?? throw new ArgumentNullException(nameof(mapSpan));
        public void SendMapClicked(Position position) => MapClicked?.Invoke(this, new MapClickedEventArgs(position));
    }
}
