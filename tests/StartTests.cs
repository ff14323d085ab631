using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Vacabuler.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void WithoutConfigTheLanguagePickerOpensOverTheMainWindow()
        {
            MainForm main = new MainForm();

            Assert.IsType<InitialForm>(Assert.Single(main.OwnedForms));
            Assert.Equal("Set", Field<ToolStripMenuItem>(main, "_programToolStripMenuItem").Text);
        }

        [Fact]
        public void PickerOkSavesConfigAndTranslatesTheMainWindow()
        {
            MainForm main = new MainForm();
            InitialForm picker = (InitialForm)main.OwnedForms[0];

            ComboBox box = Field<ComboBox>(picker, "languageComboBox");
            box.Text = "Xx";
            Assert.Equal("En", box.Text);
            box.SelectedItem = "Pl";
            Click(Field<Button>(picker, "okButton"));

            Assert.Equal(new[] { "-", "Pl" }, File.ReadAllLines("data.cfg"));
            Assert.Equal("Narzędzia", Field<ToolStripMenuItem>(main, "_toolsToolStripMenuItem").Text);
            Assert.Equal("Zamień języki", Field<CheckBox>(main, "_reverseCheckBox").Text);
        }

        [Fact]
        public void ConfigSeparatorAndLanguageAreInForce()
        {
            File.WriteAllText("data.cfg", "=\nPl\n");

            MainForm main = new MainForm();

            Assert.Empty(main.OwnedForms);
            Assert.Equal('=', Configuration.PairSeparator);
            Assert.Equal("Zestaw", Field<ToolStripMenuItem>(main, "_programToolStripMenuItem").Text);
        }

        [Fact]
        public void UnknownLanguageInConfigIsLoggedAndLeavesEnglish()
        {
            File.WriteAllText("data.cfg", "=\nKlingon\n");

            MainForm main = new MainForm();

            Assert.Empty(main.OwnedForms);
            Assert.Equal('=', Configuration.PairSeparator);
            Assert.Equal(Language.En, I18n.GetCurrentLanguage());
            Assert.Contains("Klingon", File.ReadAllText("log.txt"));
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            File.WriteAllText("data.cfg", "-\nEn\n");
            MainForm main = new MainForm();
            main.Show();

            Field<ToolStripMenuItem>(main, "_exitToolStripMenuItem").PerformClick();

            Assert.True(main.IsDisposed);
        }
    }
}
