using System.Windows ;

namespace aldenor.GEO
{
    /// <summary>
    /// One grid cell: a z-value, whether it is defined, and a color. The fields are internal, so
    /// code in the same assembly can bypass the properties.
    /// </summary>
    public class aldenorGridNet_ZItem
    {
        internal double		m_dWert;       //!< z-value
        internal bool		m_bDefined;    //!< is z-value defined ?
        internal int		m_nFarbe;
        public aldenorGridNet_ZItem()
        {
            // A new item starts undefined, with value 0.0 and color 7.
            Clear();
        }

        /// <summary>
        /// Setzen der Punktes auf undefiniert und Wert auf 0.0
        /// </summary>
        public void Clear()
        {
            m_dWert    = 0.0;
            m_bDefined = false;
            m_nFarbe   = 7;
        }

        /// <summary>
        /// Setzen der Punktes auf undefiniert und Wert auf 'value'
        /// </summary>
        public void Clear(double dValue)
        {
            // This keeps the given value but still marks the point undefined and resets the color
            // to 7.
            m_dWert    = dValue;
            m_bDefined = false;
            m_nFarbe   = 7;
        }

        /// <summary>
        /// Einlesen/Ausgabe des Z-Wertes (auch Elevation)
        /// </summary>
        public double Value
        {
            get
            {
                return m_dWert;
            }
            set
            {
                // Setting the value leaves Defined unchanged, so callers set it separately.
                m_dWert = value;
            }
        
        }

        /// <summary>
        /// Einlesen/Ausgabe des Kennzeichen ob definiert, defined == true
        /// </summary>
        public bool Defined
        {
            get
            {
                return m_bDefined;
            }
            set
            {
                m_bDefined = value;
            }     
        
        }

        /// <summary>
        /// Einlesen/Ausgabe der Farbe
        /// </summary>
        public int Color
        {
            get
            {
                return m_nFarbe;
            }
            set
            {
                m_nFarbe = value;
            }
        }
    
    }
}
