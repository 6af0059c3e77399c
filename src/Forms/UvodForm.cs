/*
 * The application's opening menu form. On load it fetches the shared ApplicationSetting, checks
 * the registration status, and from that sets the window title and which menu buttons are enabled.
 * Each of the five menu buttons asks FormFactory for a named form, passes it the lesson list
 * sorted by lesson number and a TypCviceni value through Init, shows it and hides this menu. The
 * registration button re-reads the licence status and enables or disables the buttons to match.
 * The mouse enter and leave handlers swap each button's background between its B and A images.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Properties;
using JednoduchyEW.Utils;
using System.Diagnostics;

namespace JednoduchyEW.Forms
{
    public partial class UvodForm : Form
    {
        public enum PoradiJazyku
        {
            Ang_Ces,
            Ces_Ang,
            Nahodne
        }

        /// <summary>
        /// Assigned in UvodForm_Load. overeniRegistrace and registrace_Click read it, so both
        /// depend on Load having run first.
        /// </summary>
        private ApplicationSetting appSet;

        public UvodForm()
        {
            InitializeComponent();
        }

        private void UvodForm_Load(object sender, EventArgs e)
        {
            // This must come before overeniRegistrace, which reads appSet straight away.
            appSet = ApplicationSetting.GetInstance();

            overeniRegistrace();
        }

        private void Konec_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Passed to each target form's Init to choose its exercise mode. The audio and print
        /// buttons pass a fixed value.
        /// </summary>
        public enum TypCviceni
        {
            vyuka,
            procvicovani,
            neznal
        }

        private void vyuka_Click(object sender, EventArgs e)
        {
            FormFactory formFactory = FormFactory.GetInstance();
            TabulkaForm frm = (TabulkaForm)formFactory.GetForm("VyberLekci");
            // Lessons() builds a new sorted list on every click, so the target form gets its own
            // ArrayList each time.
            frm.Init(Lessons(), TypCviceni.vyuka);
            frm.Show();
            // Hide, not Close, so this form is not disposed when the next form opens.
            this.Hide();
        }

        private void procvicovani_Click(object sender, EventArgs e)
        {
            FormFactory formFactory = FormFactory.GetInstance();
            TabulkaForm frm = (TabulkaForm)formFactory.GetForm("VyberLekci");
            frm.Init(Lessons(), TypCviceni.procvicovani);
            frm.Show();
            this.Hide();
        }

        private void procvicovaniNeznal_Click(object sender, EventArgs e)
        {
            FormFactory formFactory = FormFactory.GetInstance();
            TabulkaForm frm = (TabulkaForm)formFactory.GetForm("VyberLekci");
            frm.Init(Lessons(), TypCviceni.neznal);
            frm.Show();
            this.Hide();
        }

        private void audio_Click(object sender, EventArgs e)
        {
            FormFactory formFactory = FormFactory.GetInstance();
            CdForm frm = (CdForm)formFactory.GetForm("Audio");
            frm.Init(Lessons(), TypCviceni.procvicovani);  //typ cviceni tam neni nutne, ale lepe se predava lekce
            frm.Show();
            this.Hide();
        }

        private void tisk_Click(object sender, EventArgs e)
        {
            FormFactory formFactory = FormFactory.GetInstance();
            TiskTabulka frm = (TiskTabulka)formFactory.GetForm("TiskTabulka");
            frm.Init(Lessons(), TypCviceni.vyuka);
            frm.Show();
            this.Hide();
        }

        /// <summary>
        /// lekce v dobrem poradi
        /// </summary>
        private ArrayList Lessons()
        {
            // Copies only the values of the control.Lesson dictionary and drops its keys. The sort
            // then orders them by Cislekce, so lessons numbered 3, 1, 2 come back as 1, 2, 3.
            ControlClass.Application controlApp = ControlClass.Application.GetInstance();
            LessonControl control = (LessonControl)controlApp["Lessons"];

            ArrayList al = new ArrayList();
            foreach (System.Collections.DictionaryEntry de in control.Lesson)
            {
                al.Add(de.Value);
            }
            // ArrayList.Sort is not stable, so lessons that share a Cislekce can end up in any
            // order.
            IComparer rc = new myReverserClass();
            al.Sort(rc);
            return al;
        }

        private void registrace_Click(object sender, EventArgs e)
        {
            // Show returns at once, so the status on the next line is read as soon as the
            // registration form opens.
            LicenceClass lc = new LicenceClass(appSet.WebPath, appSet.ApplicationRegistryPath, appSet.LounchCountPath);
            lc.ShowRegistrationForm().Show();
            appSet.Registrovano = lc.ApplicationRegistred(false);

            // Any status other than vycerpano re-enables every menu button. A status of
            // zaregistrovani then disables the registration button again.
            if (appSet.Registrovano != StatusRegistrace.vycerpano)
            {
                NastaveniIkon(true);
            }
            if (appSet.Registrovano == StatusRegistrace.zaregistrovani)
            {
                registrace.Enabled = false;
            };
        }

        /// <summary>
        /// The licence is queried only while the status is neurceno. For any other status, uzivatel
        /// keeps its base text, and that text overwrites both RegistrovanoUzivatel and the title.
        /// </summary>
        private void overeniRegistrace()
        {
            string uzivatel = "Němčina do ucha - Nová";

            if (appSet.Registrovano == StatusRegistrace.neurceno)
            {
                LicenceClass lc = new LicenceClass(appSet.WebPath, appSet.ApplicationRegistryPath, appSet.LounchCountPath);
                appSet.Registrovano = lc.ApplicationRegistred(true);

                if (appSet.Registrovano == StatusRegistrace.zaregistrovani)
                {
                    // The title gets the registered user's name, and the registration button is
                    // hidden rather than only disabled.
                    uzivatel = uzivatel + " : REGISTROVÁNO: " + lc.UserName();
                    registrace.Visible = false;
                }
                else
                {
                    uzivatel += " !!! NENÍ REGISTROVÁNO !!!";
                }
                
            }

            appSet.RegistrovanoUzivatel = uzivatel;
            this.Text = appSet.RegistrovanoUzivatel;

            // An exhausted status disables the menu buttons, and NastaveniIkon leaves registration
            // usable.
            if (appSet.Registrovano == StatusRegistrace.vycerpano)
            {
                NastaveniIkon(false);
            }
        }

        /// <summary>
        /// Sets all six buttons to p. When p is false, the registration button is turned back on
        /// afterwards, so it is the only one left enabled.
        /// </summary>
        private void NastaveniIkon(bool p)
        {
            vyuka.Enabled = p;
            procvicovani.Enabled = p;
            tisk.Enabled = p;
            audio.Enabled = p;
            procvicovaniNeznal.Enabled = p;
            registrace.Enabled = p;
            if (!p)
            {
                registrace.Enabled = true;
            }
        }

        /// <summary>
        /// Each hover pair sets the B image on enter and the A image on leave, with Stretch layout
        /// each time.
        /// </summary>
        private void tisk_MouseEnter(object sender, EventArgs e)
        {
            tisk.BackgroundImage = Resources.tiskB;
            tisk.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void tisk_MouseLeave(object sender, EventArgs e)
        {
            tisk.BackgroundImage = Resources.tiskA;
            tisk.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void procvicovani_MouseEnter(object sender, EventArgs e)
        {
            procvicovani.BackgroundImage = Resources.procB;
            procvicovani.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void procvicovani_MouseLeave(object sender, EventArgs e)
        {
            procvicovani.BackgroundImage = Resources.procA;
            procvicovani.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void vyuka_MouseEnter(object sender, EventArgs e)
        {
            vyuka.BackgroundImage = Resources.vyukB;
            vyuka.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void vyuka_MouseLeave(object sender, EventArgs e)
        {
            vyuka.BackgroundImage = Resources.vyukA;
            vyuka.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void procvicovaniNeznal_MouseEnter(object sender, EventArgs e)
        {
            procvicovaniNeznal.BackgroundImage = Resources.procprobB;
            procvicovaniNeznal.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void procvicovaniNeznal_MouseLeave(object sender, EventArgs e)
        {
            procvicovaniNeznal.BackgroundImage = Resources.procprobA;
            procvicovaniNeznal.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void audio_MouseEnter(object sender, EventArgs e)
        {
            audio.BackgroundImage = Resources.palB;
            audio.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void audio_MouseLeave(object sender, EventArgs e)
        {
            audio.BackgroundImage = Resources.palA;
            audio.BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void Tutorial_Click(object sender, EventArgs e)
        {
            ControlClass.Application app = ControlClass.Application.GetInstance();
            Process process = new Process();
            // Plain concatenation, so ApplicationRootPath must end with a path separator. For
            // example, "root\" gives "root\tutorial.html".
            string file = ((ApplicationSetting)app["Settings"]).ApplicationRootPath + "tutorial.html";
            try
            {
                process.StartInfo.FileName = file;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
           }
            catch (System.ComponentModel.Win32Exception Ex)
            {
                // Native error 2 is the Win32 file-not-found code, so the message adds the path
                // that was tried.
                if (Ex.NativeErrorCode == 2)
                {
                    MessageBox.Show(Ex.Message + ". Skontrolujte cestu: " + file, "www.vyuka-jazyku.example");
                }
                else
                {
                    MessageBox.Show(Ex.Message, "www.vyuka-jazyku.example");
                }
            }
            // Runs after a successful start or a caught Win32Exception. Any other exception type
            // leaves the method before this line.
            process.Dispose();
        }
    }

    //*********************************************
    //   pomocne tridy
    //*********************************************
    public class myReverserClass : System.Collections.IComparer
    {
        /// <summary>
        /// Orders lessons in ascending Cislekce order. For example, x=2 and y=5 returns -1, so
        /// lesson 2 sorts first, and equal numbers return 0. A non-Lesson argument makes the cast
        /// throw InvalidCastException.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            if (((Lesson)x).Cislekce == ((Lesson)y).Cislekce)
            {
                return 0;
            }
            if (((Lesson)x).Cislekce > ((Lesson)y).Cislekce)
            {
                return 1;
            }
            return -1;
        }
    }

}
