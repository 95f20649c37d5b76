using Microsoft.Maps.MapControl;

namespace Microsoft.Maps.Core
{
    /// <summary>
    /// Represents a streetside location of a streetside control to the map.
    /// </summary>
    public abstract class StreetsideLocation : Location
    {
        /// <summary>
        /// Instances are built only in this assembly, each from an existing Location passed to the
        /// base constructor.
        /// </summary>
        internal StreetsideLocation(Location wrappedLocation) : base(wrappedLocation) { }
    }
}
