using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DataMapper;
using JednoduchyEW.Forms;
using JednoduchyEW.Utils;
using Xunit;

// Singletons and forms of one thread: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace JednoduchyEW.Tests
{
    static class Pomocnik
    {
        /// <summary>
        /// Joins the program's parts as Program.Main does, on a new database made from slovnik.sql,
        /// and gives the lessons in the order UvodForm hands them on. The tests begin behind the
        /// trial check: the state is that of a free launch.
        /// </summary>
        public static ArrayList Spust()
        {
            // The program's own root: the folder of the exe and a backslash, as Program.Main sets it.
            string slozka = Path.GetDirectoryName(typeof(UvodForm).Assembly.Location);
            ApplicationSetting settings = ApplicationSetting.GetInstance();
            settings.ApplicationRootPath = slozka + @"\";
            settings.Registrovano = StatusRegistrace.volneZpusteni;
            ControlClass.Application app = ControlClass.Application.GetInstance();
            app["Settings"] = settings;

            DataBase database = DataBase.GetInstance();
            database.CloseConnection();
            database.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetTempFileName();
            database.ExecuteStatement(File.ReadAllText(Path.Combine(slozka, "slovnik.sql")));

            LessonMapper mapper = (LessonMapper)MapperFactory.GetMapper("LessonMapper");
            LessonControl control = new LessonControl();
            control.Initialize((ArrayList)mapper.FindAll());
            app["Lessons"] = control;

            ArrayList lekce = new ArrayList(control.Lesson.Values);
            lekce.Sort(new myReverserClass());
            return lekce;
        }

        /// <summary>
        /// Pumps the messages (timers tick only then) until the condition holds or the time is up.
        /// </summary>
        public static bool Cekej(Func<bool> podminka, int milisekundy)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(milisekundy);
            while (!podminka() && DateTime.Now < konec)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            return podminka();
        }

        /// <summary>
        /// Closes the next message box, as a user's OK does, from a timer that ticks in its loop.
        /// </summary>
        public static void ZavirejHlaseni()
        {
            System.Windows.Forms.Timer casovac = new System.Windows.Forms.Timer();
            casovac.Interval = 200;
            casovac.Tick += delegate
            {
                foreach (Form okno in System.Windows.Forms.Application.OpenForms)
                {
                    if (okno.Modal)
                    {
                        casovac.Dispose();
                        okno.Close();
                        return;
                    }
                }
            };
            casovac.Start();
        }

        /// <summary>
        /// Clicks the button of that name or text, as a user would.
        /// </summary>
        public static void Klikni(Control rodic, string jmeno)
        {
            Button tlacitko = Najdi(rodic, jmeno);
            Assert.True(tlacitko != null && tlacitko.Enabled, jmeno);
            tlacitko.PerformClick();
        }

        static Button Najdi(Control rodic, string jmeno)
        {
            foreach (Control ovladac in rodic.Controls)
            {
                if (ovladac is Button && (ovladac.Name == jmeno || ovladac.Text == jmeno))
                    return (Button)ovladac;
                Button nalezene = Najdi(ovladac, jmeno);
                if (nalezene != null)
                    return nalezene;
            }
            return null;
        }

        /// <summary>
        /// Opens the lesson choice as UvodForm's buttons do, with these lessons checked.
        /// </summary>
        public static TabulkaForm VyberLekci(ArrayList lekce, UvodForm.TypCviceni typ, params int[] zaskrtnute)
        {
            TabulkaForm frm = (TabulkaForm)FormFactory.GetInstance().GetForm("VyberLekci");
            frm.Init(lekce, typ);
            frm.Show();
            foreach (int index in zaskrtnute)
                frm.Lekce.SetItemChecked(index, true);
            return frm;
        }
    }
}
