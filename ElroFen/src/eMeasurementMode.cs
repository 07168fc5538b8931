/*
 * Lists measurement modes as one flat enum, where indentation alone groups sub-modes under their
 * parent, such as Punkt, Linie and Dgm.
 */
namespace ElroFen
{
    internal enum eMeasurementMode
    {
        None,
            Punkt,
            Punkt_ExtendedNone,
            Punkt_Meterstab,
            Punkt_Einfluchten,
            Punkt_Versatz,
            Punkt_HoeheLage,
            Punkt_RadienMittelpunkt,
            Punkt_Präzisionsmessung,
        /// <summary>
        /// Values are numbered implicitly in declaration order, so inserting or reordering a member
        /// shifts every later value.
        /// </summary>
        Linie,
            Linie_ExtendedNone,
            Linie_Versatz,
            Linie_Bogen,
            Linie_Anhaengen,
            Linie_Verbinden,
            Linie_Bündel,
         Absteckung,
         Dgm,
            VolumenUmring,
            VolumenDGMOben,
            VolumenDGMUnten,
         Baugrube_Punkte,
         Baugrube_Einstich,
         CheckPoint,
           Rubberband,
           Schnitt
    }
}
