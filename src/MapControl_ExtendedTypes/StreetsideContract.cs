using System;
using System.Linq;
using Microsoft.Maps.MapControl;

namespace Microsoft.Maps.Core
{
    /// <summary>
    /// Represents a contract for Streetside camera behavior to the map.
    /// </summary>
    public abstract class StreetsideContract
    {
        /// <summary>
        /// Gets the Streetside camera corresponding to a Streetside image that is rendered by Silverlight frame.
        /// </summary>
        public abstract StreetsideCamera Camera { get; }
        /// <summary>
        /// Gets or sets the mouse cursor visibility.
        /// </summary>
        public abstract bool CursorVisible { get; set; }
        /// <summary>
        /// Gets the a streetside location that is nearest to a given map location.
        /// </summary>
        /// <param name="location">the map location to query the nearest Streetside location, in latitude and longitude</param>
        /// <param name="completed">A callback that will be called by the map when the location has been found. The user MUST call StreetsideSystem.Completed to return control back to the map</param>
        public abstract void GetNearestStreetsideLocation(Microsoft.Maps.MapControl.Location location, Action<GetNearestStreetsideLocationCompleted> completed);

        /// <summary>
        /// Activates a Streetside image at a given Streetside location and a camera heading angle.
        /// </summary>
        /// <param name="location">a Streetside location</param>
        /// <param name="animate">a bool value that determines whether animates the transition movement</param>
        /// <param name="completed">A callback that will be called by the map when activation is done. The user MUST call StreetsideSystem.Completed to return control back to the map</param>
        public abstract void ActivateStreetside(StreetsideLocation location, bool animate, Action completed);

        /// <summary>
        /// Activates a Streetside image at a given Streetside location and a camera heading angle.
        /// </summary>
        /// <param name="location">a Streetside location</param>
        /// <param name="animate">a bool value that determines whether animates the transition movement</param>
        /// <param name="targetHeading">Camera orientation in degree</param>
        /// <param name="completed">A callback that will be called by the map when activation is done. The user MUST call StreetsideSystem.Completed to return control back to the map
        /// </param>
        public abstract void ActivateStreetside(StreetsideLocation location, bool animate, double targetHeading, Action completed);

        /// <summary>
        /// Sets Streetside camera orientation.
        /// </summary>
        /// <param name="cameraZoom">a zoom level of the map camera</param>
        /// <param name="heading">a heading of camera orientation. the value is in degree, relative to the North pole</param>
        /// <param name="pitch">an angle of tilt that rests out up or down in the Streetside image. the value is in degree. it is restricted from -90 to 90 degree.</param>
        /// <param name="animate">a bool value that determines whether animates the transition movement</param>
        public abstract void SetCameraOrientation(double cameraZoom, double heading, double pitch, bool animate);

        /// <summary>
        /// Sets the Streetside image camera at a new location and returns a completed callback when the image is ready to display.
        /// </summary>
        /// <param name="newCameraCenter">the new camera location</param>
        /// <param name="heading">Camera orientation in degree</param>
        /// <param name="pitch">Camera tilt in degree</param>
        /// <param name="animate">a bool value that determines whether animates the transition movement</param>
        /// <param name="cameraZoom">a zoom level of the map camera</param>
        /// <param name="completed">A callback that will be called by the map when image is ready. The user MUST call StreetsideSystem.Completed to return control back to the map</param>
        public abstract void MoveToLocation(StreetsideLocation newCameraCenter, double cameraZoom, double heading, double pitch, bool animate, Action completed);

        /// <summary>
        /// Sets the Streetside image camera at a new location and returns a completed callback when the image is ready to display.
        /// </summary>
        /// <param name="newCameraCenter">the new camera location</param>
        /// <param name="viewpoint">the map location that is placed at the camera's viewpoint</param>
        /// <param name="zoomOutDuringMove">a bool value that determines whether zoom-out the camera during a transition animation</param>
        /// <param name="completed">A callback that will be called by the map when image is ready. The user MUST call StreetsideSystem.Completed to return control back to the map</param>
        public abstract void MoveToLocationWithViewpoint(StreetsideLocation newCameraCenter, Microsoft.Maps.MapControl.Location viewpoint, bool zoomOutDuringMove, Action completed);

        /// <summary>
        /// The internal constructor keeps implementations inside this assembly, so callers use a
        /// contract handed to them rather than derive one. Adding an abstract member therefore
        /// breaks only subclasses in this assembly. GetNearestStreetsideLocation, both
        /// ActivateStreetside overloads, MoveToLocation and MoveToLocationWithViewpoint report
        /// through a callback that must be followed by StreetsideSystem.Completed.
        /// SetCameraOrientation takes no callback, so nothing signals when its movement ends.
        /// CursorVisible is the only member here that callers can set.
        /// </summary>
        internal StreetsideContract() { }
    }
}
