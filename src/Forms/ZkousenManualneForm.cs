/*
 * A practice session in which the word order is shuffled and each word is asked in a fixed or
 * random direction. Init loads the words into a Teacher, shuffles them and shows the first one.
 * Buttons force the order question, then Odpověď, then Znal or Neznal. Each verdict changes the
 * word's NeznalPocet and saves it at once through WordMapper before moving on. After the last word
 * the form shows the counts of known and not-known words, then returns to the menu, which empties
 * the Teacher's word list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DataMapper;
using JednoduchyEW.DomainObject;

namespace JednoduchyEW.Forms
{
	/// <summary>
	/// Procvicovani slovicek: otazka, odpoved na tlacitko, pak Znal nebo Neznal, ktere se hned
	/// ulozi do NeznalPocet slovicka.
	/// </summary>
	public class ZkousenManualneForm : System.Windows.Forms.Form
	{
		internal Label Otazka;
		private Label Odpoved;
		internal Label Progress;
		private Button Ukazat;
		private Button Znal;
		private Button Neznal;

		/// <summary>
		/// The Teacher holds the words, the current position and the MP3Player. Its Progress event
		/// drives the "current / total" label.
		/// </summary>
		private Teacher m_teacher = new Teacher();
		private Word m_word;
		private UvodForm.PoradiJazyku m_poradi;
		/// <summary>
		/// Smer aktualniho slovicka; pri Nahodne se losuje pro kazde slovicko.
		/// </summary>
		private UvodForm.PoradiJazyku m_smer;
		private int m_pocetZnal;
		private int m_pocetNeznal;

		public ZkousenManualneForm()
		{
			InitializeComponent();
			m_teacher.Progress += new Teacher.EventHandlerProgres(Teacher_Progress);
		}

		public void Init(ArrayList Words, UvodForm.PoradiJazyku pj)
		{
			this.Show();
			foreach (Word slovicko in Words)
			{
				// Words are appended to the Teacher. Menu_Click clears them, which keeps the
				// previous session's words from mixing in.
				m_teacher.AddWord(slovicko);
			}
			m_teacher.MixWords();
			m_poradi = pj;
			m_pocetZnal = 0;
			m_pocetNeznal = 0;
			// m_word must be set before ZobrazOtazku, which reads it.
			m_word = m_teacher.JidNaZacatek();
			ZobrazOtazku();
		}

		private void Teacher_Progress(object sender, ProgresEventArgs args)
		{
			Progress.Text = args.AktualniSlovicko + " / " + args.CelkovyPocetSlovicek;
		}

		private void ZobrazOtazku()
		{
			m_smer = m_poradi;
			if (m_poradi == UvodForm.PoradiJazyku.Nahodne)
			{
				// In random mode the direction is drawn per word with a 0 or 1 coin flip.
				m_smer = new Random().Next(0, 2) == 0 ? UvodForm.PoradiJazyku.Ang_Ces : UvodForm.PoradiJazyku.Ces_Ang;
			}
			// In the Ang_Ces direction the question shows Ang and plays Zvukang. Otherwise it
			// shows Ces and plays Zvukces.
			bool nemecky = m_smer == UvodForm.PoradiJazyku.Ang_Ces;
			Otazka.Text = nemecky ? m_word.Ang : m_word.Ces;
			Odpoved.Text = "";
			// Only Odpověď is active until the answer is shown, so no verdict can be given before
			// it.
			Ukazat.Enabled = true;
			Znal.Enabled = false;
			Neznal.Enabled = false;
			m_teacher.MP3Player.Play(nemecky ? m_word.Zvukang : m_word.Zvukces);
		}

		private void Ukazat_Click(object sender, EventArgs e)
		{
			bool nemecky = m_smer == UvodForm.PoradiJazyku.Ang_Ces;
			// The answer uses the opposite side, based on m_smer saved by ZobrazOtazku, so a
			// random direction stays the same for the answer.
			Odpoved.Text = nemecky ? m_word.Ces : m_word.Ang;
			Ukazat.Enabled = false;
			Znal.Enabled = true;
			Neznal.Enabled = true;
			m_teacher.MP3Player.Play(nemecky ? m_word.Zvukces : m_word.Zvukang);
		}

		private void Znal_Click(object sender, EventArgs e)
		{
			// NeznalPocet never drops below 0: 1 becomes 0, and 0 stays 0. At 0 the word leaves
			// Lesson.SlovickaNeznal.
			if (m_word.NeznalPocet > 0)
			{
				m_word.NeznalPocet--;
			}
			m_pocetZnal++;
			UlozADalsi();
		}

		private void Neznal_Click(object sender, EventArgs e)
		{
			// Each miss adds 1, so after two misses it takes two Znal answers to leave the
			// not-known set.
			m_word.NeznalPocet++;
			m_pocetNeznal++;
			UlozADalsi();
		}

		/// <summary>
		/// Ulozi slovicko a prejde na dalsi; po poslednim oznami vysledek a vrati se do menu.
		/// </summary>
		private void UlozADalsi()
		{
			WordMapper mapper = (WordMapper)MapperFactory.GetMapper("WordMapper");
			// Each answer is saved at once, so leaving through Menu keeps the answers already
			// given.
			mapper.Update(m_word);

			// The index is zero-based: with 10 words, the result appears after answering index 9.
			if (m_teacher.IndexAktualni == m_teacher.CelkovyPocetZkouseni - 1)
			{
				MessageBox.Show(String.Format("Znal jste {0} slovíček, neznal jste {1} slovíček.", m_pocetZnal, m_pocetNeznal), this.Text);
				// Reusing Menu_Click clears the words and stops the sound before returning.
				Menu_Click(this, EventArgs.Empty);
				return;
			}
			m_word = m_teacher.DalsiSlovicko();
			ZobrazOtazku();
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			// Emptying the list lets the next Init start a fresh session.
			m_teacher.Words.Clear();
			m_teacher.MP3Player.Stop(true);

			FormFactory.GetInstance().GetForm("UvodForm").Show();
			this.Hide();
		}

		private void ZkousenManualneForm_Load(object sender, EventArgs e)
		{
			this.Text = ApplicationSetting.GetInstance().RegistrovanoUzivatel;
		}

		private void InitializeComponent()
		{
			this.Otazka = new Label();
			this.Odpoved = new Label();
			this.Progress = new Label();

			this.Otazka.Font = new Font("Times New Roman", 24F, FontStyle.Bold);
			this.Otazka.ForeColor = Color.Firebrick;
			this.Otazka.TextAlign = ContentAlignment.MiddleCenter;
			this.Otazka.Location = new Point(12, 12);
			this.Otazka.Size = new Size(300, 160);
			this.Odpoved.Font = new Font("Times New Roman", 24F, FontStyle.Bold);
			this.Odpoved.ForeColor = Color.MidnightBlue;
			this.Odpoved.TextAlign = ContentAlignment.MiddleCenter;
			this.Odpoved.Location = new Point(324, 12);
			this.Odpoved.Size = new Size(300, 160);
			this.Progress.Location = new Point(12, 190);
			this.Progress.Size = new Size(100, 20);

			this.Ukazat = TabulkaForm.PridejTlacitko(this, "Odpověď", 12, 220, new EventHandler(this.Ukazat_Click));
			this.Znal = TabulkaForm.PridejTlacitko(this, "Znal", 124, 220, new EventHandler(this.Znal_Click));
			this.Neznal = TabulkaForm.PridejTlacitko(this, "Neznal", 236, 220, new EventHandler(this.Neznal_Click));
			TabulkaForm.PridejTlacitko(this, "Menu", 524, 220, new EventHandler(this.Menu_Click));

			this.Controls.AddRange(new Control[] { this.Otazka, this.Odpoved, this.Progress });
			this.ClientSize = new Size(636, 262);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.ZkousenManualneForm_Load);
		}
	}
}
