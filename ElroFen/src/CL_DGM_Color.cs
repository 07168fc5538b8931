/*
 * A mutable ARGB colour that keeps its components as plain ints and turns them into a
 * System.Drawing.Color on demand; the default is opaque grey.
 */
using System.Drawing;

namespace ElroFen
{
    public class CL_DGM_Color
    {
        public int A { get; set; }
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }

        public CL_DGM_Color()
        {
            A = 255;
            R = 125;
            G = 125;
            B = 125;
        }

        public CL_DGM_Color(int a, int r, int g, int b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        /// <summary>
        /// Color.FromArgb throws ArgumentException if any component lies outside 0 to 255, so an
        /// out-of-range value shows up here rather than when it is set.
        /// </summary>
        public Color GetColor
        {
            get
            {
                return Color.FromArgb(A, R, G, B);
            }
        }
    }

}
