using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace JednoduchyEW.Utils
{
	/// <summary>
	/// Plays MP3 files through the native mp3player.dll and detects the end by polling IsPlaying on
	/// a form timer.
	/// </summary>
	public class Player
	{
		#region MP3 Dynamic Link Library
		[DllImport ("mp3player.dll")] 
		public static extern int PlayMP3 (string soubor); 
		[DllImport ("mp3player.dll")] 
		public static extern int StopMP3 (); 
		[DllImport ("mp3player.dll")] 
		public static extern int IsPlaying (); 
		#endregion

		#region Event
		//udalost, spustenou po dohrani celeho souboru
		public event System.EventHandler DohralSoubor;
		//udalost, kvuli navstiveni z funkce Dalsi v pripade, ze se pouziva funkce PlayContinual
		private event System.EventHandler DohralSouborCon;
		//vyvolana pri neexistenci zvukoveho souboru, pro prehrani
		public event System.EventHandler SouborProPrehraniNeexistuje;
		#endregion

		/// <summary>
		/// Polling timer; each tick checks whether playback ended and then raises DohralSoubor or
		/// moves the playlist on.
		/// </summary>
		private System.Windows.Forms.Timer m_timer;

		private int m_timer_interval;

		#region Pomocne promenne pro praci s prehravanim seznamu
		//casovac slouzici pro odmereni casu mezi jednotlivvymi soubory.
		private System.Windows.Forms.Timer m_timerPlayList;
		//seznam s nazvy zvu a casy ktery udavaji po jake dobe se ma prehrat dalsi soubor
		private System.Collections.ArrayList m_playList;
		//index v seznamu, ktery se aktualne prehrava 
		private int m_indexPlayList;
		/// <summary>
		/// True while a playlist runs, so the end of a file goes to Dalsi instead of DohralSoubor.
		/// </summary>
		private bool m_continual;
		//pro nenavstiveni udalosti pri prehrani posledniho souboru - je iniciovano v metode PlayContinual
		private bool m_withoutEvent;
		#endregion

		#region Konstruktor, Handler udalosti
		
		public Player()
		{
			m_timer = new Timer();
			m_timerPlayList = new Timer();
			// Polls every 70 ms by default; a larger value delays the end event by up to that
			// much.
			m_timer_interval = 70;
			m_timerPlayList.Tick +=new EventHandler(m_timerPlayList_Tick);
			m_timer.Tick +=new EventHandler(m_timer_Tick);
			DohralSouborCon +=new EventHandler(Player_DohralSouborCon);
		}

		/// <summary>
		/// Casovac, ktery slouzi k odposlouchnuti konce prehravacniho souboru a vzvani udalosti DohralSoubor
		/// </summary>
		public int Timer_interval
		{
			get
			{
				return m_timer_interval;
			}
			set
			{
				m_timer_interval = value;
			}
		}
		#endregion

		#region Estavni metody
		/// <summary>
		/// Zastaveni prehravani souboru s vyvolanim udalosti DohralSoubor
		/// </summary>
		/// <returns>Prehravani zastaveni = 0, jinak -1</returns>
		public int Stop()
		{
			// Stop keeps the polling timer running so the next tick sees nothing playing and
			// reports the end.
			m_timer.Interval = m_timer_interval;
			m_timer.Enabled = true;
			return StopMP3();
		}

		/// <summary>
		/// Zastaveni prehravani souboru, s moznosti nevyvolat udalost DohralSoubor
		/// </summary>
		/// <param name="WithoudEvent"> false - vyvola udalost, true - ne </param>
		/// <returns></returns>
		public int Stop(Boolean WithoudEvent)
		{
			if(WithoudEvent)
			{
				// Stopping both timers and leaving continual mode before StopMP3 means no end event
				// reaches DohralSoubor or the playlist, now or after a later Play.
				m_timer.Stop();
				m_timerPlayList.Stop();
				m_continual = false;
			}
			else
			{ 
				m_timer.Interval = m_timer_interval;
				m_timer.Enabled = true;
			}
			return StopMP3();
		}

		/// <summary>
		/// Test, zda je prehravan nejaky soubor
		/// </summary>
		/// <returns>true pokud se prehrava nejaky zvukovy soubor, jinak false</returns>
		public bool IsPlayingFile()
		{
			if(IsPlaying() == 1)
				return true;
			return false;
		}

		/// <summary>
		/// Prehrava soubor do konce
		/// </summary>
		/// <param name="file">cesta k souboru, jenz se ma prehrat</param>
		/// <returns>0</returns>
		public int Play(string file)
		{
			// A missing file does not start the timer, so DohralSoubor never fires for it; only
			// SouborProPrehraniNeexistuje does.
			if(File.Exists (file))
			{
				m_timer.Interval = m_timer_interval;
				m_timer.Enabled = true;
				return PlayMP3(file);
			}
			else
			{
				MessageBox.Show(String.Format("error_neexistuje_zvuk {0}",file));
				if(SouborProPrehraniNeexistuje!=null)
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
			}
			return 0;
		}

		/// <summary>
		/// Prehrava soubor do konce, s moznosti nevyvolani udalosti DohralSoubor
		/// </summary>
		/// <param name="file"> cesta k souboru, jenz se ma prehrat </param>
		/// <param name="WithoutEvent"> false - vyvola udalost DohralSoubor, true - ne</param>
		public void Play(string file, bool WithoutEvent)
		{
			if(File.Exists (file))
			{
				if(!WithoutEvent)
				{
					m_timer.Interval = m_timer_interval;
					m_timer.Enabled = true;
				}
				PlayMP3(file);
			}
			else
			{
				MessageBox.Show(String.Format("error_neexistuje_zvuk {0}",file));
				if(SouborProPrehraniNeexistuje!=null)
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
			}
		}

		/// <summary>
		/// Prehrava za sebou soubory ohlaseny v PlayList.
		/// Vyvola udalost po prehrani posledniho souboru z PlayList - DohralSoubor
		/// </summary>
		/// <param name="PlayList"> obsahuje pole cest k souborum, jenz maji byt prehrany za sebou</param>
		public void PlayContinual(ArrayList PlayList)
		{
			m_continual = true;
			m_playList = PlayList;
			// Starts at -1 because Dalsi increments before reading, so the first item is index 0.
			m_indexPlayList = -1;
			m_withoutEvent = false;
			Dalsi();
		}
		
		/// <summary>
		///  Prehrava za sebou soubory ohlaseny v PlayList.
		///  Lze nastavit, zda ma byt vyvolana udalost DohralSoubor po prehrani posledniho souboru z PlayList
		/// </summary>
		/// <param name="PlayList"> obsahuje pole cest k souborum, jenz maji byt prehrany za sebou</param>
		/// <param name="WithoutEvent"> false - vyvola udalost DohralSoubor, true - ne</param>
		public void PlayContinual(ArrayList PlayList, bool WithoutEvent)
		{
			m_continual = true;
			m_playList = PlayList;
			m_indexPlayList = -1;
			m_withoutEvent = WithoutEvent;
			Dalsi();
		}

		/// <summary>
		/// Metoda, jenz zajistuje prehrani vsech polozek z atributu PlayList.
		/// Byva volana po skonceni prehravani prvku z PlayList nebo po uplynuti casovaciho prodlevy
		/// </summary>
		private void Dalsi()
		{
			// Increment comes first so every entry point, timer or end of file, simply asks for
			// the next item.
			m_indexPlayList++;

			if(m_playList == null)
				return;

			// Past the end the list passed in by the caller is cleared, so the same ArrayList
			// cannot be replayed.
			if(m_indexPlayList >= m_playList.Count)
			{
				m_indexPlayList = 0;
				m_playList.Clear();
				m_continual = false;
				
				if(DohralSoubor!= null && !m_withoutEvent)
					DohralSoubor (this, new EventArgs() );

				return;
			}

			// A double item is a pause in seconds, not a file; 1.5 gives a 1500 ms timer and then
			// the next item.
			if( m_playList[m_indexPlayList] is double )
			{
				m_timerPlayList.Interval = Convert.ToInt32( Convert.ToDouble(m_playList[m_indexPlayList]) * 1000);
				m_timerPlayList.Enabled = true;
				return;
			}
			
			// A missing file here shows a message, and IntPlay moves on to the next item.
			IntPlay(m_playList[m_indexPlayList].ToString() );
		}
		
		/// <summary>
		/// Prehrava soubor do konce a vola udalost DohralSouborCon
		/// </summary>
		/// <param name="file">cesta k souboru, jenz se ma prehrat</param>
		private void IntPlay(string file)
		{
			if(File.Exists (file))
			{
				m_timer.Interval = m_timer_interval;
				m_timer.Enabled = true;
				PlayMP3(file);
			}
			else
			{
				MessageBox.Show(String.Format("error_neexistuje_zvuk {0}",file));
				if(SouborProPrehraniNeexistuje!=null)
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
				Dalsi();
			}
			return;
		}
		#endregion

		#region Handler udalosti

		private void Player_DohralSouborCon(object sender, EventArgs e)
		{
			Dalsi();
		}

		private void m_timerPlayList_Tick(object sender, EventArgs e)
		{
			// One-shot pause: the timer is disabled before moving on so it does not fire again.
			m_timerPlayList.Enabled = false;
			Dalsi();
		}
		
		private void m_timer_Tick(object sender, EventArgs e)
		{
			// While a file is still playing the timer keeps running and checks again on the next
			// tick.
			if(!IsPlayingFile())
			{
				m_timer.Enabled = false;
				if(m_continual)
				{
					// No null check is needed, since the constructor always subscribes
					// Player_DohralSouborCon.
					DohralSouborCon(this, new EventArgs() );
				}
				else
				{
					if(DohralSoubor!= null)
						DohralSoubor (this, new EventArgs() );
				}
			}
		}

		#endregion
	}
}
