/*
 * Loads and saves the program's settings as a two-line text file: the pair separator character,
 * then the name of a Language value. ReadConfiguration applies both and hands the language to
 * I18n. SaveConfiguration writes the current separator and I18n's current language back in that
 * same order, so a saved file reads back the same way.
 */
using System.IO;
using System;
namespace Vacabuler
{
    /// <summary>
    /// Configuration class
    /// </summary>
    public class Configuration
    {
        static char _pairSeparator = '-';
        static string _commentIndicator = "#";
        public static readonly string ProductName = "Vocabuler";
        public static readonly string Version = "0.4";
        static string _configFileName = "data.cfg";
        static string _logFileName = "log.txt";

        /// <summary>
        /// Reads initial config file
        /// </summary>
        /// <returns>false if configuration file is missing</returns>
        public static bool ReadConfiguration()
        {
            FileInfo info = new FileInfo(_configFileName);
            if (info.Exists)
            {
                FileStream stream = info.Open(FileMode.Open, FileAccess.Read);
                TextReader reader = new StreamReader(stream);

                // An empty first line fails on index 0 and a missing one on null. Either failure
                // skips the language line, the error goes to the log, and the method still returns
                // true.
                try
                {
                    //reads settings
                    _pairSeparator = reader.ReadLine()[0];
                    // Touching I18n runs its static constructor, which selects En, before this
                    // call overrides it; an unknown name makes Enum.Parse throw and keeps the
                    // language already set.
                    I18n.SetLanguage((Language)Enum.Parse(typeof(Language), reader.ReadLine()));
                }
                catch (Exception e)
                {
                    //some exception occured - write to log file for debugging
                    TextWriter writer = new StreamWriter(new FileStream(_logFileName, FileMode.Append));
                    writer.WriteLine(e.Message);
                    writer.WriteLine(e.StackTrace);
                    writer.Close();
                }

                reader.Close();
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Saves configuration in config file
        /// </summary>
        public static void SaveConfiguration()
        {
            // FileMode.Create truncates any existing file, so only these two lines remain.
            TextWriter writer = new StreamWriter(new FileStream(_configFileName, FileMode.Create));
            writer.WriteLine(PairSeparator);
            writer.WriteLine(I18n.GetCurrentLanguage());
            writer.Close();
        }
        /// <summary>
        /// Words pair separator property
        /// </summary>
        public static char PairSeparator
        {
            get
            {
                return _pairSeparator;
            }
            set
            {
                _pairSeparator = value;
            }
        }
        /// <summary>
        /// WordSets' comment indicator
        /// </summary>
        public static string CommentIndicator
        {
            get { return _commentIndicator; }
        }
    }
}
