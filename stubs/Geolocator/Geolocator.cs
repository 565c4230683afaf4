// Stands in for Xam.Plugin.Geolocator: fixes come one line at a time from the track file named by APP_TRACK (CSV lat,lon,speed in m/s); no file, no fix.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    /// <summary>
    /// CrossGeolocator.Current lazily creates one TrackGeolocator, which replays APP_TRACK lines as
    /// fixes. Each GetPositionAsync call and each listening timer tick takes the next line.
    /// Timeout, token, DesiredAccuracy and minimum distance are ignored, altitude and heading stay
    /// zero, and accuracy is always 5.
    /// </summary>
    public class Position
    {
        public DateTimeOffset Timestamp { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public double Accuracy { get; set; }
        public double Speed { get; set; }
        public double Heading { get; set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position) => Position = position;
        public Position Position { get; }
    }

    public enum GeolocationError { PositionUnavailable, Unauthorized }

    public class PositionErrorEventArgs : EventArgs
    {
        public PositionErrorEventArgs(GeolocationError error) => Error = error;
        public GeolocationError Error { get; }
    }

    public class ListenerSettings { }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        bool IsListening { get; }
        bool SupportsHeading { get; }
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
        event EventHandler<PositionErrorEventArgs> PositionError;
        event EventHandler<PositionEventArgs> PositionChanged;
        Task<Position> GetLastKnownLocationAsync();
        Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false);
        Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading = false, ListenerSettings listenerSettings = null);
        Task<bool> StopListeningAsync();
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        static readonly Lazy<IGeolocator> current = new Lazy<IGeolocator>(() => new TrackGeolocator());
        public static IGeolocator Current => current.Value;
        public static bool IsSupported => true;
    }

    class TrackGeolocator : IGeolocator
    {
        readonly object sync = new object();
        string[] lines;
        string loadedFrom;
        int next;
        Position last;
        int listenRun;

        public double DesiredAccuracy { get; set; } = 100;
        public bool IsListening { get; private set; }
        public bool SupportsHeading => false;
        public bool IsGeolocationAvailable => true;
        public bool IsGeolocationEnabled => true;
        public event EventHandler<PositionErrorEventArgs> PositionError;
        public event EventHandler<PositionEventArgs> PositionChanged;

        // The next line of the track; the last line repeats once the track ends.
        Position Next()
        {
            lock (sync)
            {
                var path = Environment.GetEnvironmentVariable("APP_TRACK");
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
                if (loadedFrom != path)
                {
                    lines = File.ReadAllLines(path).Where(l => l.Split(',').Length >= 2 && double.TryParse(l.Split(',')[0], NumberStyles.Float, CultureInfo.InvariantCulture, out _)).ToArray();
                    loadedFrom = path;
                    next = 0;
                }
                if (lines.Length == 0) return null;
                var f = lines[Math.Min(next++, lines.Length - 1)].Split(',');
                double Num(int i) => f.Length > i && double.TryParse(f[i], NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
                return last = new Position { Timestamp = DateTimeOffset.Now, Latitude = Num(0), Longitude = Num(1), Speed = Num(2), Accuracy = 5 };
            }
        }

        public Task<Position> GetLastKnownLocationAsync() => Task.FromResult(last);

        public Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false) => Task.FromResult(Next());

        // While listening, one fix per minimumTime on the main-thread timer.
        public Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading = false, ListenerSettings listenerSettings = null)
        {
            if (IsListening) return Task.FromResult(true);
            IsListening = true;
            int run = ++listenRun;
            bool reported = false;
            var period = minimumTime < TimeSpan.FromMilliseconds(100) ? TimeSpan.FromMilliseconds(100) : minimumTime;
            Xamarin.Forms.Device.StartTimer(period, () =>
            {
                if (!IsListening || run != listenRun) return false;
                var p = Next();
                if (p != null) PositionChanged?.Invoke(this, new PositionEventArgs(p));
                else if (!reported) { reported = true; PositionError?.Invoke(this, new PositionErrorEventArgs(GeolocationError.PositionUnavailable)); }
                return true;
            });
            return Task.FromResult(true);
        }

        public Task<bool> StopListeningAsync() { IsListening = false; return Task.FromResult(true); }
    }
}
