/*
 * Singleton cache that creates each known window on its first request by name and returns that
 * same instance afterwards. GetForm looks the name up in a Hashtable and, for a recognized name,
 * builds the form. It then hooks the form's FormClosed event and stores the form. When any of
 * these forms closes, the handler detaches itself from every cached form and ends the application.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace JednoduchyEW.Forms
{
    public class FormFactory
    {
        /// <summary>
        /// Keyed by the name passed to GetForm, with Form instances as values.
        /// </summary>
        private Hashtable m_forms;

        private static FormFactory m_instance;

        private FormFactory()
        {
            m_forms = new Hashtable();
        }

        public static FormFactory GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormFactory();
                // The constructor already creates the table, so this replaces it with another
                // empty one before any use.
                m_instance.m_forms = new Hashtable(); 
            }

            return m_instance;
        }

        public Form GetForm(string FormName)
        {
            Form newForm = (Form)m_forms[FormName];

            // Later requests for the same name return the cached instance without creating or
            // hooking a new one.
            if (newForm != null)
                return newForm;

            // The names do not always match the classes, e.g. "Audio" creates CdForm and
            // "VyberLekci" creates TabulkaForm.
            switch (FormName)
            {
                case "UvodForm":
                    newForm = new UvodForm();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                case "Audio":
                    newForm = new CdForm();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                case "TiskTabulka":
                    newForm = new TiskTabulka();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                case "ZkouseniManualneForm":
                    newForm = new ZkousenManualneForm();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                case "VyukaForm":
                    newForm = new VyukaManualneForm();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                case "VyberLekci":
                    newForm = new TabulkaForm();
                    newForm.FormClosed += new FormClosedEventHandler(this.form_FormClosed);                    
                    break;
                default:
                    // An unknown name throws, and nothing is cached for it.
                    throw new NotImplementedException("Factory is not implemented for " + FormName + " form.");
            }

            m_forms.Add(FormName, newForm);
            return newForm;
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form tmpForm;

            // The handler is unhooked from every cached form first, so forms closed while the
            // application exits do not re-enter it.
            foreach (DictionaryEntry item in m_forms)
            {
                tmpForm = (Form)item.Value;
                tmpForm.FormClosed -= new FormClosedEventHandler(form_FormClosed);
            }

            // Closing any form that the factory made ends the whole application.
            Application.Exit();
        }
    }
    
}
