using System;

namespace JednoduchyEW.Utils
{
	/// <summary>
	/// Summary description for PlayerEvendArgs.
	/// Predava informaci od Playeru do dohlizitele udalosti, ze se
	/// nepodarila prehrat soubor ktery mel byt prehran, diky pridelam events
	/// muzu i pozastavit nadalsi zpracovani, nebo rozhodnout ze se zpracovani bude provadet dal
	/// a pouze se zasadanim souborem budu upozornovan na problem, ze soubor nebyl nalezen
	/// </summary>
	internal class PlayerEvendArgs: EventArgs
	{
		private string m_file;
		/// <summary>
		/// Carries the path exactly as passed to Play, so a receiver can report or skip that one
		/// missing file.
		/// </summary>
		public PlayerEvendArgs(string file)
		{
			m_file = file;
		}
        public string File
        {
            get
            {
                return this.m_file;
            }
        }
    }
}
