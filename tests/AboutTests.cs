using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Vacabuler.Tests
{
    public class AboutTests : FormTest
    {
        [Fact]
        public void AboutShowsTheVersionInTheCurrentLanguage()
        {
            File.WriteAllText("data.cfg", "-\nPl\n");
            MainForm main = new MainForm();

            Field<ToolStripMenuItem>(main, "_aboutToolStripMenuItem").PerformClick();

            AboutForm about = OpenForm<AboutForm>();
            Assert.Equal("O programie", about.Text);
            Assert.Equal("Wersja: 0.4", Field<Label>(about, "versionLabel").Text);
        }
    }
}
