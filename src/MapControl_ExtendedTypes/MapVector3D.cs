using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Microsoft.Maps.Core
{
    /// <summary>
    /// Represents a point in 3D space.
    /// </summary>
    public class MapVector3D
    {
        /// <summary>
        /// These fields have no setters and are set only in the constructor, so an instance never
        /// changes after construction.
        /// </summary>
        double x;
        double y;
        double z;

        /// <summary>
        /// Gets the X-coordinate of a point in 3D space.
        /// </summary>
        public double X { get { return x; } }
        /// <summary>
        /// Gets the Y-coordinate of a point in 3D space.
        /// </summary>
        public double Y { get { return y;} }
        /// <summary>
        /// Gets the Z-coordinate of a point in 3D space.
        /// </summary>
        public double Z { get { return z;} }
        /// <summary>
        /// Constructs a new MapVector3D.
        /// </summary>
        /// <param name="x">X-coordinate</param>
        /// <param name="y">Y-coordinate</param>
        /// <param name="z">Z-coordinate</param>
        public MapVector3D(double x, double y, double z)
        {
            // Each coordinate is checked before any field is set; new MapVector3D(1, double.NaN,
            // 0) throws ArgumentException naming "y". Zero and negative values are accepted.
            ValidateNumber(x, "x");
            ValidateNumber(y, "y");
            ValidateNumber(z, "z");

            this.x = x;
            this.y = y;
            this.z = z;
        }

        static void ValidateNumber(double n, string paramName)
        {
            // IsInfinity rejects both positive and negative infinity but returns false for NaN, so
            // the separate NaN check is needed.
            if (Double.IsInfinity(n)){ throw new ArgumentException("Invalid number", paramName); }
            if (Double.IsNaN(n)) { throw new ArgumentException("Invalid number", paramName); }
        }

    }
}
