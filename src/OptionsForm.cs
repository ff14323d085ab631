using System;
using System.Windows.Forms;

namespace Vacabuler
{
    public partial class OptionsForm : Form
    {
        MainForm _mainForm;
        public OptionsForm(MainForm mainForm)
        {
            _mainForm = mainForm;
            InitializeComponent();

            Text = I18n.GetMessage(I18n.MsgOptionsMenuText);
            separatorLabel.Text = I18n.GetMessage(I18n.MsgSeparatorCharLabelText);
            languageLabel.Text = I18n.GetMessage(I18n.MsgLanguageLabelText);
            cancelButton.Text = I18n.GetMessage(I18n.MsgCancel);
            separatorTextBox.Text = Configuration.PairSeparator.ToString();

            foreach (string s in Enum.GetNames(typeof(Language)))
            {
                languageComboBox.Items.Add(s);
            }
            languageComboBox.SelectedItem = I18n.GetCurrentLanguage().ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty box keeps the separator in force.
            if (separatorTextBox.Text.Length > 0)
            {
                Configuration.PairSeparator = separatorTextBox.Text[0];
            }
            Language l = (Language)Enum.Parse(typeof(Language), languageComboBox.SelectedItem as string);
            I18n.SetLanguage(l);
            // This follows SetLanguage because the saved file records the current language.
            Configuration.SaveConfiguration();

            _mainForm.RefreshInterfaceTexts();
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
