// Stand-in for the CAD component's geometry types (VectorDraw.Geometry): points, vertices and a 2D affine matrix.
using System;
using System.Collections.Generic;

namespace VectorDraw.Geometry
{
    public class gPoint
    {
        public double x;
        public double y;
        public double z;

        public gPoint()
        {
        }

        public gPoint(double x, double y) : this(x, y, 0)
        {
        }

        public gPoint(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public gPoint(gPoint p) : this(p.x, p.y, p.z)
        {
        }

        public static gPoint operator *(double f, gPoint p)
        {
            return new gPoint(f * p.x, f * p.y, f * p.z);
        }
    }

    public class Vertex : gPoint
    {
        public Vertex(double x, double y, double z) : base(x, y, z)
        {
        }
    }

    public class Vertexes : List<gPoint>
    {
    }

    /// <summary>2D affine matrix (z is kept); each call is applied after the ones before it.</summary>
    public class Matrix
    {
        // x' = a*x + b*y + c ; y' = d*x + e*y + f
        private double a = 1, b = 0, c = 0, d = 0, e = 1, f = 0;

        public void TranslateMatrix(gPoint p)
        {
            // The offset's z is ignored in this stub, unlike the library's 3D matrix, which also
            // moves z.
            c += p.x;
            f += p.y;
        }

        public void RotateZMatrix(double radians)
        {
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            double na = cos * a - sin * d, nb = cos * b - sin * e, nc = cos * c - sin * f;
            double nd = sin * a + cos * d, ne = sin * b + cos * e, nf = sin * c + cos * f;
            a = na; b = nb; c = nc; d = nd; e = ne; f = nf;
        }

        public void Transform(Vertexes punkte)
        {
            foreach (gPoint p in punkte)
            {
                double x = a * p.x + b * p.y + c;
                p.y = d * p.x + e * p.y + f;
                p.x = x;
            }
        }
    }
}

namespace VectorDraw.Professional.Constants
{
    public enum VdConstFill
    {
        VdFillModeSolid,
        VdFillModePattern
    }

    public enum VdConstPlineFlag
    {
        VdPlineFlagOpen,
        VdPlineFlagClosed
    }
}
