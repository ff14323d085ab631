/*
 * Lets the user pick the interface language: choosing one applies it, saves the configuration and
 * refreshes the main form's texts before closing.
 */
using System;
using System.Windows.Forms;

namespace Vacabuler
{
    public partial class InitialForm : Form
    {
        MainForm _mainForm;
        public InitialForm(MainForm mainForm)
        {
            _mainForm = mainForm;
            InitializeComponent();

            foreach (string s in Enum.GetNames(typeof(Language)))
            {
                languageComboBox.Items.Add(s);
            }
            // Index 0 is En, the first name Enum.GetNames returns.
            languageComboBox.SelectedIndex = 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Language l = (Language)Enum.Parse(typeof(Language), languageComboBox.SelectedItem as string);
            I18n.SetLanguage(l);
            Configuration.SaveConfiguration();

            _mainForm.RefreshInterfaceTexts();
            Close();
        }
    }
}
