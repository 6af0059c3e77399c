using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Print;

namespace JednoduchyEW.Forms
{
	/// <summary>
	/// Tisk slovicek vybranych lekci jako tabulky: nadpis lekce, pak radek za slovickem,
	/// nemecky vlevo, cesky vpravo.
	/// </summary>
	public class TiskTabulka : System.Windows.Forms.Form
	{
		internal CheckedListBox Lekce;

		internal PrintDocument Dokument = new PrintDocument();
		private ArrayList m_lekce;
		/// <summary>
		/// Radky tisku: Lesson pro nadpis, IPrintItem pro slovicko.
		/// </summary>
		private ArrayList m_radky;
		private int m_radek;
		private Font m_pismo = new Font("Arial", 11F);
		private Font m_pismoNadpis = new Font("Arial", 13F, FontStyle.Bold);

		public TiskTabulka()
		{
			InitializeComponent();
			Dokument.BeginPrint += new PrintEventHandler(Dokument_BeginPrint);
			Dokument.PrintPage += new PrintPageEventHandler(Dokument_PrintPage);
		}

		public void Init(ArrayList lessons, UvodForm.TypCviceni typ)
		{
			m_lekce = lessons;
			TabulkaForm.NaplnLekce(Lekce, lessons);
		}

		private void Tisk_Click(object sender, EventArgs e)
		{
			if (Lekce.CheckedIndices.Count == 0)
			{
				MessageBox.Show("Vyberte alespoň jednu lekci.", this.Text);
				return;
			}
			using (PrintPreviewDialog nahled = new PrintPreviewDialog())
			{
				nahled.Document = Dokument;
				// Mono's PrintPreviewDialog leaves the print button of its ToolBar without action;
				// on .NET the dialog has a ToolStrip instead and prints by itself.
				foreach (Control ovladac in nahled.Controls)
				{
					if (ovladac is ToolBar)
					{
						((ToolBar)ovladac).ButtonClick += new ToolBarButtonClickEventHandler(Nahled_ButtonClick);
					}
				}
				nahled.ShowDialog(this);
			}
		}

		/// <summary>
		/// Tlacitko tisku v nahledu (prvni na liste) tiskne na vychozi tiskarnu.
		/// </summary>
		private void Nahled_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (((ToolBar)sender).Buttons.IndexOf(e.Button) == 0)
			{
				Dokument.PrintController = new StandardPrintController();
				Dokument.Print();
			}
		}

		/// <summary>
		/// Kazdy tisk (nahled i tiskarna) zacina od prvniho radku.
		/// </summary>
		private void Dokument_BeginPrint(object sender, PrintEventArgs e)
		{
			m_radky = new ArrayList();
			foreach (Lesson lekce in TabulkaForm.VybraneLekce(Lekce, m_lekce))
			{
				m_radky.Add(lekce);
				m_radky.AddRange(lekce.Slovicka);
			}
			m_radek = 0;
		}

		private void Dokument_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle okraje = e.MarginBounds;
			float y = okraje.Top;
			while (m_radek < m_radky.Count)
			{
				Lesson nadpis = m_radky[m_radek] as Lesson;
				Font pismo = nadpis != null ? m_pismoNadpis : m_pismo;
				float vyska = pismo.GetHeight(e.Graphics) * 1.4F;
				// Plna stranka: zbytek jde na dalsi.
				if (y + vyska > okraje.Bottom)
				{
					break;
				}
				if (nadpis != null)
				{
					e.Graphics.DrawString(String.Format("Lekce {0}: {1}", nadpis.Cislekce, nadpis.Nazevlekce), pismo, Brushes.Black, okraje.Left, y);
				}
				else
				{
					IPrintItem slovo = (IPrintItem)m_radky[m_radek];
					e.Graphics.DrawString(slovo.Ang(), pismo, Brushes.Black, okraje.Left, y);
					e.Graphics.DrawString(slovo.Ces(), pismo, Brushes.Black, okraje.Left + okraje.Width / 2, y);
				}
				y += vyska;
				m_radek++;
			}
			e.HasMorePages = m_radek < m_radky.Count;
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			FormFactory.GetInstance().GetForm("UvodForm").Show();
			this.Hide();
		}

		private void TiskTabulka_Load(object sender, EventArgs e)
		{
			this.Text = ApplicationSetting.GetInstance().RegistrovanoUzivatel;
		}

		private void InitializeComponent()
		{
			this.Lekce = TabulkaForm.PridejLekce(this);
			TabulkaForm.PridejTlacitko(this, "Tisk", 12, 264, new EventHandler(this.Tisk_Click));
			TabulkaForm.PridejTlacitko(this, "Menu", 312, 264, new EventHandler(this.Menu_Click));
			this.ClientSize = new Size(424, 304);
			this.Load += new EventHandler(this.TiskTabulka_Load);
		}
	}
}
