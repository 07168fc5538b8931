using System.Collections.Generic;

namespace aldenor.GEO
{
    /// <summary>
    /// A polyline: its points in order.
    /// </summary>
    public class PolyLine3D : List<Point3D>
    {
    }
}
