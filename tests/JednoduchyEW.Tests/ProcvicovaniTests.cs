/*
 * Drives one practice round of the first lesson, answering Neznal for two words and Znal for
 * three. It then reads the stored words back through WordMapper to check that only the two missed
 * words have NeznalPocet 1. Next it starts a Neznal-only round of the same lesson, which offers
 * just those two words, and checks that answering Znal resets the first one's count to 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JednoduchyEW.DataMapper;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Forms;
using Xunit;

namespace JednoduchyEW.Tests
{
    public class ProcvicovaniTests
    {
        [Fact]
        public void Procvicovani_UkladaNeznal_PakNabidneJenNeznalaSlovicka()
        {
            ArrayList lekce = Pomocnik.Spust();
            Pomocnik.Klikni(Pomocnik.VyberLekci(lekce, UvodForm.TypCviceni.procvicovani, 0), "Spustit");
            ZkousenManualneForm zkouseni = (ZkousenManualneForm)FormFactory.GetInstance().GetForm("ZkouseniManualneForm");
            Assert.Equal("1 / 6", zkouseni.Progress.Text);

            // Neznal on two words, Znal on the others but the last, which would end the round with a message.
            List<string> neznal = new List<string>();
            // Five answers out of six words: i = 0 and 1 take Neznal, i = 2 to 4 take Znal, and
            // the sixth word stays unanswered.
            for (int i = 0; i < 5; i++)
            {
                Pomocnik.Klikni(zkouseni, "Odpověď");
                if (i < 2)
                {
                    neznal.Add(zkouseni.Otazka.Text);
                    Pomocnik.Klikni(zkouseni, "Neznal");
                }
                else
                {
                    Pomocnik.Klikni(zkouseni, "Znal");
                }
            }
            Assert.Equal("6 / 6", zkouseni.Progress.Text);
            Pomocnik.Klikni(zkouseni, "Menu");

            List<Word> ulozene = Ulozene();
            Assert.Equal(6, ulozene.Count);
            // The unanswered sixth word is expected at 0 along with the three Znal words.
            Assert.All(ulozene, w => Assert.Equal(neznal.Contains(w.Ang) ? 1 : 0, w.NeznalPocet));

            Pomocnik.Klikni(Pomocnik.VyberLekci(lekce, UvodForm.TypCviceni.neznal, 0), "Spustit");
            // Two words, matching the two Neznal answers saved in the first round.
            Assert.Equal("1 / 2", zkouseni.Progress.Text);
            string prvni = zkouseni.Otazka.Text;
            Assert.Contains(prvni, neznal);
            Pomocnik.Klikni(zkouseni, "Odpověď");
            Pomocnik.Klikni(zkouseni, "Znal");
            // Reads the words again through the mapper, so this checks the stored count and not an
            // object held in memory.
            Assert.Equal(0, Ulozene().Single(w => w.Ang == prvni).NeznalPocet);
        }

        static List<Word> Ulozene()
        {
            // Lesson 1 is the first entry in the lesson list, the one picked with index 0 above;
            // Cast is needed because FindAllForLesson returns a non-generic collection.
            return ((WordMapper)MapperFactory.GetMapper("WordMapper")).FindAllForLesson(1).Cast<Word>().ToList();
        }
    }
}
