/*
 * Decides whether the product may run by asking a Licence object, and reads stored values from the
 * registry through a Registr object. ApplicationRegistred returns one of three statuses and can
 * show a message box. UserName and CoundRun share one Registr instance, and each sets its RegPath
 * before reading because they read from different paths.
 */
using System;
using System.Windows.Forms;
using licence;
using BrataVik.Source.MySystem;
using JednoduchyEW.ControlClass;

namespace JednoduchyEW.Utils
{
    class LicenceClass
    {
        string m_webPath;
        string m_registryPath;
        string m_bramezoPath;
        Registr m_registrRennelor;
        ApplicationSetting AppSet;
        Licence licen;

        public LicenceClass(string WebPath, string RegistryPath, string BramezoPath)
        {
            m_webPath = WebPath;
            m_registryPath = RegistryPath;
            m_bramezoPath = BramezoPath;
            m_registrRennelor = new Registr(RegistryPath);
            AppSet = ApplicationSetting.GetInstance();
            // Licence receives the same registry path as Registr, together with the web path.
            licen = new Licence(WebPath, RegistryPath);

        }

        /// Zjistuji jsem zda je aplikace registrovana
        public StatusRegistrace ApplicationRegistred(bool warningMessage)
        {
            // A registered user returns zaregistrovani at once; only for other users is the launch
            // check run with LounchCountProduct, and a failed check returns vycerpano while a
            // passed one returns volneZpusteni.
            if (!licen.registeringUser())
            {
                if (!licen.verificationRun(AppSet.LounchCountProduct))
                {
                    if (warningMessage)
                        MessageBox.Show("Produkt musí být zaregistrován, pro další jeho užívání.", "www.vendor.example", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return StatusRegistrace.vycerpano;
                }
                else
                {
                    if (warningMessage)
                        MessageBox.Show("Zbývá Vám počet spuštění " + (15-CoundRun()).ToString() + ". Prosím zaregistrujte si produkt", "www.vendor.example", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return StatusRegistrace.volneZpusteni;
                }
            }
            return StatusRegistrace.zaregistrovani;
               
        }

        public Form ShowRegistrationForm()
        {
            // The form is created around the same Licence object but not shown; the caller decides
            // how to display it.
            FormUvodni frm = new FormUvodni(licen);
            return frm;
        }
        /// Zjistuji zda uzivatel je registrovan a jeho jmeno
        public string UserName()
        {
            // RegPath must be reset here because CoundRun points the same Registr object at the
            // launch-count path.
            m_registrRennelor.RegPath = AppSet.ApplicationRegistryPath;
            return m_registrRennelor.readFromReg("UserName");
           
        }

        private int CoundRun()
        {
            m_registrRennelor.RegPath = AppSet.LounchCountPath;
            return Convert.ToInt32(m_registrRennelor.readFromReg(AppSet.LounchCountProduct));
        }
    }
}
