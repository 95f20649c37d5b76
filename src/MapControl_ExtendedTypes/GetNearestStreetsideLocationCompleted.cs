namespace Microsoft.Maps.Core
{
    /// <summary>
    /// Contains event data for the GetNearestStreetsideLocation method.
    /// </summary>
    public abstract class GetNearestStreetsideLocationCompleted
    {
        /// <summary>
        /// Gets a StreetsideLocation object that contains a Location object and the heading of the nearest streetside location if it was found.
        /// </summary>
        public abstract StreetsideLocation Result { get; }
        /// <summary>
        /// The internal constructor keeps subclasses inside this assembly, so Result always comes
        /// from the map's own implementation.
        /// </summary>
        internal GetNearestStreetsideLocationCompleted() { }
    }
}
