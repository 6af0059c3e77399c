using System;
using System.Collections;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Utils;
using System.Windows.Forms;
using System.Collections.Generic;
using JednoduchyEW.Properties;

namespace JednoduchyEW.ControlClass
{
    /// <summary>
    /// Teacher je ridici trida pro zkousku slovicek
    /// tzn. Pokud uzivatel pouzul formular tak v jeho udalosti je volana teacher trida
    /// pro zavinace nala slovicko nebo nacteni audio souboru a jeho pusteni
    /// 
    /// Nejaka data ktera jsou potreba se taz cachuji v teacher tride
    /// </summary>
    public class Teacher : System.Collections.IEnumerable
    {
        // Pri konci pole slov
        public event System.EventHandler PosledniSlovicko;
        // Pri zacatku pole slov
        public event System.EventHandler PrvniSlovicko;

        /// <summary>
        /// Positions sent through Progress are 1-based: index 0 of 10 words is reported as 1 of 10.
        /// </summary>
        public event EventHandlerProgres Progress;

        public delegate void EventHandlerProgres(object sender, ProgresEventArgs args);



        /// <summary>
        /// List slovicek
        /// </summary>
        private List<Word> m_words;
        /// <summary>
        /// List poradi ( napr pro nahodny zkousku )
        /// </summary>
        public List<Word> Words
        {
            get { return m_words; }
        }

        private Player m_MP3Player;
        /// <summary>
        /// Priradi player ( bud globalni z Buziacky ) nebo lokalni
        /// 
        /// pro pojmy CA,AC, atd.
        /// </summary>
        public Player MP3Player
        {
            get { return m_MP3Player; }
            set { m_MP3Player = value; }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Teacher()
        {
            m_words = new List<Word>();
            m_MP3Player = new JednoduchyEW.Utils.Player();
        }
        /// <summary>
        /// addWord pro zkousku slovicek
        /// 
        /// zavolej si tuto metodu za kazde slovo ktere je ve tride zobrazeno
        /// 
        /// slova se plni do listu m_word, praktivky se zde nedela
        /// </summary>
        /// <param name="word"></param>
        public void AddWord(Word word)
        {
            // pokud duplicita tak nic nedelat
            if (m_words.Contains(word)) return;

            // Words are tested in the order they are added until MixWords reorders them.
            m_words.Add(word);
        }
        /// <summary>
        /// Pocatek zkousky.
        /// 
        /// nastav si promenou indexAtkualni = 0
        /// a teto promene se pak riditel nastavuje pro formular
        /// aby se tam zkousela slovicka v jejich spravnem poradi
        /// </summary>
        /// 
        int m_indexAktualni = 0;
        public int IndexAktualni
        {
            get
            {
                return m_indexAktualni;
            }
        }
        public int CelkovyPocetZkouseni
        {
            get { return m_words.Count; }
        }
        /// <summary>
        /// metoda do predhoziho listu m_words 
        /// ulozi slova namicha a ulozi znova do listu m_words
        /// </summary>
        public void MixWords()
        {
            // Each pick removes a random word from m_words and appends it to the new list.
            // IndexAktualni is not reset by this.
            Random nah = new Random();
            List<Word> m_novyList = new List<Word>();
            // Plni nove pole nahodnymi isti staylo
            while (m_words.Count > 0)
            {
                Word slo = m_words[nah.Next(0, m_words.Count)];
                m_novyList.Add(slo);
                m_words.Remove(slo); // vymaz ho
            }

            m_words = m_novyList;
        }
        /// <summary>
        /// Vraci List neprobereneho slovicka, slouzi 
        /// k pripadnemu zavolani testu z neprobereneho slovicka
        /// </summary>
        /// <returns></returns>
        public System.Collections.IList GetNeproselSLovicka()
        {
            ArrayList neprobranaSlovicka = new ArrayList();
            // od aktualniho slovicka az po posledni vcetne
            for (int i = this.IndexAktualni; i < this.CelkovyPocetZkouseni; i++)
                neprobranaSlovicka.Add(m_words[i]);

            return neprobranaSlovicka;
        }

        /// <summary>
        /// ######### Navigace po jednotlivych slovickach ##################
        /// </summary>
        /// 
        public Word JidNaZacatek()
        {
            // At least one word is needed here and in all navigation. With an empty list the index
            // lookup throws.
            m_indexAktualni = 0;
            // informuj formulare o zmene 
            if (Progress != null){
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }


            return m_words[m_indexAktualni];
        }

        public Word JidNaKonec()
        {
            m_indexAktualni = CelkovyPocetZkouseni - 1;

            if (Progress != null){
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }

            return m_words[m_indexAktualni];
        }
        public Word DalsiSlovicko()
        {
            m_indexAktualni++;

            // Stepping past the end stays on the last word. Progress and PosledniSlovicko are
            // raised again on every further call.
            if (m_indexAktualni >= this.CelkovyPocetZkouseni)
            {
                m_indexAktualni = this.CelkovyPocetZkouseni - 1;


                if (Progress != null){
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                if (PosledniSlovicko != null){
                    PosledniSlovicko(this, new EventArgs());
                }
                return m_words[m_indexAktualni];
            }

            if (Progress != null){
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }
            return m_words[m_indexAktualni];
        }

        public Word PredchoziSlovicko()
        {
            m_indexAktualni--;

            // Arriving at index 0 by stepping back already raises PrvniSlovicko: going from 1 to 0
            // raises it, not only going past the start.
            if (m_indexAktualni <= 0)
            {
                m_indexAktualni = 0;

                if (Progress != null){
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                if (PrvniSlovicko != null){
                    PrvniSlovicko(this, new EventArgs());
                }

                return m_words[m_indexAktualni];
            }

            if (Progress != null){
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }
            return m_words[m_indexAktualni];
        }

        public Word PredchoziSlovickoBezPosunu()
        {
            // Looks at the previous word without moving. From index 0 or 1 it returns the first
            // word.
            int index = m_indexAktualni - 1;
            if (index <= 0) index = 0;
            return m_words[index];
        }



        /// <summary>
        /// Enumerates in the current order, which is shuffled after MixWords.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_words.GetEnumerator();
        }
    }
}
