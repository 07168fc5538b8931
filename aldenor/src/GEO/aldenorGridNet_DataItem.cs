using System.Windows ;

namespace aldenor.GEO
{
    /// <summary>
    ///  data item (it contains z-value and some attributes like color, ...)
    /// </summary>
    public class aldenorGridNet_DataItem
    {
        /// <summary>
        /// A data cell: like aldenorGridNet_ZItem, plus a value counter and a flag.
        /// </summary>
        internal double		m_dWert;
        internal int        m_nCountData;
        internal bool		m_bDefined;         //!< is point defined
        internal int		m_nFarbe;
        internal int        m_nFlag;
        public aldenorGridNet_DataItem()
        {
            // A new item starts undefined, with value 0.0, count 0, color 7 and flag -1.
            Clear();
        }

        /// <summary>
        /// Setzen der Punktes auf undefiniert und Wert auf 0.0
        /// </summary>
        public void Clear()
        {
            m_dWert    = 0.0;
            // Both Clear overloads reset the counter to 0 and the flag to -1.
            m_nCountData = 0;
            m_bDefined = false;
            m_nFarbe   = 7;
            m_nFlag    = -1;
        }

        /// <summary>
        /// Setzen der Punktes auf undefiniert und Wert auf 'value'
        /// </summary>
        public void Clear(double dValue)
        {
            // Only the value survives this overload. The count, defined state, color and flag all
            // go back to their defaults.
            m_dWert    = dValue;
            m_nCountData = 0;
            m_bDefined = false;
            m_nFarbe   = 7;
            m_nFlag    = -1;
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
                // Writing the value changes neither CountValues nor Defined, so callers keep those
                // in step.
                m_dWert = value;
            }
        
        }

        /// <summary>
        /// Einlesen/Ausgabe des Z-Wertes Counter
        /// </summary>
        public int CountValues
        {
            get
            {
                return m_nCountData;
            }
            set
            {
                // No range check is made, so zero or negative counts are stored as given.
                m_nCountData = value;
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

        /// <summary>
        /// Einlesen/Ausgabe des Flag
        /// </summary>
        public int Flag
        {
            get
            {
                return m_nFlag;
            }
            set
            {
                m_nFlag = value;
            }
        }
    }
}
