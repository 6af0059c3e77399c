/*
 * Builds one continuous playback list from the checked lessons and hands it to a Player, with a
 * status label that tracks it. Init must run first: it stores the lessons and fills the checklist
 * in the same order, which SeznamPrehravani relies on to map checked indices back to Lesson
 * objects. For each lesson the list holds its announcement and then the sounds of every word, in
 * the order that Poradi selects. Every entry is followed by the pause from Mezera. The Player's
 * DohralSoubor event sets the "Dohráno" status, and both Zastavit and Menu stop playback.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DomainObject;
using JednoduchyEW.Utils;

namespace JednoduchyEW.Forms
{
	/// <summary>
	/// Vybrane lekce prehrane jako jedna souvisla nahravka: ohlaseni lekce, pak zvuky kazdeho
	/// slovicka v poradi jazyku podle CdPoradi, vse oddelene pauzou.
	/// </summary>
	public class CdForm : System.Windows.Forms.Form
	{
		internal CheckedListBox Lekce;
		internal ComboBox Poradi;
		internal NumericUpDown Mezera;
		internal Label Stav;

		private ArrayList m_lekce;
		/// <summary>
		/// A single Player serves the form for its whole life, so the DohralSoubor handler is
		/// attached only once, in the constructor.
		/// </summary>
		private Player m_player = new Player();

		public CdForm()
		{
			InitializeComponent();
			m_player.DohralSoubor += new EventHandler(Player_DohralSoubor);
		}

		/// <summary>
		/// Typ cviceni se nepouziva, formular potrebuje jen lekce.
		/// </summary>
		public void Init(ArrayList lessons, UvodForm.TypCviceni typ)
		{
			// Item i of Lekce stands for lessons[i], so this list has to stay the one that
			// NaplnLekce filled.
			m_lekce = lessons;
			TabulkaForm.NaplnLekce(Lekce, lessons);
			Stav.Text = "";
		}

		/// <summary>
		/// Seznam pro Player.PlayContinual: cesty ke zvukum a pauzy v sekundach (double).
		/// </summary>
		internal ArrayList SeznamPrehravani()
		{
			ApplicationSetting appSet = ApplicationSetting.GetInstance();
			// Mezera only allows 1 to 10. The value is converted to double because the list marks
			// pauses as double seconds, for example 2 becomes 2.0.
			double pauza = (double)Mezera.Value;
			ArrayList seznam = new ArrayList();
			foreach (Lesson lekce in TabulkaForm.VybraneLekce(Lekce, m_lekce))
			{
				// The lesson announcement comes before its words and gets its own pause.
				seznam.Add(appSet.LekcePath(lekce.Cislekce.ToString()));
				seznam.Add(pauza);
				foreach (Word slovo in lekce.Slovicka)
				{
					string[] zvuky;
					// The selected index is cast straight to CdPoradi, so the item order set in
					// InitializeComponent must follow that enum.
					switch ((CdPoradi)Poradi.SelectedIndex)
					{
						case CdPoradi.AC:
							zvuky = new string[] { slovo.Zvukang, slovo.Zvukces };
							break;
						case CdPoradi.CA:
							zvuky = new string[] { slovo.Zvukces, slovo.Zvukang };
							break;
						default:
							// Any order other than AC and CA repeats the first sound after the
							// second.
							zvuky = new string[] { slovo.Zvukang, slovo.Zvukces, slovo.Zvukang };
							break;
					}
					// Each sound is followed by a pause, so in ACA one word adds six entries.
					foreach (string zvuk in zvuky)
					{
						seznam.Add(zvuk);
						seznam.Add(pauza);
					}
				}
			}
			return seznam;
		}

		private void Prehrat_Click(object sender, EventArgs e)
		{
			ArrayList seznam = SeznamPrehravani();
			// Every checked lesson adds at least its announcement and a pause, so an empty list
			// means that no lesson is checked.
			if (seznam.Count == 0)
			{
				MessageBox.Show("Vyberte alespoň jednu lekci.", this.Text);
				return;
			}
			Stav.Text = "Přehrávám...";
			m_player.PlayContinual(seznam);
		}

		private void Zastavit_Click(object sender, EventArgs e)
		{
			m_player.Stop(true);
			Stav.Text = "Zastaveno";
		}

		private void Player_DohralSoubor(object sender, EventArgs e)
		{
			Stav.Text = "Dohráno";
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			// Playback is stopped before the form hides, so it does not continue behind the menu.
			m_player.Stop(true);
			FormFactory.GetInstance().GetForm("UvodForm").Show();
			this.Hide();
		}

		private void CdForm_Load(object sender, EventArgs e)
		{
			this.Text = ApplicationSetting.GetInstance().RegistrovanoUzivatel;
		}

		private void InitializeComponent()
		{
			this.Lekce = TabulkaForm.PridejLekce(this);
			this.Poradi = TabulkaForm.PridejPoradi(this, "Němčina - čeština", "Čeština - němčina", "Němčina - čeština - němčina");
			this.Mezera = TabulkaForm.PridejMezeru(this, "Pauza mezi zvuky (s):");
			this.Stav = new Label();
			this.Stav.Location = new Point(12, 326);
			this.Stav.Size = new Size(400, 20);
			this.Controls.Add(this.Stav);
			TabulkaForm.PridejTlacitko(this, "Přehrát", 12, 352, new EventHandler(this.Prehrat_Click));
			TabulkaForm.PridejTlacitko(this, "Zastavit", 124, 352, new EventHandler(this.Zastavit_Click));
			TabulkaForm.PridejTlacitko(this, "Menu", 312, 352, new EventHandler(this.Menu_Click));
			this.ClientSize = new Size(424, 392);
			this.Load += new EventHandler(this.CdForm_Load);
		}
	}
}
