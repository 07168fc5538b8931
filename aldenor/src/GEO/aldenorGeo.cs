using System;

namespace aldenor.GEO
{
    /// <summary>
    /// Surveying calculations.
    /// </summary>
    public static class aldenorGeo
    {
        /// <summary>
        /// Direction angle from the first point to the second, measured clockwise from grid north
        /// (the Y or Hochwert axis) toward the X or Rechtswert axis, in radians from 0 to 2π: east is
        /// π/2, south π. Equal points give 0.
        /// </summary>
        public static double Richtungswinkel(Point3D clVon, Point3D clNach)
        {
            double dWinkel = Math.Atan2(clNach.X - clVon.X, clNach.Y - clVon.Y);
            return dWinkel < 0 ? dWinkel + 2 * Math.PI : dWinkel;
        }
    }
}
