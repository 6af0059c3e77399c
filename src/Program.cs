/*
 * Startup stores the settings and the loaded lessons in the shared application object under string
 * keys, then runs the intro form's message loop. The database connection is closed only once that
 * loop ends.
 */
using JednoduchyEW.ControlClass;
using JednoduchyEW.DataMapper;
using JednoduchyEW.Forms;
using System;
using System.Collections;
using System.Windows.Forms;

namespace JednoduchyEW
{
	static class Program
	{
		/// <summary>
		/// Hlavní vstupní bod aplikace.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Vytvoření Control_class pro Application
			ControlClass.Application App = ControlClass.Application.GetInstance();

			// Podmínky aplikace
			ApplicationSetting Settings = ApplicationSetting.GetInstance();
			// The trailing backslash lets file names be appended directly to the root path.
			Settings.ApplicationRootPath = System.Windows.Forms.Application.StartupPath + @"\";
			
			App["Settings"] = Settings;

			// Načítání lekcí
			ArrayList lessons;
			LessonMapper LM = (LessonMapper)MapperFactory.GetMapper("LessonMapper");
			// The cast throws InvalidCastException if FindAll returns anything other than an
			// ArrayList.
			lessons = (ArrayList)LM.FindAll();
			LessonControl LC = new LessonControl();
			LC.Initialize(lessons);
			App["Lessons"] = LC;

			// Instance formulářů
			FormFactory Forms = FormFactory.GetInstance();

			// Řízení programu
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

			// Uvítací okno
			UvodForm Uvod = (UvodForm)Forms.GetForm("UvodForm");
			// Run blocks until the intro form closes, so the cleanup below runs only after the UI
			// is finished.
			System.Windows.Forms.Application.Run(Uvod);

			// Uzavření databáze
			DataBase database = DataBase.GetInstance();
			database.CloseConnection();
			
			// Ukončení programu
			System.Windows.Forms.Application.Exit();
		}
	}
}
