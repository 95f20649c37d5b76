/*
 * Uses xUnit to check that MapVector3D keeps finite coordinates and rejects NaN or infinite ones,
 * naming the offending parameter, and that MapStreetside reports the requested point as the
 * nearest Streetside location.
 */
using System;
using Microsoft.Maps.Core;
using Microsoft.Maps.MapControl;
using Xunit;

public class StreetsideTests
{
    [Fact]
    public void MapVector3DKeepsCoordinatesAndRefusesInvalidOnes()
    {
        MapVector3D v = new MapVector3D(1, -2, 3.5);
        Assert.Equal(new double[] { 1, -2, 3.5 }, new double[] { v.X, v.Y, v.Z });
        // Each call makes exactly one coordinate invalid, so ParamName pins which check fired.
        Assert.Equal("x", Assert.Throws<ArgumentException>(delegate { new MapVector3D(double.NaN, 0, 0); }).ParamName);
        Assert.Equal("y", Assert.Throws<ArgumentException>(delegate { new MapVector3D(0, double.PositiveInfinity, 0); }).ParamName);
        Assert.Equal("z", Assert.Throws<ArgumentException>(delegate { new MapVector3D(0, 0, double.NegativeInfinity); }).ParamName);
    }

    [Fact]
    public void NearestStreetsideLocationIsTheLocationAskedFor()
    {
        StreetsideLocation nearest = null;
        // The callback runs before the call returns, so nearest is already set when the asserts
        // read it.
        new MapStreetside().GetNearestStreetsideLocation(new Location(47.6204, -122.3491), delegate(GetNearestStreetsideLocationCompleted e) { nearest = e.Result; });
        Assert.Equal(47.6204, nearest.Latitude);
        Assert.Equal(-122.3491, nearest.Longitude);
    }
}
