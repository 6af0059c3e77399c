using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;


namespace JednoduchyEW.Utils
{

	/// <summary>
	/// Trida pro ovladani prehravaci
	/// aplikaci velice jednoduche a pro zapinani
	/// pripadneho odpocitavaciho casovace
	/// </summary>
	public class Player
	{
		/// <summary>
		/// End of playback is found by polling IsPlaying() on m_timer every m_timer_interval ms.
		/// IsPlayingFile treats only a return of 1 as playing.
		/// </summary>
		[DllImport("mp3player.dll")]
		public static extern int PlayMP3(string soubor);
		[DllImport("mp3player.dll")]
		public static extern int StopMP3();
		[DllImport("mp3player.dll")]
		public static extern int IsPlaying();
		public event EventHandler DohralSoubor;
		public event EventHandler SouborProPrehraniNeexistuje;
		/// <summary>
		/// Raised only in continual mode, to step to the next playlist item. It is invoked without
		/// a null check, so the subscription in the constructor must stay.
		/// </summary>
		private event EventHandler DohralSouborCon;
		System.Windows.Forms.Timer m_timer;
		System.Windows.Forms.Timer m_timerPlayList;
		int m_timer_interval = 70;
		ArrayList m_playList;
		int m_indexPlayList;
		bool m_continual;
		bool m_withoutEvent;

		public Player()
		{
			m_timer = new System.Windows.Forms.Timer();
			m_timerPlayList = new System.Windows.Forms.Timer();
			// 70 ms between polls. A new Timer_interval value takes effect only at the next Play
			// or Stop.
			m_timer_interval = 70;
			m_timerPlayList.Tick += new EventHandler(m_timerPlayList_Tick);
			m_timer.Tick += new EventHandler(m_timer_Tick);
			this.DohralSouborCon += new EventHandler(Player_DohralSouborCon);
		}
		/// <summary>
		/// Pro zjisteni dobi v ms, kdy musi byt pole zkontrolovano zda 
		/// dosel soubor do konce 
		/// </summary>
		public int Timer_interval
		{
			set
			{ m_timer_interval = value; }
			get
			{ return m_timer_interval; }
		}
		/// <summary>
		/// Zastavi prehravani mp3
		/// </summary>
		/// <returns></returns>
		public int Stop()
		{
			// Polling is started rather than stopped, so the next tick sees nothing playing and
			// raises DohralSoubor, or advances the playlist in continual mode.
			m_timer.Interval = m_timer_interval;
			m_timer.Enabled = true;
			return StopMP3();
		}

		public int Stop(bool WithoudEvent)
		{
			if (WithoudEvent)
			{
				// Stopping the poll and the pause timer and leaving continual mode means no
				// DohralSoubor and no playlist advance after this stop, nor after a later Play.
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
		/// Pri zavolani metody informuje zda-li je neco ve fronte 
		/// prehravaci urceny k prehrani
		/// </summary>
		/// <returns></returns>
		public bool IsPlayingFile()
		{
			if (IsPlaying() == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Pro prehrani urcity mp3 soubor,
		/// pri udalosti DohralSoubor je volan event v cili
		/// kde byl zavolan play metoda
		/// Parametr je cele jmero s cestou a koncovkou .mp3
		/// </summary>
		/// <param name="file"></param>
		public int Play(string file)
		{
			// For a missing file the poll is never started, so DohralSoubor will not follow. The
			// caller only gets the message, SouborProPrehraniNeexistuje and a return of 0.
			if (File.Exists(file))
			{
				m_timer.Interval = m_timer_interval;
				m_timer.Enabled = true;
				return PlayMP3(file);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(
				string.Format("error_neexistuje_zvuk {0}", file));
				if (SouborProPrehraniNeexistuje != null)
				{
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
				}
				return 0;
			}
		}
		/// <summary>
		///  Pro prehrani urcity mp3 soubor,
		/// pri udalosti DohralSoubor je volan event v cili
		/// kde byl zavolan play metoda
		/// Parametr je cele jmero s cestou a koncovkou .mp3
		/// Parametr WithoutEvent informuje zda-li chceme volat 
		/// udalost ( bool true - nebudeme volat udalost 
		/// Pouzivame tento parametr pri globalnim stopovani prehravani na 
		/// vsech instancich object playeru.
		/// </summary>
		/// <param name="file"></param>
		/// <param name="WithoutEvent"></param>
		public void Play(string file, bool WithoutEvent)
		{
			if (File.Exists(file))
			{
				// With WithoutEvent true the poll is not started, so the end of this file is never
				// reported.
				if (!WithoutEvent)
				{
					m_timer.Interval = m_timer_interval;
					m_timer.Enabled = true;
				}
				PlayMP3(file);
				return;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(
						string.Format("error_neexistuje_zvuk {0}", file));
				if (SouborProPrehraniNeexistuje != null)
				{
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
				}
				return;
			}

		}
		/// <summary>
		/// Pro prehrani sekvence souboru tak aby plynule navazovali,
		/// v playListu jsou umisteny jak zakostky ( true zakostka 1 sekunda,
		/// 5.5 zakostka 5,5 sekund, tak i package tak jak je pouzivame.
		/// 
		///  Dohadovani dalsiho souboru tak aby se soubory v playlistu vsechny
		///  dohraly a pak se zavolal event DohralSoubor.
		/// 
		///  Package udalosti je velice jednoduchy.
		/// </summary>
		/// <param name="PlayList"></param>
		public void PlayContinual(ArrayList PlayList)
		{
			m_continual = true;
			// The caller's list is kept by reference and cleared once it has all played, so the
			// caller sees it empty afterwards.
			m_playList = PlayList;
			// -1 because Dalsi increments before reading, so the first item is index 0.
			m_indexPlayList = -1;
			m_withoutEvent = false;
			Dalsi();
		}
		/// <summary>
		///Pro prehrani sekvence souboru tak aby plynule navazovali,
		/// v playListu jsou umisteny jak zakostky ( true zakostka 1 sekunda,
		/// 5.5 zakostka 5,5 sekund, tak i package tak jak je pouzivame.
		/// 
		/// Dohadovani dalsiho souboru tak aby se soubory v playlistu vsechny
		/// dohraly a pak se zavolal event DohralSoubor.
		/// 
		/// Package udalosti je velice jednoduchy.jestli-li    parameter WithoutEvent
		/// kludne muzeme pouzit jako Pauzu
		/// </summary>
		/// <param name="PlayList"></param>
		/// <param name="WithoutEvent"></param>

		public void PlayContinual(ArrayList PlayList, bool WithoutEvent)
		{
			m_continual = true;
			m_playList = PlayList;
			m_indexPlayList = -1;
			m_withoutEvent = WithoutEvent;
			Dalsi();
		}
		/// <summary>
		/// Podprogram pro nacitani dalsiho souboru do prehravace,
		/// je spoustena pokud dohraje aktualni soubor
		/// </summary>
		private void Dalsi()
		{
			m_indexPlayList++;
			if (m_playList == null)
			{
				return;
			}
			// Past the last item the list is emptied and continual mode ends. DohralSoubor fires
			// once, unless the list was started with WithoutEvent.
			if (m_indexPlayList >= m_playList.Count)
			{
				m_indexPlayList = 0;
				m_playList.Clear();
				m_continual = false;
				if (DohralSoubor != null && m_withoutEvent == false)
				{
					DohralSoubor(this, new EventArgs());
				}
				return;
			}

			// Only a boxed double counts as a pause, in seconds: 1.5 gives 1500 ms. Any other item
			// is played as a file path through ToString().
			if (m_playList[m_indexPlayList] is double){

				m_timerPlayList.Interval = Convert.ToInt32( Convert.ToDouble(
					m_playList[m_indexPlayList]) * 1000);
				m_timerPlayList.Enabled = true;
				return;
			}
			// If this file is missing, IntPlay moves on to the next item.
			IntPlay(m_playList[m_indexPlayList].ToString());
		}
		/// <summary>
		/// Interni prehravani souboru
		/// </summary>
		/// <param name="file"></param>
		private void IntPlay(string file)
		{
			if (File.Exists(file))
			{
				m_timer.Interval = m_timer_interval;
				m_timer.Enabled = true;
				PlayMP3(file);
				return;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(
				string.Format("error_neexistuje_zvuk {0}", file));
				if (SouborProPrehraniNeexistuje != null)
				{
					SouborProPrehraniNeexistuje(this, new PlayerEvendArgs(file));
				}
				Dalsi();
				return;
			}
		}

		/// <summary>
		///  Dohrani souboru obsluzena udalost
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void Player_DohralSouborCon(object sender, EventArgs e)
		{
			Dalsi();
		}
		/// <summary>
		/// Zamerne jsem ponechal 1s scekani mezi soubory u packages
		/// pokud bych chtel pause, tak podle pomoci WithoutEvent = true u package
		/// jsem sloucil tato routina o volani i pro pausu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void m_timerPlayList_Tick(object sender, EventArgs e)
		{
			// The pause timer is one-shot: it is disabled before moving on, so it cannot tick
			// again while the next item runs.
			m_timerPlayList.Enabled = false;
			Dalsi();
		}
		/// <summary>
		/// Obsluha udalosti dohral soubor
		/// Dohral sobour potom vyvola Player_DohralSouborCon udalost
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void m_timer_Tick(object sender, EventArgs e)
		{
			if (IsPlayingFile() == false)
			{
				m_timer.Enabled = false;
				// In continual mode, reaching the end of a file advances the playlist instead of
				// raising DohralSoubor.
				if (m_continual)
				{
					DohralSouborCon(this, new EventArgs());
					return;
				}
				if (DohralSoubor != null)
				{
					DohralSoubor(this, new EventArgs());
				}
			}
		}
	}
}
