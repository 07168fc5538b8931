namespace aldenor.GEO
{
    /// <summary>
    /// A point of a profile: the point, its number, whether it was measured (original) or inserted,
    /// and its interpolated height.
    /// </summary>
    public class aldenorPointCut3D
    {
        public Point3D m_clPoint;
        public string m_csPunktnr;
        public bool m_bOrgPkt;
        public double m_dZinterpoliert;

        public aldenorPointCut3D()
        {
            m_clPoint = new Point3D();
            m_csPunktnr = string.Empty;
        }

        /// <summary>Holds the given point itself.</summary>
        public aldenorPointCut3D(Point3D clPoint)
        {
            m_clPoint = clPoint;
            m_csPunktnr = string.Empty;
        }

        /// <summary>A copy of the given point, with its interpolated height and original flag.</summary>
        public aldenorPointCut3D(Point3D clPoint, double dZinterpoliert, bool bOrgPkt)
        {
            m_clPoint = new Point3D(clPoint.X, clPoint.Y, clPoint.Z);
            m_csPunktnr = string.Empty;
            m_dZinterpoliert = dZinterpoliert;
            m_bOrgPkt = bOrgPkt;
        }

        public aldenorPointCut3D Clone()
        {
            aldenorPointCut3D clPkt = new aldenorPointCut3D(m_clPoint, m_dZinterpoliert, m_bOrgPkt);
            clPkt.m_csPunktnr = m_csPunktnr;
            return clPkt;
        }
    }
}
