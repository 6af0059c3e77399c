/*
 * Checks what a fresh start loads: the three lessons, their words with sound paths, and null for
 * an unknown lesson id. A second test saves one word with a NeznalPocet above zero and checks that
 * only that word counts as Neznal, both in the lesson and in LessonControl.GetWords. A third test
 * writes the launch count into the HKLM registry value that LicenceClass reads, checks the
 * free-launch and exhausted statuses, and restores the old value in a finally block.
 */
using System.Collections;
using System.Linq;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DataMapper;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Utils;
using Microsoft.Win32;
using Xunit;

namespace JednoduchyEW.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_NacteLekceASlovickaZeSlovniku()
        {
            ArrayList lekce = Pomocnik.Spust();

            Assert.Equal(new[] { "1 Pozdravy", "2 Rodina", "3 Čísla" },
                lekce.Cast<Lesson>().Select(l => l.Cislekce + " " + l.Nazevlekce));
            LessonControl control = (LessonControl)ControlClass.Application.GetInstance()["Lessons"];
            // With false, all words of lessons 1 and 2 are returned: 6 + 6 = 12.
            IList slova = control.GetWords(new ArrayList { 1, 2 }, false);
            Assert.Equal(12, slova.Count);
            Word prvni = (Word)slova[0];
            Assert.Equal("Hallo", prvni.Ang);
            Assert.Equal("ahoj", prvni.Ces);
            // The Czech sound of the first word in lesson 1 resolves under the application root as
            // lekce\001\2.mp3.
            Assert.Equal(ApplicationSetting.GetInstance().ApplicationRootPath + @"lekce\001\2.mp3", prvni.Zvukces);
            Assert.Null(((LessonMapper)MapperFactory.GetMapper("LessonMapper")).FindId(99));
        }

        [Fact]
        public void Lekce_SlovickaNeznalJsouJenTaSPoctemNadNulou()
        {
            ArrayList lekce = Pomocnik.Spust();
            // Index 1 is "2 Rodina"; its third word (index 2) is the one whose Ang is "der
            // Bruder".
            Lesson rodina = (Lesson)lekce[1];
            Word bratr = rodina.Slovicka[2];
            bratr.NeznalPocet = 2;
            ((WordMapper)MapperFactory.GetMapper("WordMapper")).Update(bratr);

            Assert.Equal(6, rodina.Slovicka.Count);
            Assert.Equal(new[] { "der Bruder" }, rodina.SlovickaNeznal().Select(w => w.Ang));
            LessonControl control = (LessonControl)ControlClass.Application.GetInstance()["Lessons"];
            // With true, only Neneznal words come back, and across lessons 1 and 2 that is just
            // the one word saved above.
            Assert.Single(control.GetWords(new ArrayList { 1, 2 }, true));
        }

        /// <summary>
        /// The test writes the launch count itself, where LicenceClass reads it, and puts it back.
        /// </summary>
        [Fact]
        public void Zkusebni_VolnaSpusteniDoLimitu_PakVycerpano()
        {
            ApplicationSetting set = ApplicationSetting.GetInstance();
            object puvodni = Registry.LocalMachine.CreateSubKey(set.LounchCountPath).GetValue(set.LounchCountProduct);
            try
            {
                LicenceClass lc = new LicenceClass(set.WebPath, set.ApplicationRegistryPath, set.LounchCountPath);
                // A count of 3 gives volneZpusteni and a count of 16 gives vycerpano, so the
                // launch limit lies somewhere from 4 to 16.
                ZapisPocet("3");
                Assert.Equal(StatusRegistrace.volneZpusteni, lc.ApplicationRegistred(false));
                ZapisPocet("16");
                Assert.Equal(StatusRegistrace.vycerpano, lc.ApplicationRegistred(false));
            }
            finally
            {
                ZapisPocet(puvodni);
            }
        }

        static void ZapisPocet(object pocet)
        {
            ApplicationSetting set = ApplicationSetting.GetInstance();
            using (RegistryKey klic = Registry.LocalMachine.CreateSubKey(set.LounchCountPath))
            {
                // throwOnMissingValue set to false keeps the delete from failing when the value is
                // already gone.
                if (pocet == null)
                    klic.DeleteValue(set.LounchCountProduct, false);
                else
                    klic.SetValue(set.LounchCountProduct, pocet);
            }
        }
    }
}
