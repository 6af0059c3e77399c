/*
 * Opens the teaching view for the first two lessons and checks that it holds all twelve of their
 * words. It walks the back, forward, last and first buttons and watches the progress text. It then
 * starts automatic playback, waits for the navigation buttons to come back on, and closes to the
 * menu, which empties the Teacher's word list and shows UvodForm again.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Forms;
using Xunit;

namespace JednoduchyEW.Tests
{
    public class VyukaTests
    {
        [Fact]
        public void Vyuka_VybraneLekceOtevrouVyukuSeVsemiJejichSlovicky()
        {
            ArrayList lekce = Pomocnik.Spust();
            TabulkaForm tabulka = Pomocnik.VyberLekci(lekce, UvodForm.TypCviceni.vyuka, 0, 1);
            // A pause of 1 keeps the playback started below short enough to finish within the
            // 10000 ms wait.
            tabulka.Mezera.Value = 1;
            Pomocnik.Klikni(tabulka, "Spustit");

            VyukaManualneForm vyuka = (VyukaManualneForm)FormFactory.GetInstance().GetForm("VyukaForm");
            Assert.False(tabulka.Visible);
            Assert.True(vyuka.Visible);
            Assert.Equal("1 / 12", vyuka.Progress.Text);
            // Both sides are sorted: the Teacher's ids by OrderBy, and the expected ids by the
            // order of the lessons' words. The teaching order itself is not checked.
            int[] ocekavane = ((Lesson)lekce[0]).Slovicka.Concat(((Lesson)lekce[1]).Slovicka).Select(w => w.Id).ToArray();
            Assert.Equal(ocekavane, vyuka.Teacher.Words.Select(w => w.Id).OrderBy(id => id));

            // Going back from the first word does not wrap around; the progress stays at 1 / 12.
            Pomocnik.Klikni(vyuka, "zpet");
            Assert.Equal("1 / 12", vyuka.Progress.Text);
            Pomocnik.Klikni(vyuka, "vpred");
            Assert.Equal("2 / 12", vyuka.Progress.Text);
            Pomocnik.Klikni(vyuka, "posledni");
            Assert.Equal("12 / 12", vyuka.Progress.Text);
            Assert.Single(vyuka.Teacher.GetNeproselSLovicka());
            Pomocnik.Klikni(vyuka, "prvni");
            Assert.Equal("1 / 12", vyuka.Progress.Text);

            // The question plays, the answer after the pause, then the buttons come back.
            Pomocnik.Klikni(vyuka, "spustit");
            // Searches child controls recursively; the navigation buttons stay disabled while
            // playback runs.
            Control zpet = vyuka.Controls.Find("zpet", true)[0];
            Assert.False(zpet.Enabled);
            // Polls for up to 10000 ms until playback ends and the back button is enabled again.
            Assert.True(Pomocnik.Cekej(() => zpet.Enabled, 10000));

            Pomocnik.Klikni(vyuka, "Menu");
            Assert.False(vyuka.Visible);
            Assert.Empty(vyuka.Teacher.Words);
            Assert.True(FormFactory.GetInstance().GetForm("UvodForm").Visible);
        }
    }
}
