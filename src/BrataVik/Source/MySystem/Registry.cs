using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace BrataVik.Source.MySystem
{
    /// <summary>
    /// Class Registry slouzi pro vyzvednuti/zapsani  dat do registru.
    /// 
    /// Musis dodat RegistrPath  do registru hlavni aplikace, pokud data nejsou
    /// najdeny tak vypise hlasku o poskozeni registru a return null.
    /// 
    /// RegistrPath je adresar v registru.
    /// </summary>
    class Registr
    {
        string m_regPath;
        /// <summary>
        /// Only null is rejected; an empty path is accepted.
        /// </summary>
        public Registr(string RegistrPath)
        {
            if (RegistrPath != null)
                m_regPath = RegistrPath;
            else
                throw new Exception("Nenastavil jsi cestu do Registru");
        }
        /// <summary>
        /// Foro Path k registrum software
        /// </summary>
        public string RegPath
        {
            set
            {
                // kontrola
                RegistryKey Regis = Registry.LocalMachine.OpenSubKey(m_regPath, true);

                if (Regis == null)
                {
                    MessageBox.Show("error_poskozeni_registru:", m_regPath);
                }
                m_regPath = value;

            }
            get
            {
                return m_regPath;
            }
        }

        /// <summary>
        /// Nacte data z registru 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string readFromReg(string key)
        {
            // The key is opened under LocalMachine with write access even for reading, so this
            // needs write rights to that key.
            RegistryKey Regis = Registry.LocalMachine.OpenSubKey(m_regPath, true);

            if (Regis.GetValue(key) != null)
            {
                // Any stored value type comes back as its ToString() text. A missing value shows a
                // message and returns null.
                return Regis.GetValue(key).ToString();
            }
            else
            {
                MessageBox.Show(string.Format("error_poskozeni_registru:", m_regPath));
                return null;
            }
        }

        /// <summary>
        /// Zapise data do registru
        /// </summary>
        /// <param name="valueStr"></param>
        /// <param name="subValue"></param>
        public void writeToReg(string valueStr, string subValue)
        {
            RegistryKey Regis = Registry.LocalMachine.OpenSubKey(m_regPath,true);

            // Argument order: the first argument is the data and the second is the value name.
            Regis.SetValue(subValue, valueStr);
        }
    }
}
