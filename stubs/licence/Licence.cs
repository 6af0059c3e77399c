// Stand-in for the licence library that the program links as the assembly licence.
// Its registration server is not rebuilt: registeringUser() always answers false, and nothing here
// writes a registration key or a user name. verificationRun(product) counts the trial launches in
// the registry, where LicenceClass reads the count back.
using System;
using Microsoft.Win32;

namespace licence
{
    public class Licence
    {
        /// <summary>
        /// The key under LocalMachine that keeps the launch counts, one value a product.
        /// </summary>
        const string m_countPath = "SOFTWARE\\bramezo";
        const int m_maxSpusteni = 15;

        /// <summary>
        /// A launch is counted once a process, however often the program asks.
        /// </summary>
        static bool m_zapocitano;

        public Licence(string webPath, string registryPath)
        {
            Registry.LocalMachine.CreateSubKey(registryPath).Close();
        }

        public bool registeringUser()
        {
            return false;
        }

        /// <summary>
        /// Counts this launch and answers whether the trial allows it: up to 15 launches.
        /// </summary>
        public bool verificationRun(string product)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(m_countPath))
            {
                int pocet = Convert.ToInt32(key.GetValue(product, 0));
                if (!m_zapocitano)
                {
                    pocet++;
                    key.SetValue(product, pocet.ToString());
                    m_zapocitano = true;
                }
                return pocet <= m_maxSpusteni;
            }
        }
    }
}
