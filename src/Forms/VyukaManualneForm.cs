/*
 * Runs a two-language vocabulary drill over words passed to Init, which hands them to a Teacher
 * that shuffles them and keeps the current position. Each word plays as a cycle: ZobrazOtazku
 * shows and plays the question. When the player reports the end of that sound, DohralSoubor either
 * waits on m_timer or, if m_odpovedel is set, pauses one second before ZobrazOdpoved plays the
 * answer. When the answer sound ends, DohralSoubor pauses and then starts the next question in
 * automatic mode, or re-enables the buttons. The m_prehravamOdpoved flag tells DohralSoubor which
 * of the two sounds has just finished.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JednoduchyEW.Utils;
using JednoduchyEW.DomainObject;
using JednoduchyEW.ControlClass;

namespace JednoduchyEW.Forms
{
	/// <summary>
	/// Summary description for VyukaManualneForm.
	/// </summary>
	public class VyukaManualneForm : System.Windows.Forms.Form
	{
		private IContainer components;
		#region Objekty prostředí
			internal TableLayoutPanel TableLayoutPanel8;
			internal Label Label1;
			internal Label Progress;
			internal Label Otazka;
			internal Label Odpoved;
			/// <summary>
			/// Word currently shown; it is replaced by the Teacher navigation calls and, in
			/// automatic mode, after each answer.
			/// </summary>
			private Word					 m_word;
			private System.Windows.Forms.ImageList IPrvni;
			private System.Windows.Forms.ImageList IPredchozi;
			private System.Windows.Forms.ImageList IVpred;
			private System.Windows.Forms.ImageList ILDomu;
			private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
			private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
			private System.Windows.Forms.ImageList IPosledni;
			private System.Windows.Forms.ToolTip toolTip1;
			private ButtonComponent prvni;
			private Utils.ButtonComponent Menu;
			private Utils.ButtonComponent zpet;
			private Utils.ButtonComponent vpred;
			private Utils.ButtonComponent posledni;
			private Utils.ButtonComponent spustit;
			private ImageList ISpustit;
			private Utils.ButtonComponent automat;
			private ImageList IAutomat;
			/// <summary>
			/// Delays the answer after the question sound ends; Init sets its interval from the
			/// caller's value, and every tick stops it so it fires once per word.
			/// </summary>
			private System.Windows.Forms.Timer m_timer;
		#endregion

		/// <summary>
		/// Direction actually used for display. Init replaces Nahodne with a concrete direction,
		/// and the switches here handle only Ang_Ces and Ces_Ang.
		/// </summary>
		private UvodForm.PoradiJazyku m_poradi;
			private bool m_nahodneZonrazovat;
		#region Registrace vz o slovickach neumnich
			private ArrayList m_neznalSlovicka;
		#endregion
		#region Objekty pro práci se zvukem
			private bool m_vypniZvuk;
			private bool m_prehravamOdpoved;
			private bool m_prehravamOtazku;
			/// <summary>
			/// Trimmed character count of the text just played; it lengthens the pause after the
			/// answer.
			/// </summary>
			private int  m_lengthZvuk;
			/// <summary>
			/// Base pause in milliseconds after an answer, set to 1500 in Init.
			/// </summary>
			private int m_mezeraMeziZvuky;
			/// <summary>
			/// Automatic mode keeps looping across words; manual mode plays only the current word,
			/// because ZobrazOdpoved clears m_manualniPrehravani before the answer sound ends.
			/// </summary>
			private bool m_automatickePrehravani;
			private bool m_manualniPrehravani;

			private bool m_vedelOdpoved;
			private bool m_odpovedel;
			private bool m_posledniSlovicko;
		#endregion
			private ControlClass.Application AppControl = ControlClass.Application.GetInstance();
			private Teacher	m_teacher = new Teacher();

			public ControlClass.Teacher Teacher
			{
				get{return m_teacher;}
			}

			/// <summary>
			/// The handlers are attached here, once per form instance, so repeated Init calls do
			/// not attach them again.
			/// </summary>
			public VyukaManualneForm()
			{
			//
			// Required for Windows Form Designer support
			//
				InitializeComponent();
				m_teacher.Progress += new Teacher.EventHandlerProgres(Teacher_Progress);
				m_teacher.PosledniSlovicko += new EventHandler(PosledniSlovicko);
				m_teacher.MP3Player.DohralSoubor += new EventHandler(MP3Player_DohralSoubor);
				m_timer = new System.Windows.Forms.Timer();
				m_timer.Tick += new EventHandler(m_timer_Tick);
			}

		#region Ovlivnovani z jinych formulari

			/// <summary>
			/// Every item in Words must be a Word, or the foreach cast throws. The words are added
			/// to the Teacher, shuffled, and the position is reset to the first word. If the order
			/// is random, a concrete direction is picked before ZobrazText runs, so the switch
			/// there matches a case.
			/// </summary>
			public void Init(ArrayList Words, int mezera, UvodForm.PoradiJazyku pj)
			{
				this.Show();
				foreach(Word slovicko in Words)
				{
					m_teacher.AddWord(slovicko);
				}
				m_teacher.MixWords();
				m_word = m_teacher.JidNaZacatek();
				m_neznalSlovicka = new ArrayList();
				m_mezeraMeziZvuky = 1500;
				m_timer.Interval = mezera;

				m_poradi = pj;
				if(pj == UvodForm.PoradiJazyku.Nahodne)
				{
					NastavPoradiJazykuNahodne();
					m_nahodneZonrazovat = true;
				}
				else
				{
					m_nahodneZonrazovat = false;
				}
				m_prehravamOdpoved	= false;
				m_prehravamOtazku	= false;
				m_vedelOdpoved		= false;
				m_odpovedel			= false;
				m_posledniSlovicko	= false;
				m_automatickePrehravani	= false;
				m_manualniPrehravani	= false;

				this.zpet.Enabled		= true;
				this.vpred.Enabled		= true;
				this.prvni.Enabled		= true;
				this.posledni.Enabled	= true;
				this.spustit.Enabled	= true;
				this.automat.Enabled	= true;

				ZobrazText();
			}
			
			/// <summary>
			/// A dispatcher keyed by name: "VypniZvuk" sets the sound flag, and "TextOdpoved" shows
			/// or hides the answer label. Any other key does nothing.
			/// </summary>
			private void Change(string who, object data)
			{
				switch(who)
				{
					#region  VypniZvuk
					case "VypniZvuk":
						m_vypniZvuk = Convert.ToBoolean(data);
						break;
					#endregion

					#region  TextOdpoved
					case "TextOdpoved":
						Odpoved.Visible = Convert.ToBoolean(data);
						break;
					#endregion
				}
			}
		#endregion

			#region Registrace událostí
				private void Teacher_Progress(object sender, ProgresEventArgs args)
				{
					// Shows the position as current over total, for example "3 / 20".
					Progress.Text = args.AktualniSlovicko +" / "+ args.CelkovyPocetSlovicek;
				}

				private void PosledniSlovicko(object sender, EventArgs e)
				{
					this.m_posledniSlovicko = true;
				}

				/// <summary>
				/// Runs when the player finishes a file, and the branch depends on which sound was
				/// playing.
				/// </summary>
				private void MP3Player_DohralSoubor(object sender, EventArgs e)
				{
					if(m_prehravamOdpoved)
					{
						if(m_vypniZvuk)
						{
							// The pause grows with the word length. For example, with the 1500 ms
							// base and a 5-letter answer, it is 1500+5*40=1700 ms, or
							// 1500+5*100=2000 ms when m_vypniZvuk is set.
							System.Threading.Thread.Sleep(m_mezeraMeziZvuky+this.m_lengthZvuk*100);
						}
						else
						{
							System.Threading.Thread.Sleep(m_mezeraMeziZvuky+this.m_lengthZvuk*40);
						}
						
						if(this.m_automatickePrehravani || m_manualniPrehravani)
						{
							// Continues the loop. In automatic mode, ZobrazOdpoved has already
							// moved m_word to the next word.
							ZobrazOtazku();
						}
						else
						{
							// The single-word cycle is over, so the controls disabled by
							// ZobrazOtazku and by the mode buttons come back.
							this.zpet.Enabled		= true;
							this.vpred.Enabled		= true;
							this.prvni.Enabled		= true;
							this.posledni.Enabled	= true;
							this.spustit.Enabled	= true;
							this.automat.Enabled	= true;
						}
					}
					else
					{
						m_prehravamOtazku = false;
						if(m_odpovedel)
						{
							System.Threading.Thread.Sleep(1000);
							ZobrazOdpoved();
						}
						else
						{
							m_timer.Start();
						}
					}
				}

				/// <summary>
				/// Stops before showing the answer, so each question triggers only one answer.
				/// </summary>
				private void m_timer_Tick(object sender, EventArgs e)
				{
					m_timer.Stop();
					ZobrazOdpoved();
				}
			#endregion

			#region Práce s textem
				/// <summary>
				/// Metodou se zobrazí otázka se známou textovou odpovědí
				/// </summary>
				private void ZobrazOtazku()
				{
					this.zpet.Enabled		= false;
					this.vpred.Enabled		= false;
					this.prvni.Enabled		= false;
					this.posledni.Enabled	= false;

					// m_posledniSlovicko is set by the Teacher event and cleared only by the
					// first, back and play buttons. While it is set, no question plays, and both
					// modes end with a message.
					if(m_posledniSlovicko)
					{
						m_timer.Stop();
						m_automatickePrehravani	= false;
						m_manualniPrehravani	= false;
						MessageBox.Show("Poslední slovíčko","Němčina do ucha - Nová",MessageBoxButtons.OK);
						this.zpet.Enabled		= true;
						this.vpred.Enabled		= true;
						this.prvni.Enabled		= true;
						this.posledni.Enabled	= true;
						this.spustit.Enabled	= true;
						this.automat.Enabled	= true;
					}
					else
					{
						// Clearing m_prehravamOdpoved makes the end of this sound take the
						// question branch in DohralSoubor.
						m_prehravamOdpoved	= false;
						m_prehravamOtazku	= true;
						switch(m_poradi)
						{
							#region Ang_Ceš
								case UvodForm.PoradiJazyku.Ang_Ces:
									Otazka.Text = m_word.Ang;
									Odpoved.Text = m_word.Ces;
									m_lengthZvuk = m_word.Ang.Trim().Length;
									Prehrat(m_word.Zvukang);
								break;
							#endregion
							#region Ceš_Ang
								case UvodForm.PoradiJazyku.Ces_Ang:
									Otazka.Text = m_word.Ces;
									Odpoved.Text = m_word.Ang;
									m_lengthZvuk = m_word.Ces.Trim().Length;
									Prehrat(m_word.Zvukces);
								break;
							#endregion
						}
					}
				}

				/// <summary>
				/// Metoda zobrazí odpověď
				/// </summary>
				private void ZobrazOdpoved()
				{
					// Marks the upcoming sound as the answer, so its end triggers the post-answer
					// pause.
					m_prehravamOdpoved = true;
					m_odpovedel = false;
					switch(m_poradi)
					{
						#region Ang_Ceš
						case UvodForm.PoradiJazyku.Ang_Ces:
							Odpoved.Text = m_word.Ces;
							m_lengthZvuk = m_word.Ces.Trim().Length;
							Prehrat(m_word.Zvukces);
							break;
						#endregion
						#region Ceš_Ang
						case UvodForm.PoradiJazyku.Ces_Ang:
							Odpoved.Text = m_word.Ang;
							m_lengthZvuk = m_word.Ang.Trim().Length;
							Prehrat(m_word.Zvukang);
							break;
						#endregion
					}
					// A new random direction is chosen after this answer, so it applies from the
					// next question on.
					if(m_nahodneZonrazovat)
					{
						NastavPoradiJazykuNahodne();
					}

					Change("TextOdpoved",true);

					if(m_automatickePrehravani)
					{
						// Moves to the next word now; the question for it starts only after the
						// answer sound and the pause.
						NastavDalsiSlovicko();
					}
					else
					{
						// Outside automatic mode, this ends manual playback too, so the answer's
						// end re-enables the buttons instead of continuing.
						m_manualniPrehravani = false;
						m_timer.Stop();
					}
				}

				/// <summary>
				/// Nastaví další slovíčko do paměti
				/// </summary>
				private void NastavDalsiSlovicko()
				{
					m_word = m_teacher.DalsiSlovicko();
				}
			#endregion
		
			#region Práce s jazykem

			/// <summary>
			/// Metoda nastaví náhodný způsob přehrávání jazyka
			/// </summary>
			private void NastavPoradiJazykuNahodne()
			{
				// Next(0,2) returns 0 or 1, so each direction has one chance in two.
				Random r = new Random();
				int a = r.Next(0,2);
				if(a ==0)
				{
					m_poradi = UvodForm.PoradiJazyku.Ang_Ces;
					return;
				}
				m_poradi = UvodForm.PoradiJazyku.Ces_Ang;
			}
			/// <summary>
			/// Pokud je povolen zvuk soubor přehraje
			/// </summary>
			private void Prehrat(String path)
				{
					// With sound turned off, nothing is sent to the player.
					if(!m_vypniZvuk)
						m_teacher.MP3Player.Play(path);
				}

				/// <summary>
				/// Sets the direction and refreshes only the question label; values other than the
				/// two directions leave both unchanged.
				/// </summary>
				private void NastavPoradiJazyku(UvodForm.PoradiJazyku pj)
				{
					if(pj==UvodForm.PoradiJazyku.Ang_Ces)
					{
						m_poradi = UvodForm.PoradiJazyku.Ang_Ces;
						Otazka.Text = m_word.Ang;
					}
					if(pj==UvodForm.PoradiJazyku.Ces_Ang)
					{
						m_poradi = UvodForm.PoradiJazyku.Ces_Ang;
						Otazka.Text = m_word.Ces;
					}

				}
				
				private void Promichat_Click(object sender, System.EventArgs e)
				{
					m_teacher.MixWords();
					m_word = m_teacher.JidNaZacatek();
					ZobrazOtazku();
				}

				private void Konec_Click(object sender, System.EventArgs e)
				{
					NastavUkonceniZkouseni();
					System.Windows.Forms.Application.Exit();
				}
		#region Metody sběru neumích slovíček
			/// <summary>
			/// Stops the timer, empties the Teacher's word list and stops the player. This way a
			/// later Init starts from only the newly passed words.
			/// </summary>
			private void NastavUkonceniZkouseni()
			{
				IList li = m_teacher.GetNeproselSLovicka();

				m_timer.Stop();
				m_teacher.Words.Clear();
				m_teacher.MP3Player.Stop(true);

			}
		#endregion
				/// <summary>
				/// The session is torn down before the form is hidden, so no timer tick or sound
				/// end arrives while the start form is shown.
				/// </summary>
				private void Menu_Click(object sender, System.EventArgs e)
				{
					NastavUkonceniZkouseni();

					FormFactory f = FormFactory.GetInstance();
					UvodForm form = (UvodForm)f.GetForm("UvodForm");
					form.Show();

					this.Hide();
				}

				private void prvni_Click(object sender, System.EventArgs e)
				{
					m_word = m_teacher.JidNaZacatek();
					m_posledniSlovicko = false;
					ZobrazText();
				}

				/// <summary>
				/// Going back or to the first word clears the last-word flag so playback can run
				/// again; forward and last leave it as the Teacher event set it.
				/// </summary>
				private void zpet_Click(object sender, System.EventArgs e)
				{
					m_word = m_teacher.PredchoziSlovicko();
					m_posledniSlovicko = false;
					ZobrazText();
				}

				private void vpred_Click(object sender, System.EventArgs e)
				{
					m_word = m_teacher.DalsiSlovicko();
					ZobrazText();
				}

				private void posledni_Click(object sender, System.EventArgs e)
				{
					m_word = m_teacher.JidNaKonec();
					ZobrazText();
				}

				/// <summary>
				/// Plays just the current word. The automatic button stays disabled until the
				/// answer's end re-enables it.
				/// </summary>
				private void spustit_Click(object sender, System.EventArgs e)
				{
					this.automat.Enabled = false;
					m_posledniSlovicko		= false;
					m_manualniPrehravani	= true;
					ZobrazOtazku();
				}

				/// <summary>
				/// A toggle. Turning it off only clears the flag, so the running word finishes its
				/// answer, and DohralSoubor then re-enables the buttons.
				/// </summary>
				private void automat_Click(object sender, System.EventArgs e)
				{
					m_automatickePrehravani = !m_automatickePrehravani;

					if(m_automatickePrehravani)
					{
						this.spustit.Enabled = false;
						ZobrazOtazku();
					}
				}

				/// <summary>
				/// Updates both labels without playing sound, as used after navigation.
				/// </summary>
				private void ZobrazText()
				{
					switch(m_poradi)
					{
						#region Ang_Ceš
						case UvodForm.PoradiJazyku.Ang_Ces:
							Odpoved.Text = m_word.Ces;
							Otazka.Text = m_word.Ang;
							break;
						#endregion
						#region Ceš_Ang
						case UvodForm.PoradiJazyku.Ces_Ang:
							Odpoved.Text = m_word.Ang;
							Otazka.Text = m_word.Ces;
							break;
						#endregion
					}
				}
		#endregion

		private void VyukaManualneForm_Load(object sender, System.EventArgs e)
		{
			ApplicationSetting app = ApplicationSetting.GetInstance();
			// The title comes from the registered user name in the application settings, and it
			// replaces the designer title.
			this.Text = app.RegistrovanoUzivatel;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

#region Windows Form Designer generated code
/// <summary>
/// A five-row, three-column table holds the question label at left and the answer label at right.
/// The navigation buttons sit in a flow panel under the question, and the progress text and menu
/// button are in a nested table under the answer.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VyukaManualneForm));
    this.ILDomu = new System.Windows.Forms.ImageList(this.components);
    this.IPredchozi = new System.Windows.Forms.ImageList(this.components);
    this.IPrvni = new System.Windows.Forms.ImageList(this.components);
    this.IVpred = new System.Windows.Forms.ImageList(this.components);
    this.IPosledni = new System.Windows.Forms.ImageList(this.components);
    this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
    this.prvni = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.zpet = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.vpred = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.posledni = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.spustit = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.ISpustit = new System.Windows.Forms.ImageList(this.components);
    this.automat = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.IAutomat = new System.Windows.Forms.ImageList(this.components);
    this.Menu = new JednoduchyEW.Utils.ButtonComponent(this.components);
    this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
    this.Odpoved = new System.Windows.Forms.Label();
    this.Otazka = new System.Windows.Forms.Label();
    this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
    this.TableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
    this.Label1 = new System.Windows.Forms.Label();
    this.Progress = new System.Windows.Forms.Label();
    this.tableLayoutPanel1.SuspendLayout();
    this.flowLayoutPanel2.SuspendLayout();
    this.TableLayoutPanel8.SuspendLayout();
    this.SuspendLayout();
    // 
    // ILDomu
    // 
    this.ILDomu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ILDomu.ImageStream")));
    this.ILDomu.TransparentColor = System.Drawing.Color.Transparent;
    this.ILDomu.Images.SetKeyName(0, "domu.png");
    this.ILDomu.Images.SetKeyName(1, "B00001.png");
    // 
    // IPredchozi
    // 
    this.IPredchozi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IPredchozi.ImageStream")));
    this.IPredchozi.TransparentColor = System.Drawing.Color.Transparent;
    this.IPredchozi.Images.SetKeyName(0, "zpet_okrok.png");
    this.IPredchozi.Images.SetKeyName(1, "B00018.png");
    // 
    // IPrvni
    // 
    this.IPrvni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IPrvni.ImageStream")));
    this.IPrvni.TransparentColor = System.Drawing.Color.Transparent;
    this.IPrvni.Images.SetKeyName(0, "zpet.png");
    this.IPrvni.Images.SetKeyName(1, "B00017.png");
    // 
    // IVpred
    // 
    this.IVpred.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IVpred.ImageStream")));
    this.IVpred.TransparentColor = System.Drawing.Color.Transparent;
    this.IVpred.Images.SetKeyName(0, "vpred_okrok.png");
    this.IVpred.Images.SetKeyName(1, "B00016.png");
    // 
    // IPosledni
    // 
    this.IPosledni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IPosledni.ImageStream")));
    this.IPosledni.TransparentColor = System.Drawing.Color.Transparent;
    this.IPosledni.Images.SetKeyName(0, "vpred.png");
    this.IPosledni.Images.SetKeyName(1, "B00015.png");
    // 
    // prvni
    // 
    this.prvni.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.prvni.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prvni.BackgroundImage")));
    this.prvni.ButtonImageList = this.IPrvni;
    this.prvni.Location = new System.Drawing.Point(0, 0);
    this.prvni.Margin = new System.Windows.Forms.Padding(0);
    this.prvni.Name = "prvni";
    this.prvni.Size = new System.Drawing.Size(75, 68);
    this.prvni.TabIndex = 4;
    this.toolTip1.SetToolTip(this.prvni, "Přechod na první slovíčko");
    this.prvni.UseVisualStyleBackColor = true;
    this.prvni.Click += new System.EventHandler(this.prvni_Click);
    // 
    // zpet
    // 
    this.zpet.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.zpet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zpet.BackgroundImage")));
    this.zpet.ButtonImageList = this.IPredchozi;
    this.zpet.Location = new System.Drawing.Point(75, 0);
    this.zpet.Margin = new System.Windows.Forms.Padding(0);
    this.zpet.Name = "zpet";
    this.zpet.Size = new System.Drawing.Size(75, 68);
    this.zpet.TabIndex = 5;
    this.toolTip1.SetToolTip(this.zpet, "O jedno slovíčko zpět");
    this.zpet.UseVisualStyleBackColor = true;
    this.zpet.Click += new System.EventHandler(this.zpet_Click);
    // 
    // vpred
    // 
    this.vpred.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.vpred.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("vpred.BackgroundImage")));
    this.vpred.ButtonImageList = this.IVpred;
    this.vpred.Location = new System.Drawing.Point(150, 0);
    this.vpred.Margin = new System.Windows.Forms.Padding(0);
    this.vpred.Name = "vpred";
    this.vpred.Size = new System.Drawing.Size(75, 68);
    this.vpred.TabIndex = 6;
    this.toolTip1.SetToolTip(this.vpred, "O jedno slovíčko vpřed");
    this.vpred.UseVisualStyleBackColor = true;
    this.vpred.Click += new System.EventHandler(this.vpred_Click);
    // 
    // posledni
    // 
    this.posledni.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.posledni.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posledni.BackgroundImage")));
    this.posledni.ButtonImageList = this.IPosledni;
    this.posledni.Location = new System.Drawing.Point(225, 0);
    this.posledni.Margin = new System.Windows.Forms.Padding(0);
    this.posledni.Name = "posledni";
    this.posledni.Size = new System.Drawing.Size(75, 68);
    this.posledni.TabIndex = 7;
    this.toolTip1.SetToolTip(this.posledni, "Přechod na poslední slovíčko");
    this.posledni.UseVisualStyleBackColor = false;
    this.posledni.Click += new System.EventHandler(this.posledni_Click);
    // 
    // spustit
    // 
    this.spustit.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.spustit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("spustit.BackgroundImage")));
    this.spustit.ButtonImageList = this.ISpustit;
    this.spustit.Location = new System.Drawing.Point(300, 0);
    this.spustit.Margin = new System.Windows.Forms.Padding(0);
    this.spustit.Name = "spustit";
    this.spustit.Size = new System.Drawing.Size(75, 68);
    this.spustit.TabIndex = 8;
    this.toolTip1.SetToolTip(this.spustit, "Přehrání aktualního slovíčka");
    this.spustit.UseVisualStyleBackColor = true;
    this.spustit.Click += new System.EventHandler(this.spustit_Click);
    // 
    // ISpustit
    // 
    this.ISpustit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ISpustit.ImageStream")));
    this.ISpustit.TransparentColor = System.Drawing.Color.Transparent;
    this.ISpustit.Images.SetKeyName(0, "play_stop.png");
    this.ISpustit.Images.SetKeyName(1, "B00014.png");
    // 
    // automat
    // 
    this.automat.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.automat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("automat.BackgroundImage")));
    this.automat.ButtonImageList = this.IAutomat;
    this.automat.Location = new System.Drawing.Point(375, 0);
    this.automat.Margin = new System.Windows.Forms.Padding(0);
    this.automat.Name = "automat";
    this.automat.Size = new System.Drawing.Size(75, 68);
    this.automat.TabIndex = 9;
    this.toolTip1.SetToolTip(this.automat, "Spuštění/Zastavení kontinualního přehrávání");
    this.automat.UseVisualStyleBackColor = true;
    this.automat.Click += new System.EventHandler(this.automat_Click);
    // 
    // IAutomat
    // 
    this.IAutomat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IAutomat.ImageStream")));
    this.IAutomat.TransparentColor = System.Drawing.Color.Transparent;
    this.IAutomat.Images.SetKeyName(0, "play_all.png");
    this.IAutomat.Images.SetKeyName(1, "B00013.png");
    // 
    // Menu
    // 
    this.Menu.Anchor = System.Windows.Forms.AnchorStyles.None;
    this.Menu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Menu.BackgroundImage")));
    this.Menu.ButtonImageList = this.ILDomu;
    this.Menu.Location = new System.Drawing.Point(323, 16);
    this.Menu.Name = "Menu";
    this.Menu.Size = new System.Drawing.Size(71, 65);
    this.Menu.TabIndex = 70;
    this.toolTip1.SetToolTip(this.Menu, "Návrat na hlavní menu");
    this.Menu.UseVisualStyleBackColor = true;
    this.Menu.Click += new System.EventHandler(this.Menu_Click);
    // 
    // tableLayoutPanel1
    // 
    this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
    this.tableLayoutPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tableLayoutPanel1.BackgroundImage")));
    this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.tableLayoutPanel1.ColumnCount = 3;
    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.56219F));
    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.975124F));
    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.36319F));
    this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.tableLayoutPanel1.Controls.Add(this.Odpoved, 2, 1);
    this.tableLayoutPanel1.Controls.Add(this.Otazka, 0, 1);
    this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 3);
    this.tableLayoutPanel1.Controls.Add(this.TableLayoutPanel8, 2, 3);
    this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
    this.tableLayoutPanel1.Name = "tableLayoutPanel1";
    this.tableLayoutPanel1.RowCount = 5;
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.05938F));
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.29959F));
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.017544F));
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.03509F));
    this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.453441F));
    this.tableLayoutPanel1.Size = new System.Drawing.Size(1016, 741);
    this.tableLayoutPanel1.TabIndex = 121;
    // 
    // Odpoved
    // 
    this.Odpoved.BackColor = System.Drawing.Color.Transparent;
    this.Odpoved.Dock = System.Windows.Forms.DockStyle.Fill;
    this.Odpoved.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Odpoved.ForeColor = System.Drawing.Color.MidnightBlue;
    this.Odpoved.Location = new System.Drawing.Point(553, 139);
    this.Odpoved.Margin = new System.Windows.Forms.Padding(20);
    this.Odpoved.Name = "Odpoved";
    this.Odpoved.Size = new System.Drawing.Size(443, 392);
    this.Odpoved.TabIndex = 16;
    this.Odpoved.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Otazka
    // 
    this.Otazka.BackColor = System.Drawing.Color.Transparent;
    this.Otazka.Dock = System.Windows.Forms.DockStyle.Fill;
    this.Otazka.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Otazka.ForeColor = System.Drawing.Color.Firebrick;
    this.Otazka.Location = new System.Drawing.Point(20, 139);
    this.Otazka.Margin = new System.Windows.Forms.Padding(20);
    this.Otazka.Name = "Otazka";
    this.Otazka.Size = new System.Drawing.Size(443, 392);
    this.Otazka.TabIndex = 0;
    this.Otazka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // flowLayoutPanel2
    // 
    this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
    this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
    this.flowLayoutPanel2.Controls.Add(this.prvni);
    this.flowLayoutPanel2.Controls.Add(this.zpet);
    this.flowLayoutPanel2.Controls.Add(this.vpred);
    this.flowLayoutPanel2.Controls.Add(this.posledni);
    this.flowLayoutPanel2.Controls.Add(this.spustit);
    this.flowLayoutPanel2.Controls.Add(this.automat);
    this.flowLayoutPanel2.Location = new System.Drawing.Point(5, 619);
    this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
    this.flowLayoutPanel2.Name = "flowLayoutPanel2";
    this.flowLayoutPanel2.Size = new System.Drawing.Size(473, 71);
    this.flowLayoutPanel2.TabIndex = 114;
    // 
    // TableLayoutPanel8
    // 
    this.TableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
    this.TableLayoutPanel8.ColumnCount = 3;
    this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
    this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.46541F));
    this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.63941F));
    this.TableLayoutPanel8.Controls.Add(this.Label1, 0, 0);
    this.TableLayoutPanel8.Controls.Add(this.Progress, 1, 0);
    this.TableLayoutPanel8.Controls.Add(this.Menu, 2, 0);
    this.TableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
    this.TableLayoutPanel8.Location = new System.Drawing.Point(536, 606);
    this.TableLayoutPanel8.Name = "TableLayoutPanel8";
    this.TableLayoutPanel8.RowCount = 1;
    this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.TableLayoutPanel8.Size = new System.Drawing.Size(477, 98);
    this.TableLayoutPanel8.TabIndex = 113;
    // 
    // Label1
    // 
    this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.Label1.AutoSize = true;
    this.Label1.BackColor = System.Drawing.Color.Transparent;
    this.Label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Label1.ForeColor = System.Drawing.Color.Gray;
    this.Label1.Location = new System.Drawing.Point(3, 42);
    this.Label1.Name = "Label1";
    this.Label1.Size = new System.Drawing.Size(128, 14);
    this.Label1.TabIndex = 69;
    this.Label1.Text = "Přehrávám slovíčko ";
    // 
    // Progress
    // 
    this.Progress.Anchor = System.Windows.Forms.AnchorStyles.Left;
    this.Progress.AutoSize = true;
    this.Progress.BackColor = System.Drawing.Color.Transparent;
    this.Progress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
    this.Progress.ForeColor = System.Drawing.Color.Firebrick;
    this.Progress.Location = new System.Drawing.Point(149, 42);
    this.Progress.Name = "Progress";
    this.Progress.Size = new System.Drawing.Size(0, 14);
    this.Progress.TabIndex = 63;
    this.Progress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    // 
    // VyukaManualneForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.ClientSize = new System.Drawing.Size(1016, 741);
    this.Controls.Add(this.tableLayoutPanel1);
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.MinimumSize = new System.Drawing.Size(1024, 768);
    this.Name = "VyukaManualneForm";
    this.Text = "Němčina do ucha - Nová";
    this.Load += new System.EventHandler(this.VyukaManualneForm_Load);
    this.tableLayoutPanel1.ResumeLayout(false);
    this.flowLayoutPanel2.ResumeLayout(false);
    this.TableLayoutPanel8.ResumeLayout(false);
    this.TableLayoutPanel8.PerformLayout();
    this.ResumeLayout(false);

}
#endregion
	}
}
