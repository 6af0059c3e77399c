/*
 * Event data for progress reporting that holds a current item number and a total count, both fixed
 * at construction and readable only through get-only properties.
 */
using System;

namespace JednoduchyEW.ControlClass
{
    public class ProgresEventArgs: EventArgs
    {
        private int m_aktualniSlovicko;
        private int m_celkovyPocetSlovicek;


        public ProgresEventArgs(int aktualniSlovicko, int celkovyPocetSlovicek)
        {
            m_aktualniSlovicko = aktualniSlovicko;
            m_celkovyPocetSlovicek = celkovyPocetSlovicek;
        }

        public int AktualniSlovicko
        {
            get { return m_aktualniSlovicko; }
        }

        public int CelkovyPocetSlovicek
        {
            get { return m_celkovyPocetSlovicek; }
        }
    }
}
