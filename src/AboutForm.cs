using System.Windows.Forms;

namespace Vacabuler
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // Texts are taken once, in the language current when the window opens.
            Text = I18n.GetMessage(I18n.MsgAboutMenuText);
            productNameLabel.Text = Configuration.ProductName;
            versionLabel.Text = I18n.GetMessage(I18n.MsgVersionTexts) + Configuration.Version;
            licenseLabel.Text = I18n.GetMessage(I18n.MsgLicense);
            authorLabel.Text = I18n.GetMessage(I18n.MsgAuthorName);
            descriptionLabel.Text = I18n.GetMessage(I18n.MsgProgramDescriptionText);
        }
    }
}
