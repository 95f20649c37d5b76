using System;
using Microsoft.Maps.Core;
using Xunit;

public class StreetsideTests
{
    [Fact]
    public void MapVector3DKeepsCoordinatesAndRefusesInvalidOnes()
    {
        MapVector3D v = new MapVector3D(1, -2, 3.5);
        Assert.Equal(new double[] { 1, -2, 3.5 }, new double[] { v.X, v.Y, v.Z });
        Assert.Equal("x", Assert.Throws<ArgumentException>(delegate { new MapVector3D(double.NaN, 0, 0); }).ParamName);
        Assert.Equal("y", Assert.Throws<ArgumentException>(delegate { new MapVector3D(0, double.PositiveInfinity, 0); }).ParamName);
        Assert.Equal("z", Assert.Throws<ArgumentException>(delegate { new MapVector3D(0, 0, double.NegativeInfinity); }).ParamName);
    }
}
