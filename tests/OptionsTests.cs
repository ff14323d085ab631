using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Vacabuler.Tests
{
    public class OptionsTests : FormTest
    {
        MainForm _main;

        OptionsForm OpenOptions(string separator, string language)
        {
            File.WriteAllText("data.cfg", "-\nEn\n");
            _main = new MainForm();
            Field<ToolStripMenuItem>(_main, "_optionsToolStripMenuItem").PerformClick();
            OptionsForm options = OpenForm<OptionsForm>();
            Assert.Equal("-", Field<TextBox>(options, "separatorTextBox").Text);
            Assert.Equal("En", Field<ComboBox>(options, "languageComboBox").SelectedItem);
            Field<TextBox>(options, "separatorTextBox").Text = separator;
            Field<ComboBox>(options, "languageComboBox").SelectedItem = language;
            return options;
        }

        [Fact]
        public void OkSavesSeparatorAndLanguageAndTranslatesTheMainWindow()
        {
            Click(Field<Button>(OpenOptions(";", "Pl"), "okButton"));

            Assert.Equal(new[] { ";", "Pl" }, File.ReadAllLines("data.cfg"));
            Assert.Equal("Opcje", Field<ToolStripMenuItem>(_main, "_optionsToolStripMenuItem").Text);
            Assert.Equal("Name", ReadSet("Name\ndog;pies\n").Name);
        }

        [Fact]
        public void EmptySeparatorKeepsTheOldOne()
        {
            Click(Field<Button>(OpenOptions("", "En"), "okButton"));

            Assert.Equal(new[] { "-", "En" }, File.ReadAllLines("data.cfg"));
        }

        [Fact]
        public void CancelChangesNothing()
        {
            Click(Field<Button>(OpenOptions(";", "Pl"), "cancelButton"));

            Assert.Equal(new[] { "-", "En" }, File.ReadAllLines("data.cfg"));
            Assert.Equal('-', Configuration.PairSeparator);
            Assert.Equal(Language.En, I18n.GetCurrentLanguage());
            Assert.Equal("Options", Field<ToolStripMenuItem>(_main, "_optionsToolStripMenuItem").Text);
        }
    }
}
