/*
 * Parses latitude, longitude, heading and pitch from the arguments, finds the nearest Streetside
 * location, and activates Streetside there turned to the heading before applying the pitch. Each
 * camera change prints LookAt, and the main thread waits on an event that the innermost callback
 * sets.
 */
using System;
using System.Globalization;
using System.Threading;
using Microsoft.Maps.Core;
using Microsoft.Maps.MapControl;

/// <summary>
/// Shows Streetside at the nearest Streetside location: example LAT LON HEADING PITCH.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        double latitude = double.Parse(args[0], CultureInfo.InvariantCulture);
        double longitude = double.Parse(args[1], CultureInfo.InvariantCulture);
        double heading = double.Parse(args[2], CultureInfo.InvariantCulture);
        double pitch = double.Parse(args[3], CultureInfo.InvariantCulture);

        StreetsideContract streetside = new MapStreetside();
        ManualResetEvent shown = new ManualResetEvent(false);
        // With MapStreetside this prints twice: once when activation turns to the heading at the
        // current pitch, then again when the pitch is applied; heading 90, pitch 0 prints 1, 0, 0.
        streetside.Camera.Changed += delegate
        {
            MapVector3D lookAt = streetside.Camera.LookAt;
            Console.WriteLine("LookAt: {0:0.###}, {1:0.###}, {2:0.###}", lookAt.X, lookAt.Y, lookAt.Z);
        };
        try
        {
            streetside.GetNearestStreetsideLocation(new Location(latitude, longitude), delegate(GetNearestStreetsideLocationCompleted nearest)
            {
                Console.WriteLine("Streetside location: {0}, {1}", nearest.Result.Latitude, nearest.Result.Longitude);
                streetside.ActivateStreetside(nearest.Result, true, heading, delegate
                {
                    streetside.SetCameraOrientation(streetside.Camera.Zoom, heading, pitch, true);
                    shown.Set();
                });
            });
            // Keeps Main from returning before the camera orientation has been set.
            shown.WaitOne();
        }
        catch (ArgumentException e)
        {
            // MapVector3D rejects NaN or infinite coordinates, so a heading or pitch of "NaN" ends
            // here with exit code 1.
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        return 0;
    }
}
