using System;

namespace aldenor.GEO
{
    /// <summary>
    /// A point with Rechtswert X, Hochwert Y and height Z.
    /// </summary>
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D()
        {
        }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>Distance in plan, X and Y only.</summary>
        public double Distance2D(Point3D p)
        {
            return Math.Sqrt((p.X - X) * (p.X - X) + (p.Y - Y) * (p.Y - Y));
        }
    }
}
