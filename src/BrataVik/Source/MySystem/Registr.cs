using System;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
namespace BrataVik.Source.MySystem
{
	/// <summary>
	/// Control the registry and program performance in local machine from VB program
	/// </summary>
	internal class Registr
	{
		//It determines where are save all settings of program
		private string m_regPath;

		/// <summary>
		/// A null path throws at once, so every later registry call has a non-null key path.
		/// </summary>
		public Registr(string RegistrPath)
		{
			if(RegistrPath != null)
			{
				m_regPath = RegistrPath;
			}
			else
			{
				throw new Exception("Nenastavil jsi cestu do Registru");
			}
		}

		/// <summary>
		/// Path from the root to value.
		/// Getting Path return 
		/// Setting Path throw message, if key doesn't exist
		/// </summary>
		public string RegPath
		{
			get
			{
				return m_regPath;
			}
			// The check opens the old path, not the new value, and the new value is stored even
			// when the key is missing.
			set
			{
				RegistryKey k;
				k = Registry.LocalMachine.OpenSubKey(m_regPath, true);
				if( k == null)
				{
					MessageBox.Show("error_poskozeni_registru:",m_regPath);
				}
				m_regPath = value;
			}
		}

		/// <summary>
		///		reads registry value
		///		returns string value  
		/// </summary>
		/// <param name="key">
		///		name of key
		/// </param>
		public string readFromReg(string key)
		{
			RegistryKey k;
			// Opens under LocalMachine with write access even for a read.
			k = Registry.LocalMachine.OpenSubKey(m_regPath, true);
			// Returns null both when the key is missing and when the value is missing, after
			// showing the same message.
			if(k != null && k.GetValue(key)!= null)
			{
				return k.GetValue(key).ToString(); 
			}
			else
			{
				MessageBox.Show(String.Format("error_poskozeni_registru:",m_regPath));
				return null;
			}
		}

		/// <summary>
		/// 	Write into registry subvalue
		/// </summary>
		/// <param name="valueStr">the information that is put in subvalue</param>
		/// <param name="subValue">name of subValue which saves information</param>
		public void writeToReg(string valueStr, string subValue)
		{
			RegistryKey k;
			// Throws NullReferenceException if the key path does not exist, since OpenSubKey then
			// returns null.
			k = Registry.LocalMachine.OpenSubKey(m_regPath, true);
			k.SetValue(subValue, valueStr);

		}

	}
}
