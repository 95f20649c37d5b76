using System;

namespace Microsoft.Maps.Core
{
    /// <summary>
    /// Represents a Streetside camera.
    /// </summary>
    public abstract class StreetsideCamera
    {
        /// <summary>
        /// Gets the camera's horizontal field of view.
        /// </summary>
        public abstract double HorizontalFieldOfView { get; }
        /// <summary>
        /// Gets the camera's vertical field of view.
        /// </summary>
        public abstract double VerticalFieldOfView { get; }
        /// <summary>
        /// Gets the camera's far plane distance, in meters.
        /// </summary>
        public abstract double FarPlaneDistance { get; }
        /// <summary>
        /// Gets the camera's near plane distance, in meters.
        /// </summary>
        public abstract double NearPlaneDistance { get; }
        /// <summary>
        /// Gets the viewing target point of the camera.
        /// </summary>
        public abstract MapVector3D LookAt { get; }
        /// <summary>
        /// Gets the upward direction of the camera.
        /// </summary>
        public abstract MapVector3D LookUp { get; }
        /// <summary>
        /// Gets the position of the camera.
        /// </summary>
        public abstract MapVector3D Position { get; }
        /// <summary>
        /// Gets the camera's zoom level property.
        /// </summary>
        public abstract double Zoom { get; }
        /// <summary>
        /// Sets the look-at/look-up vector of camera
        /// </summary>
        /// <param name="lookAt">look-at vector</param>
        /// <param name="lookUp">look-up vector</param>
        public abstract void SetLookAt(MapVector3D lookAt, MapVector3D lookUp);
        /// <summary>
        /// Occurs when the camera is changed.
        /// </summary>
        public abstract event EventHandler Changed;
        /// <summary>
        /// Occurs when a camera movement is stopped.
        /// </summary>
        public abstract event EventHandler Stopped;

        /// <summary>
        /// The internal constructor keeps concrete cameras inside this assembly. Callers obtain
        /// one, for example through StreetsideContract.Camera, rather than implement it. Because no
        /// outside subclass can exist, adding an abstract member here breaks only implementations
        /// in this assembly.
        /// </summary>
        internal StreetsideCamera() {}
    }
}
