/*
 * Keeps a single shared instance holding a name-keyed table of objects, read and written through
 * the string indexer, and also offers a helper that shuffles a list. GetInstance creates the
 * instance and its table together on first call and returns that same instance afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace JednoduchyEW.ControlClass
{
    /// <summary>
    /// Summary description for ApplicationComponent.
    /// 
    /// This class is implements Application
    /// </summary>
    public class Application
    {
        static Application m_instance;
        /// <summary>
        /// Assigned only in GetInstance, so the indexer needs an instance obtained from there.
        /// </summary>
        Hashtable Controls;
        public object this[string ControlName]
        {
            get
            {
                // A missing key and a key stored with a null value both read as null, so both show
                // the message and return null.
                if (Controls[ControlName] == null)
                {
                    MessageBox.Show(string.Format("Data {0} neexistují", ControlName), "www.vendor.example");
                    return null;
                }
                else
                    return this.Controls[ControlName];
            }
            set
            { this.Controls[ControlName] = value; }
        }

        public static Application GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new Application();
                m_instance.Controls = new System.Collections.Hashtable();
            }
            return m_instance;
        }
        /// <summary>
        /// Znova usporada objekty do nahodneho poradi
        /// </summary>
        /// <param name="Objects"></param>
        public IList MixObjects(IList Objects)
        {
            // Each call makes a new time-seeded Random.
            Random nah = new Random();
            ArrayList m_novyList = new ArrayList();
            // Plni nove pole nahodnymi isti staylo
            while (Objects.Count > 0)
            {
                object slo = Objects[nah.Next(0, Objects.Count)];
                m_novyList.Add(slo);
                // Remove drops the first equal item, which with duplicates may not be the one
                // picked, but the count still falls by one.
                Objects.Remove(slo);
            }
            return m_novyList;
        }


    }


}
