using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using JednoduchyEW.Forms;
using Xunit;

namespace JednoduchyEW.Tests
{
    public class TiskTests
    {
        [Fact]
        public void Tisk_NadpisyASlovickaVybranychLekciNaStrankach()
        {
            ArrayList lekce = Pomocnik.Spust();
            TiskTabulka tisk = (TiskTabulka)FormFactory.GetInstance().GetForm("TiskTabulka");
            tisk.Init(lekce, UvodForm.TypCviceni.vyuka);
            tisk.Show();
            tisk.Lekce.SetItemChecked(0, true);
            tisk.Lekce.SetItemChecked(1, true);

            // Two headings and twelve words fit on one page.
            Assert.Equal(new[] { 14 }, RadkyNaStrankach(tisk.Dokument));

            // With room for a few rows a page the table goes on over several pages, no row lost,
            // and the print after the preview starts again from the first row.
            PageSettings stranka = tisk.Dokument.DefaultPageSettings;
            stranka.Margins = new Margins(50, 50, 50, stranka.PaperSize.Height - 200);
            int[] stranky = RadkyNaStrankach(tisk.Dokument);
            Assert.True(stranky.Length > 2);
            Assert.Equal(14, stranky.Sum());
            Assert.Equal(stranky, RadkyNaStrankach(tisk.Dokument));
        }

        /// <summary>
        /// Prints the document into a preview and counts the lines of text on each page.
        /// </summary>
        static int[] RadkyNaStrankach(PrintDocument dokument)
        {
            PreviewPrintController nahled = new PreviewPrintController();
            dokument.PrintController = nahled;
            dokument.Print();
            return nahled.GetPreviewPageInfo().Select(s => PocetRadku((Bitmap)s.Image)).ToArray();
        }

        static int PocetRadku(Bitmap stranka)
        {
            int radky = 0;
            bool predchoziText = false;
            for (int y = 0; y < stranka.Height; y++)
            {
                bool text = false;
                for (int x = 0; x < stranka.Width && !text; x++)
                {
                    Color bod = stranka.GetPixel(x, y);
                    text = bod.A > 128 && bod.GetBrightness() < 0.5F;
                }
                if (text && !predchoziText)
                    radky++;
                predchoziText = text;
            }
            return radky;
        }
    }
}
