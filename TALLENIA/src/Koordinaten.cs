/*
 * Plain data holder for four settable three-dimensional points; it has no logic or validation.
 */
using aldenor.GEO;

namespace TALLENIA
{
    public class Koordinaten
    {
        public Point3D HintenLinks { get; set; }

        public Point3D HintenRechts { get; set; }

        public Point3D VorneRechts { get; set; }

        public Point3D Mitte { get; set; }
    }
}
