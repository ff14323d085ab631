using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vacabuler.Tests
{
    /// <summary>
    /// Each test runs in an empty working directory, where data.cfg is read and written, with
    /// English and the '-' separator in force.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        readonly string _oldDirectory = Environment.CurrentDirectory;

        protected FormTest()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            I18n.SetLanguage(Language.En);
            Configuration.PairSeparator = '-';
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            string directory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = _oldDirectory;
            Directory.Delete(directory, true);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        protected static WorkingSet ReadSet(string text)
        {
            WorkingSet set = new WorkingSet();
            set.ReadFile(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)));
            return set;
        }
    }
}
