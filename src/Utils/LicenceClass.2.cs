/*
 * Decides at startup whether the application is registered, still within its free launches, or out
 * of launches, and can warn the user by message box. It wraps a licence object and a registry
 * reader. The registry reader's RegPath is shared, so each reading method switches it first. It
 * also gives the registration form and the stored user name.
 */
using System;
using BrataVik.Source.MySystem;
using JednoduchyEW.ControlClass;
using licence;
using System.Windows.Forms;

namespace JednoduchyEW.Utils
{
    class LicenceClass
    {
        private string m_webPath;
        private string m_registryPath;
        private string m_bramezoPath;
        private Registr m_registrRennelor;
        private ApplicationSetting AppSet;
        private licence.Licence licen;
        
        public LicenceClass(string WebPath, string RegistryPath, string BramezoPath)
        {
            m_webPath = WebPath;
            m_registryPath = RegistryPath;
            m_bramezoPath = BramezoPath;

            m_registrRennelor = new Registr(RegistryPath);
            AppSet = ApplicationSetting.GetInstance();

            licen = new licence.Licence(WebPath, RegistryPath);
        }


        /// <summary>
        /// Registration is checked first. Only an unregistered copy goes on to verificationRun with
        /// the product key from settings. That result selects vycerpano or volneZpusteni, and
        /// message boxes appear only when warningMessage is true.
        /// </summary>
        public StatusRegistrace ApplicationRegistred(bool warningMessage)
        {
            if (licen.registeringUser() == false)
            {

                if (!licen.verificationRun(AppSet.LounchCountProduct))
                {
                    if (warningMessage)
                    {
                        MessageBox.Show("Produkt musí být zaregistrován, pro další jeho užívání.", "www.skolni-software.example", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return StatusRegistrace.vycerpano;
                }
                else
                {
                    if (warningMessage)
                    {
                        // The remaining launches shown are 15 minus the stored count. For example,
                        // a stored 12 displays 3.
                        MessageBox.Show("Zbývá Vám počet spuštění " + (15 - CoundRun()).ToString() + ". Prosím zaregistrujte si produkt", "www.skolni-software.example", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return StatusRegistrace.volneZpusteni;
                }
            }
            else
            {
                return StatusRegistrace.zaregistrovani;
            }
        }//metoda

        /// <summary>
        /// Builds the form on the same licence object this class checks against. The caller decides
        /// how to show it.
        /// </summary>
        public Form ShowRegistrationForm()
        {
            FormUvodni reg = new FormUvodni(licen);
            return reg;
        }

        public string UserName()
        {
            // RegPath is shared with CoundRun, so it is set before every read. It stays at
            // whichever path was set last.
            m_registrRennelor.RegPath = AppSet.ApplicationRegistryPath;
            return m_registrRennelor.readFromReg("UserName");
            
        }

        private int CoundRun()
        {
            m_registrRennelor.RegPath = AppSet.LounchCountPath;
            // The stored count comes back as text and is converted to an integer for the
            // remaining-launch arithmetic.
            return (Convert.ToInt32(m_registrRennelor.readFromReg(AppSet.LounchCountProduct)));
        }


    }//class

}//namespace
