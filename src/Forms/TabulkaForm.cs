/*
 * Lesson selection for the lesson, practice and not-known modes, plus static helpers that build
 * the controls CdForm and TiskTabulka share. Init keeps the lessons and the mode and fills the
 * checklist. Start_Click turns the checked items into lesson numbers and gets words from the
 * "Lessons" LessonControl, with the not-known flag set only in neznal mode. It then opens the
 * lesson form or the practice form with those words and the chosen language order. When no lesson
 * is checked, or no words come back, it shows a message and the form stays open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JednoduchyEW.ControlClass;
using JednoduchyEW.DomainObject;

namespace JednoduchyEW.Forms
{
	/// <summary>
	/// Vyber lekci pro vyuku, procvicovani a procvicovani neznalych slovicek.
	/// </summary>
	public class TabulkaForm : System.Windows.Forms.Form
	{
		internal CheckedListBox Lekce;
		internal ComboBox Poradi;
		internal NumericUpDown Mezera;

		private ArrayList m_lekce;
		/// <summary>
		/// The mode decides both the word flag passed to GetWords and which form Start_Click opens.
		/// </summary>
		private UvodForm.TypCviceni m_typ;

		public TabulkaForm()
		{
			InitializeComponent();
		}

		public void Init(ArrayList lessons, UvodForm.TypCviceni typ)
		{
			m_typ = typ;
			m_lekce = lessons;
			NaplnLekce(Lekce, lessons);
		}

		/// <summary>
		/// Nabidne lekce k zaskrtnuti; slouzi i formularum CdForm a TiskTabulka.
		/// </summary>
		internal static void NaplnLekce(CheckedListBox seznam, ArrayList lessons)
		{
			// Clearing first means a repeated Init does not duplicate items, and it keeps item i
			// matched to lessons[i].
			seznam.Items.Clear();
			foreach (Lesson lekce in lessons)
			{
				// An item reads as the number and name, for example lesson 3 named "Rodina" shows
				// as "3. Rodina".
				seznam.Items.Add(lekce.Cislekce + ". " + lekce.Nazevlekce);
			}
		}

		/// <summary>
		/// Zaskrtnute lekce v poradi seznamu.
		/// </summary>
		internal static ArrayList VybraneLekce(CheckedListBox seznam, ArrayList lessons)
		{
			ArrayList vybrane = new ArrayList();
			// CheckedIndices lists indices in ascending order, so the result follows the list
			// order, not the order the user clicked.
			foreach (int index in seznam.CheckedIndices)
			{
				vybrane.Add(lessons[index]);
			}
			return vybrane;
		}

		private void Start_Click(object sender, EventArgs e)
		{
			ArrayList idLessons = new ArrayList();
			foreach (Lesson lekce in VybraneLekce(Lekce, m_lekce))
			{
				// Words are requested by lesson number (Cislekce), not by the entity Id.
				idLessons.Add(lekce.Cislekce);
			}
			if (idLessons.Count == 0)
			{
				MessageBox.Show("Vyberte alespoň jednu lekci.", this.Text);
				return;
			}

			LessonControl control = (LessonControl)ControlClass.Application.GetInstance()["Lessons"];
			// The flag is true only in neznal mode. The result is copied into an ArrayList so it
			// can be counted and passed to Init.
			ArrayList slovicka = new ArrayList(control.GetWords(idLessons, m_typ == UvodForm.TypCviceni.neznal));
			if (slovicka.Count == 0)
			{
				MessageBox.Show("Ve vybraných lekcích nejsou žádná slovíčka k procvičení.", this.Text);
				return;
			}

			// The index is cast directly, so the items added in InitializeComponent must keep the
			// PoradiJazyku order.
			UvodForm.PoradiJazyku poradi = (UvodForm.PoradiJazyku)Poradi.SelectedIndex;
			FormFactory formFactory = FormFactory.GetInstance();
			if (m_typ == UvodForm.TypCviceni.vyuka)
			{
				VyukaManualneForm frm = (VyukaManualneForm)formFactory.GetForm("VyukaForm");
				// Mezera is in seconds and the form gets milliseconds, for example 2 becomes 2000.
				frm.Init(slovicka, (int)Mezera.Value * 1000, poradi);
			}
			else
			{
				// Every mode other than vyuka, that is procvicovani and neznal, goes to the
				// practice form.
				ZkousenManualneForm frm = (ZkousenManualneForm)formFactory.GetForm("ZkouseniManualneForm");
				frm.Init(slovicka, poradi);
			}
			// The form is hidden only after the target form is initialised. The early returns
			// above leave it visible.
			this.Hide();
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			FormFactory.GetInstance().GetForm("UvodForm").Show();
			this.Hide();
		}

		private void TabulkaForm_Load(object sender, EventArgs e)
		{
			this.Text = ApplicationSetting.GetInstance().RegistrovanoUzivatel;
		}

		private void InitializeComponent()
		{
			this.Lekce = PridejLekce(this);
			this.Poradi = PridejPoradi(this, "Němčina - čeština", "Čeština - němčina", "Náhodně");
			this.Mezera = PridejMezeru(this, "Pauza před odpovědí (s):");
			PridejTlacitko(this, "Spustit", 12, 336, new EventHandler(this.Start_Click));
			PridejTlacitko(this, "Menu", 312, 336, new EventHandler(this.Menu_Click));
			this.ClientSize = new Size(424, 376);
			this.Load += new EventHandler(this.TabulkaForm_Load);
		}

		#region Ovladace spolecne s CdForm a TiskTabulka
		/// <summary>
		/// Seznam lekci k zaskrtnuti, nahore ve formulari.
		/// </summary>
		internal static CheckedListBox PridejLekce(Form form)
		{
			Label popis = new Label();
			popis.Text = "Lekce:";
			popis.Location = new Point(12, 12);
			CheckedListBox lekce = new CheckedListBox();
			// A single click toggles the check, with no separate select-then-check step.
			lekce.CheckOnClick = true;
			lekce.Location = new Point(12, 32);
			lekce.Size = new Size(400, 220);
			form.Controls.AddRange(new Control[] { popis, lekce });
			// Each form that calls this also gets a fixed border and is centred on screen.
			form.FormBorderStyle = FormBorderStyle.FixedSingle;
			form.StartPosition = FormStartPosition.CenterScreen;
			return lekce;
		}

		internal static ComboBox PridejPoradi(Form form, params object[] polozky)
		{
			Label popis = new Label();
			popis.Text = "Pořadí jazyků:";
			popis.Location = new Point(12, 267);
			popis.AutoSize = true;
			ComboBox poradi = new ComboBox();
			poradi.DropDownStyle = ComboBoxStyle.DropDownList;
			poradi.Items.AddRange(polozky);
			// Index 0 is preselected, so SelectedIndex is never -1 when it is cast later.
			poradi.SelectedIndex = 0;
			poradi.Location = new Point(212, 264);
			poradi.Size = new Size(200, 21);
			form.Controls.AddRange(new Control[] { popis, poradi });
			return poradi;
		}

		/// <summary>
		/// Pauza v sekundach, 1 az 10.
		/// </summary>
		internal static NumericUpDown PridejMezeru(Form form, string text)
		{
			Label popis = new Label();
			popis.Text = text;
			popis.Location = new Point(12, 299);
			popis.AutoSize = true;
			NumericUpDown mezera = new NumericUpDown();
			// Pauses can be 1 to 10 seconds, starting at 2.
			mezera.Minimum = 1;
			mezera.Maximum = 10;
			mezera.Value = 2;
			mezera.Location = new Point(212, 296);
			mezera.Size = new Size(60, 20);
			form.Controls.AddRange(new Control[] { popis, mezera });
			return mezera;
		}

		internal static Button PridejTlacitko(Form form, string text, int x, int y, EventHandler click)
		{
			Button tlacitko = new Button();
			tlacitko.Text = text;
			tlacitko.Location = new Point(x, y);
			tlacitko.Size = new Size(100, 28);
			// The caller's handler is attached here, so callers keep no other reference to the
			// button.
			tlacitko.Click += click;
			form.Controls.Add(tlacitko);
			return tlacitko;
		}
		#endregion
	}
}
