using System;
using BrataVik.Source.MySystem;
using JednoduchyEW.Utils;
using System.Windows.Forms;

namespace JednoduchyEW.ControlClass
{
    /// <summary>
    /// Je instance temer na celou aplikaci, je to Singleton, ktery si uchovava
    /// odpovedi na filechi rootPath, registryPath. Neni to vsechno, treba expaireTestu apod.
    /// Cilem je mit menu dat na jednom miste.
    /// </summary>
    class ApplicationSetting
    {
        // mistodoplnuji data, nemusis zadavat deset radku uplnypi stejnyoch soru
        #region Data o firme, webu apod.

        StatusRegistrace m_registrovano = StatusRegistrace.neurceno;
        internal StatusRegistrace Registrovano
        {
            get { return this.m_registrovano; }
            set { this.m_registrovano = value; }
        }

        /// <summary>
        /// Shown until the registration status sets a user name.
        /// </summary>
        String m_registrovanoUzivatel = "!!! NENÍ REGISTROVÁNO !!!";
        public string RegistrovanoUzivatel
        {
            get { return this.m_registrovanoUzivatel; }
            set { this.m_registrovanoUzivatel = value; }
        }

        /// <summary>
        /// StartupPath has no trailing separator, so one is added here. Every path builder appends
        /// straight onto this value, so a value set later must also end with a backslash.
        /// </summary>
        String m_applicationRootPath = System.Windows.Forms.Application.StartupPath + "\\";
        public string ApplicationRootPath
        {
            get { return this.m_applicationRootPath; }
            set { this.m_applicationRootPath = value; }
        }
        const String m_webPath = "http://www.vendor.example/podpora/internet.php";
        public string WebPath
        {
            get { return m_webPath; }
        }


        /// <summary>
        /// A subkey path with no hive prefix.
        /// </summary>
        const String m_regAppPath = "SOFTWARE\\RENNELOR\\nemcina_do_ucha_new_1";
        public string ApplicationRegistryPath
        {
            get { return m_regAppPath; }
        }


        const String m_regLounchPath = "SOFTWARE\\bramezo";
        public string LounchCountPath
        {
            get { return m_regLounchPath; }
        }


        const String m_regLounchProduct = "PC1NUDN";

        public string LounchCountProduct
        {
            get { return m_regLounchProduct; }
        }

        #endregion

#region  Static

        /// <summary>
        /// Created on the first GetInstance call and shared from then on.
        /// </summary>
        static ApplicationSetting m_instance;
        /// <summary>
        /// Vraci jedinecnou instanci.
        /// </summary>
        /// <returns></returns>
        public static ApplicationSetting GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new ApplicationSetting();
            }
            return m_instance;
        }
        #endregion


        /// <summary>
        /// Vraci PATH pro zvuky
        /// </summary>
        /// <param name="Adresar"></param>
        /// <param name="CisloZvuku"></param>
        /// <returns></returns>
        public string SoundPath(string Adresar, string CisloZvuku)
        {
            //rozsireni  o doplneni ciselna prefixu o nulu  001
            string tmp = GetFolderFormat(Adresar);
            // CisloZvuku is used as given, extension included. SoundPath("7", "12.mp3") gives root
            // + lekce\007\12.mp3.
            return m_applicationRootPath
                                + @"lekce\"
                                + tmp + @"\"
                                + CisloZvuku;
        }
        /// <summary>
        /// Path k uchu MP3 z razarlame
        /// </summary>
        /// <returns></returns>
        public string RazorLamePath()
        {
            // Fixed location below the application root.
            return m_applicationRootPath + @"razorlame115\lame-3.92\lame.exe";
        }

        /// <summary>
        /// Path do routi mezer ( informace o pauze v packages )
        /// </summary>
        /// <param name="velikost"></param>
        /// <returns></returns>
        public string MezeryPath(String velikost)
        {
            // velikost is not padded: "1" gives root + mez\pauza1.wav.
            return m_applicationRootPath + @"mez\pauza" + velikost + ".wav";
        }

        /// <summary>
        /// Vraci cestu do lekce
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public string LekcePath(String FileName)
        {
            FileName = this.GetFolderFormat(FileName);
            // LekcePath("5") gives root + lekce\000\005.wav.
            return m_applicationRootPath + @"lekce\000\" + FileName + ".wav";
        }
        /// <summary>
        /// Cesta k audio vysvetlovani gramatiky MP3
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public string AudioVysvetleniGramatikyPath(String FileName)
        {
            return m_applicationRootPath + @"audio\" + FileName;
        }
        /// <summary>
        /// Celá jak k PDF dokumentu s gramatikou
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public string GramatikaPath(String FileName)
        {
            return m_applicationRootPath + @"gram\" + FileName;
        }

        /// <summary>
        /// Doplneni na trimistny text
        /// </summary>
        /// <param name="Adresar"></param>
        private string GetFolderFormat(string Adresar)
        {
            // The length is measured after Trim, but the string is padded as given, so " 7"
            // becomes "00 7". Blank text or text of four or more characters is returned unchanged,
            // and null throws.
            switch (Adresar.Trim().Length)
            {
                case 1:
                    return string.Format("00{0}", Adresar);

                case 2:
                    return string.Format("0{0}", Adresar);

                case 3:
                    return string.Format("{0}", Adresar);
                default:
                    return Adresar.ToString();
            }
        }

      
    }
}
