// Stand-in for the Bing Maps map control's Location (Microsoft.Maps.MapControl): a latitude and a longitude, with only the members that this project calls.
namespace Microsoft.Maps.MapControl
{
    /// <summary>
    /// Represents a geographical location by latitude and longitude.
    /// </summary>
    public class Location
    {
        double latitude;
        double longitude;

        /// <summary>
        /// Gets the latitude, in degrees.
        /// </summary>
        public double Latitude { get { return latitude; } }
        /// <summary>
        /// Gets the longitude, in degrees.
        /// </summary>
        public double Longitude { get { return longitude; } }

        /// <summary>
        /// Constructs a new Location.
        /// </summary>
        /// <param name="latitude">latitude, in degrees</param>
        /// <param name="longitude">longitude, in degrees</param>
        public Location(double latitude, double longitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
        }

        /// <summary>
        /// Constructs a copy of a Location.
        /// </summary>
        /// <param name="location">the location to copy</param>
        public Location(Location location) : this(location.Latitude, location.Longitude) { }
    }
}
