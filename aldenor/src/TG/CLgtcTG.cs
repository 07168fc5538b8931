using System;

namespace aldenor.TG
{
    /// <summary>
    /// Tolerances of the library.
    /// </summary>
    public static class CLgtcTG
    {
        /// <summary>
        /// The zero tolerance: lengths and coordinates closer than this (in metres) count as equal.
        /// </summary>
        public const double ParmZero = 1.0e-6;

        /// <summary>True for a value within the zero tolerance.</summary>
        public static bool PARMZERO(double dWert)
        {
            return Math.Abs(dWert) <= ParmZero;
        }
    }
}
