/*
 * Checks the CD playback form and the Player on a new database built by Pomocnik.Spust. Otevri
 * opens the form the way the menu does, checks the given lesson items, sets the order and a 1 s
 * pause. The tests cover the exact ACA playback list, playing a lesson to its end, stopping during
 * a pause, and skipping a missing file.
 */
using System.Collections;
using System.IO;
using JednoduchyEW.ControlClass;
using JednoduchyEW.Forms;
using JednoduchyEW.Utils;
using Xunit;

namespace JednoduchyEW.Tests
{
    public class AudioTests
    {
        static CdForm Otevri(ArrayList lekce, CdPoradi poradi, params int[] zaskrtnute)
        {
            CdForm cd = (CdForm)FormFactory.GetInstance().GetForm("Audio");
            cd.Init(lekce, UvodForm.TypCviceni.procvicovani);
            cd.Show();
            foreach (int index in zaskrtnute)
                cd.Lekce.SetItemChecked(index, true);
            cd.Poradi.SelectedIndex = (int)poradi;
            // A 1 s pause makes every pause entry equal to 1.0 in the expected list.
            cd.Mezera.Value = 1;
            return cd;
        }

        [Fact]
        public void Audio_ACA_OhlaseniLekceAZvukySlovicekVPoradi()
        {
            // Checks the first two lessons in the sorted order that Spust returns.
            CdForm cd = Otevri(Pomocnik.Spust(), CdPoradi.ACA, 0, 1);

            string koren = ApplicationSetting.GetInstance().ApplicationRootPath;
            ArrayList ocekavane = new ArrayList();
            for (int lekce = 1; lekce <= 2; lekce++)
            {
                // Lesson 1's announcement, for example, is expected at koren + lekce\000\001.wav.
                ocekavane.Add(koren + @"lekce\000\00" + lekce + ".wav");
                ocekavane.Add(1.0);
                // Each of the two lessons holds six words in the test data.
                for (int slovo = 1; slovo <= 6; slovo++)
                {
                    // Word n uses files 2n-1 (its Zvukang) and 2n (its Zvukces), so in ACA word 3
                    // plays 5, 6, 5.
                    foreach (int zvuk in new[] { 2 * slovo - 1, 2 * slovo, 2 * slovo - 1 })
                    {
                        ocekavane.Add(koren + @"lekce\00" + lekce + @"\" + zvuk + ".mp3");
                        ocekavane.Add(1.0);
                    }
                }
            }
            // Boxed doubles compare by value, so each pause entry must be 1.0 and a double.
            Assert.Equal(ocekavane.ToArray(), cd.SeznamPrehravani().ToArray());
        }

        [Fact]
        public void Audio_PrehrajeLekciDoKonce()
        {
            CdForm cd = Otevri(Pomocnik.Spust(), CdPoradi.AC, 2);

            Pomocnik.Klikni(cd, "Přehrát");
            Assert.Equal("Přehrávám...", cd.Stav.Text);
            // Cekej pumps messages for up to 30 s, because the Player's timers only tick then.
            Assert.True(Pomocnik.Cekej(() => cd.Stav.Text == "Dohráno", 30000));
        }

        [Fact]
        public void Player_ZastaveniVPauzeUkonciSeznam()
        {
            Pomocnik.Spust();
            Player player = new Player();
            bool dohral = false;
            player.DohralSoubor += delegate { dohral = true; };
            string zvuk = ApplicationSetting.GetInstance().LekcePath("1");
            Assert.True(File.Exists(zvuk));

            // The list opens with a 0.2 s pause, and Stop comes during it, so no DohralSoubor may
            // follow within 1 s.
            player.PlayContinual(new ArrayList { 0.2, zvuk, 30.0 });
            player.Stop(true);
            Assert.False(Pomocnik.Cekej(() => dohral, 1000));

            // A later single file ends on its own, not by going on with the stopped list.
            player.Play(zvuk);
            // A later single Play must still raise DohralSoubor after the stopped list.
            Assert.True(Pomocnik.Cekej(() => dohral, 5000));
        }

        [Fact]
        public void Player_ChybejiciSouborSeznamPreskoci()
        {
            Pomocnik.Spust();
            Player player = new Player();
            bool dohral = false;
            player.DohralSoubor += delegate { dohral = true; };
            string zvuk = ApplicationSetting.GetInstance().LekcePath("1");

            // Arms a timer that closes the next modal window, so a message about the missing entry
            // cannot block the list.
            Pomocnik.ZavirejHlaseni();
            player.PlayContinual(new ArrayList { zvuk + ".chybi", zvuk });
            // The existing file that follows the missing one must still play to its end.
            Assert.True(Pomocnik.Cekej(() => dohral, 5000));
        }
    }
}
