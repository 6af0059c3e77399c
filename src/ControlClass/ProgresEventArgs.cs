/*
 * Carries a word position and a word count for progress events. Both values are fixed in the
 * constructor. Teacher passes its index plus one, so for 10 words, the first word reports 1 of 10
 * and the last reports 10 of 10.
 */
using System;

namespace JednoduchyEW.ControlClass
{
    public class ProgresEventArgs : EventArgs
    {
        /// <summary>
        ///   Udalost ma pojem o aktualnim slovicku, celkovy pocet slovicek
        /// </summary>
        private int m_aktualniSlovicko;
        private int m_celkovyPocetSlovicek;
        public ProgresEventArgs(int aktualniSlovicko, int celkovyPocetSlovicek)
        {
            this.m_aktualniSlovicko = aktualniSlovicko;
            this.m_celkovyPocetSlovicek = celkovyPocetSlovicek;
        }

        public int AktualniSlovicko
        {
            get
            {
                return m_aktualniSlovicko;
            }
        }

        public int CelkovyPocetSlovicek
        {
            get
            {
                return m_celkovyPocetSlovicek;
            }
        }
    }
}
