using aldenor.GEO;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace aldenor.VDRAW
{
    /// <summary>
    /// Helpers for drawings: layers by name and points.
    /// </summary>
    public static class CL_aldenorVDRAW
    {
        /// <summary>The layer of that name; it is made when the drawing has none yet.</summary>
        public static vdLayer GetOrCreateLayer(vdDocument Plan, string Name)
        {
            return Plan.Layers.Add(Name);
        }

        /// <summary>Freezes or thaws the named layer; false when the drawing has no such layer.</summary>
        public static bool LayerFreeze(string Name, bool Frieren, vdDocument Plan)
        {
            vdLayer Layer = Plan.Layers.FindName(Name);
            if (Layer == null)
                return false;
            Layer.Frozen = Frieren;
            return true;
        }

        public static gPoint New_gPoint(Point3D Punkt)
        {
            return new gPoint(Punkt.X, Punkt.Y, Punkt.Z);
        }
    }
}
