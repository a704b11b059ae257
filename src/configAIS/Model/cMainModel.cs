using System;

namespace configAIS.Model
{
    public class cMainModel
    {
        public enum eMode
        {
            E_SOLAS = 0,    /* SOLAS (sea going) AIS unit */
            E_INLAND,       /* Inland Waterways AIS unit */
        };

        // The program starts in SOLAS mode; the unit's IMS reply switches it.
        private static eMode m_Mode = eMode.E_SOLAS;

        public static eMode getSystemMode()
        {
            return m_Mode;
        }//getSystemMode

        public static void setSystemMode(eMode mode)
        {
            m_Mode = mode;
        }//setSystemMode
    }
}
