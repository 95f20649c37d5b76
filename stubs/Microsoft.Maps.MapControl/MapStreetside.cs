// Stand-in for the Streetside side of the Bing Maps map control, which implements the Streetside contract.
// It has no imagery and no renderer: it answers from its inputs and calls each callback at once.
using System;
using Microsoft.Maps.Core;

namespace Microsoft.Maps.MapControl
{
    /// <summary>
    /// Implements the Streetside contract for the map, without imagery.
    /// </summary>
    public class MapStreetside : StreetsideContract
    {
        MapCamera camera = new MapCamera();

        /// <summary>
        /// Gets the Streetside camera.
        /// </summary>
        public override StreetsideCamera Camera { get { return camera; } }
        /// <summary>
        /// Gets or sets the mouse cursor visibility.
        /// </summary>
        public override bool CursorVisible { get; set; }

        /// <summary>
        /// Calls completed with a Streetside location at the given location.
        /// </summary>
        public override void GetNearestStreetsideLocation(Location location, Action<GetNearestStreetsideLocationCompleted> completed)
        {
            completed(new NearestCompleted(new Spot(location)));
        }

        /// <summary>
        /// Activates Streetside at a location, keeping the camera's orientation.
        /// </summary>
        public override void ActivateStreetside(StreetsideLocation location, bool animate, Action completed)
        {
            completed();
        }

        /// <summary>
        /// Activates Streetside at a location, turning the camera to a heading.
        /// </summary>
        public override void ActivateStreetside(StreetsideLocation location, bool animate, double targetHeading, Action completed)
        {
            SetCameraOrientation(camera.Zoom, targetHeading, Pitch, animate);
            completed();
        }

        /// <summary>
        /// Keeps the zoom and points the camera's LookAt along a heading and a pitch.
        /// </summary>
        public override void SetCameraOrientation(double cameraZoom, double heading, double pitch, bool animate)
        {
            double h = heading * Math.PI / 180;
            double p = pitch * Math.PI / 180;
            camera.zoom = cameraZoom;
            camera.SetLookAt(new MapVector3D(Math.Cos(p) * Math.Sin(h), Math.Cos(p) * Math.Cos(h), Math.Sin(p)), camera.LookUp);
        }

        /// <summary>
        /// Moves the camera to a location with a zoom, a heading and a pitch.
        /// </summary>
        public override void MoveToLocation(StreetsideLocation newCameraCenter, double cameraZoom, double heading, double pitch, bool animate, Action completed)
        {
            SetCameraOrientation(cameraZoom, heading, pitch, animate);
            completed();
        }

        /// <summary>
        /// Moves the camera to a location, turning it toward a viewpoint.
        /// </summary>
        public override void MoveToLocationWithViewpoint(StreetsideLocation newCameraCenter, Location viewpoint, bool zoomOutDuringMove, Action completed)
        {
            double lat1 = newCameraCenter.Latitude * Math.PI / 180;
            double lat2 = viewpoint.Latitude * Math.PI / 180;
            double dLon = (viewpoint.Longitude - newCameraCenter.Longitude) * Math.PI / 180;
            double heading = Math.Atan2(Math.Sin(dLon) * Math.Cos(lat2), Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon));
            SetCameraOrientation(camera.Zoom, heading * 180 / Math.PI, Pitch, true);
            completed();
        }

        double Pitch
        {
            get
            {
                MapVector3D v = camera.LookAt;
                return Math.Atan2(v.Z, Math.Sqrt(v.X * v.X + v.Y * v.Y)) * 180 / Math.PI;
            }
        }

        class Spot : StreetsideLocation
        {
            public Spot(Location location) : base(location) { }
        }

        class NearestCompleted : GetNearestStreetsideLocationCompleted
        {
            StreetsideLocation result;

            public NearestCompleted(StreetsideLocation result) { this.result = result; }
            public override StreetsideLocation Result { get { return result; } }
        }

        class MapCamera : StreetsideCamera
        {
            MapVector3D lookAt = new MapVector3D(0, 1, 0);
            MapVector3D lookUp = new MapVector3D(0, 0, 1);

            internal double zoom = 1;

            public override double HorizontalFieldOfView { get { return 90; } }
            public override double VerticalFieldOfView { get { return 60; } }
            public override double FarPlaneDistance { get { return 1000; } }
            public override double NearPlaneDistance { get { return 1; } }
            public override MapVector3D LookAt { get { return lookAt; } }
            public override MapVector3D LookUp { get { return lookUp; } }
            public override MapVector3D Position { get { return new MapVector3D(0, 0, 0); } }
            public override double Zoom { get { return zoom; } }

            public override void SetLookAt(MapVector3D lookAt, MapVector3D lookUp)
            {
                this.lookAt = lookAt;
                this.lookUp = lookUp;
                if (Changed != null) { Changed(this, EventArgs.Empty); }
                if (Stopped != null) { Stopped(this, EventArgs.Empty); }
            }

            public override event EventHandler Changed;
            public override event EventHandler Stopped;
        }
    }
}
