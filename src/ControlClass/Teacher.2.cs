using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JednoduchyEW.DataMapper;
using JednoduchyEW.UnitOfWork;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Utils;


namespace JednoduchyEW.ControlClass
{
    /// <summary>
    /// Holds the practised words in order and a current index into them. The navigation methods
    /// move the index and raise Progress with a 1-based position.
    /// </summary>
    public class Teacher : IEnumerable
    {
        List<Word> m_words = null;
        Player m_MP3Player = null;
        int m_indexAktualni;


        /// <summary>
        /// Reasi, kdy dojde na konci na posledni slovicko
        /// </summary>
        public event EventHandler PosledniSlovicko;
        /// <summary>
        /// Reasi, kdy program dojde na prvni slovo-zacatek listu
        /// </summary>
        public event EventHandler PrvniSlovicko;

        public delegate void EventHandlerProgres(Object sender,ProgresEventArgs args);
        public event EventHandlerProgres Progress;



        /// <summary>
        /// Vrati kompletni list- pouze pro cteni
        /// </summary>
        public List<Word> Words { get { return m_words; } }


        /// <summary>
        /// Prani v aplikace pouzity prehravaci MP3.
        /// </summary>
        public Player MP3Player { get { return m_MP3Player; } set { m_MP3Player = value; } }


        /// <summary>
        /// Konstruktor 
        /// </summary>
        public Teacher()
        {
            m_words = new List<Word>();
            m_MP3Player = new Player();
        }


        /// <summary>
        /// Prida spravne slovicko do lsitu spravnych videcek
        /// </summary>
        public void AddWord(Word word)
        {
            // Duplicates are skipped by Word equality, so each word is practised once and keeps
            // the position where it was first added.
            if (m_words.Contains(word))
                return;
            m_words.Add(word);
        }


        /// <summary>
        /// Vrati aktualni pozici v listu slovicek
        /// </summary>
        public int IndexAktualni {get{return m_indexAktualni;}}
        /// <summary>
        /// Prznam celkoveho poctu zkousenych videcek
        /// </summary>
        public int CelkovyPocetZkouseni {get {return  m_words.Count;}}


        /// <summary>
        /// Prozene rozvrhovat slovicka do listu
        /// </summary>
        public void MixWords()
        {
            // Picks a random remaining word, moves it to the new list and repeats until the source
            // is empty. Expects at least one word, because indexing an empty list throws.
            Random cislo = new Random();
            List<Word> vyslednyMix = new List<Word>();
            do
            {
                Word w = m_words[cislo.Next(0, m_words.Count)];
                vyslednyMix.Add(w);
                m_words.Remove(w);
            }
            while(m_words.Count > 0);
           
            
            // The list is replaced, so a list obtained earlier from Words is left empty and no
            // longer follows the trainer.
            m_words = vyslednyMix;
        }

        /// <summary>
        /// Vraci neprojezena videcka
        /// </summary>
        public IList GetNeproselSLovicka()
        {
            ArrayList nepojatoSlovo = new ArrayList();
            for (int i = IndexAktualni; i < CelkovyPocetZkouseni; i++)
            {
                nepojatoSlovo.Add(m_words[i]);
            }
            return nepojatoSlovo;
        }
        /// <summary>
        /// Jdi na zacatek list
        /// </summary>
        public Word JidNaZacatek()
        {
            m_indexAktualni = 0;

            if (Progress != null )
            {
                // Position is reported 1-based, so index 0 of 10 words gives 1 of 10.
                Progress(this, new ProgresEventArgs(m_indexAktualni +1 , CelkovyPocetZkouseni));
            }

            return m_words[m_indexAktualni];
        }
        /// <summary>
        /// Jdi na konEc list
        /// </summary>
        public Word JidNaKonec()
        {
            m_indexAktualni = CelkovyPocetZkouseni -1;

            if (Progress != null)
            {
                Progress(this, new ProgresEventArgs(m_indexAktualni +1, CelkovyPocetZkouseni));
            }
            return m_words[m_indexAktualni];
        }
        /// <summary>
        /// Jdi na dalsiz element v listu
        /// </summary>
        public Word DalsiSlovicko()
        {
            m_indexAktualni++;
            // Stepping past the end stays on the last word and raises PosledniSlovicko. Arriving
            // on the last word normally raises only Progress.
            if (m_indexAktualni >= CelkovyPocetZkouseni)
            {
                m_indexAktualni = CelkovyPocetZkouseni - 1;

                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
                }

                if (PosledniSlovicko != null)
                {
                    PosledniSlovicko(this, new System.EventArgs());
                }
                return m_words[m_indexAktualni];
            }
            if (Progress != null)
            {
                Progress(this, new ProgresEventArgs(m_indexAktualni + 1, CelkovyPocetZkouseni));
            }
            return m_words[m_indexAktualni];
        }

        /// <summary>
        /// Jdi na predchozi element v listu
        /// </summary>
        public Word PredchoziSlovicko()
        {
            m_indexAktualni--;
            // Arriving at index 0, not only going below it, clamps there and raises PrvniSlovicko,
            // for example when stepping back from index 1.
            if (m_indexAktualni <= 0)
            {
                m_indexAktualni = 0;

                if (Progress != null)
                {
                    Progress(this, new ProgresEventArgs(m_indexAktualni +1, CelkovyPocetZkouseni));
                }


                if (PrvniSlovicko != null)
                {
                    PrvniSlovicko(this, new System.EventArgs());
                }
                return m_words[m_indexAktualni];
            }
            if (Progress != null)
            {
                Progress(this, new ProgresEventArgs(m_indexAktualni +1, CelkovyPocetZkouseni));
            }
            return m_words[m_indexAktualni];
        }

       
        /// <summary>
        /// Predchozi slovicko- ale bez posunu
        /// </summary>
        public Word PredchoziSlovickoBezPosunu()
        {
            // Only looks at the word: the index is unchanged and no events are raised. At the
            // start it returns the first word.
            int index = m_indexAktualni-1;
            if(index <= 0)
            {
                index = 0;
            }
 
            return m_words[index];
     
        }
        /// <summary>
        /// Implementuje IEnumeratorInterface-
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return m_words.GetEnumerator();
        }
    }
}
