/*
 * Holds every user-facing message in one string dictionary per language, keyed by the message id
 * strings declared below, and tracks which dictionary is current. The static constructor fills the
 * English and Polish tables, registers them, makes English the fallback and selects it.
 * SetLanguage swaps the current table, GetCurrentLanguage maps it back to its enum value, and
 * GetMessage looks ids up in the current table before the fallback. Configuration reads and writes
 * the current language by name, so the Language member names double as the stored setting.
 */
using System;
using System.Collections.Generic;

namespace Vacabuler
{
    /// <summary>
    /// Member names are what the config file stores and what the initial form lists, so renaming
    /// one makes Enum.Parse reject config files saved under the old name.
    /// </summary>
    public enum Language
    {
        En, 
        Pl
    }
    /// <summary>
    /// Internationalization singleton 
    /// </summary>
    public static class I18n
    {
        /// <summary>
        /// Always one of the tables held in _languages, because only SetLanguage assigns it;
        /// GetCurrentLanguage finds its key by comparing against them.
        /// </summary>
        static IDictionary<string, string> _currentLanguage;
        /// <summary>
        /// Fallback table for ids missing from the current one; it is set to the English table.
        /// </summary>
        static IDictionary<string, string> _defaultLanguage;
        /// <summary>
        /// Keys are the selectable languages; each value is one complete message table.
        /// </summary>
        static IDictionary<Language, IDictionary<string, string>> _languages;
        /// <summary>
        /// Messages ids
        /// </summary>
        public static readonly string 
        MsgErrorTitle = "MsgErrorTitle",
        MsgWorkingSetLabel = "MsgWorkingSetLabel",
        MsgErrorReadingFile = "MsgErrorReadingFile",
        MsgLoadFileFirst = "LoadFileFirst",
        MsgQuizFinished = "QuizIsFinished",
        MsgYourResultIs = "YourResultIs",
        MsgMessageTitle = "Message",
        MsgWrong = "Wrong",
        MsgRestartProgram = "RestartProgram",
        MsgWorkingSetMenuText = "WorkingSet",
        MsgExitMenuText = "Exit",
        MsgOptionsMenuText = "Options",
        MsgToolsMenuText = "Tools",
        MsgAboutMenuText = "About",
        MsgLoadMenuText = "Load",
        MsgStartButtonText = "Start",
        MsgNextButtonText = "Next",
        MsgReverseCheckboxText = "ReverseLanguages",
        MsgSeparatorCharLabelText = "SeparatorChar",
        MsgLanguageLabelText = "SelectLanguage",
        MsgNoWordsPairSeparator = "NoWordsPairSeparator",
        MsgTooManyWordsPairSeparators = "TooManyWordsPairSeparators",
        MsgInLine = "InLine",
        MsgCancel = "Cancel",
        MsgVersionTexts = "Version",
        MsgLicense = "GeneralPublicLicense",
        MsgAuthorName = "AuthorName",
        MsgProgramDescriptionText = "ProgramDesc";

        /// <summary>
        /// Fills both tables with an entry for every declared id, so for these ids the fallback in
        /// GetMessage is never reached; a new id needs at least an English entry or GetMessage
        /// throws KeyNotFoundException for it.
        /// </summary>
        static I18n()
        {
            _languages = new Dictionary<Language, IDictionary<string, string>>();
            
            IDictionary<string, string> en = new Dictionary<string,string>();
            en[MsgErrorTitle] = "Error";
            en[MsgWorkingSetLabel] = "Working set: ";
            en[MsgErrorReadingFile] = "Error reading file\n";
            en[MsgLoadFileFirst] = "Load file first!";
            en[MsgQuizFinished] = "Quiz is finished.\n";
            en[MsgYourResultIs] = "Your result is ";
            en[MsgMessageTitle] = "Message";
            en[MsgWrong] = " Wrong";
            en[MsgRestartProgram] = "Please restart program";
            en[MsgWorkingSetMenuText] = "Set";
            en[MsgExitMenuText] = "Exit";
            en[MsgOptionsMenuText] = "Options";
            en[MsgToolsMenuText] = "Tools";
            en[MsgAboutMenuText] = "About";
            en[MsgLoadMenuText] = "Load";
            en[MsgStartButtonText] = "Start";
            en[MsgNextButtonText] = "Next";
            en[MsgReverseCheckboxText] = "Reverse languages";
            en[MsgSeparatorCharLabelText] = "Separator character";
            en[MsgLanguageLabelText] = "Select language";
            en[MsgNoWordsPairSeparator] = "No words pair separator ";
            en[MsgTooManyWordsPairSeparators] = "Too many words pair separators ";
            en[MsgInLine] = " in line ";
            en[MsgCancel] = "Cancel";
            en[MsgVersionTexts] = "Version: ";
            en[MsgLicense] = "License: General Public License";
            en[MsgAuthorName] = "Author: Alex Sample";
            en[MsgProgramDescriptionText] = "Author's contact: author@mail.example";

            IDictionary<string, string> pl = new Dictionary<string, string>();
            pl[MsgErrorTitle] = "Błąd";
            pl[MsgWorkingSetLabel] = "Aktualny zestaw: ";
            pl[MsgErrorReadingFile] = "Błąd czytania z pliku\n";
            pl[MsgLoadFileFirst] = "Najpierw wczytaj plik!";
            pl[MsgQuizFinished] = "Quiz zakończony.\n";
            pl[MsgYourResultIs] = "Twój wynik to ";
            pl[MsgMessageTitle] = "Wiadomość";
            pl[MsgWrong] = " Źle";
            pl[MsgRestartProgram] = "Proszę uruchomić program ponownie";
            pl[MsgWorkingSetMenuText] = "Zestaw";
            pl[MsgExitMenuText] = "Zakończ";
            pl[MsgOptionsMenuText] = "Opcje";
            pl[MsgToolsMenuText] = "Narzędzia";
            pl[MsgAboutMenuText] = "O programie";
            pl[MsgLoadMenuText] = "Załaduj";
            pl[MsgStartButtonText] = "Start";
            pl[MsgNextButtonText] = "Następne";
            pl[MsgReverseCheckboxText] = "Zamień języki";
            pl[MsgSeparatorCharLabelText] = "Znak separujący";
            pl[MsgLanguageLabelText] = "Wybierz język";
            pl[MsgNoWordsPairSeparator] = "Brak znaku separującego parę słów ";
            pl[MsgTooManyWordsPairSeparators] = "Za dużo znaków separujących parę słów ";
            pl[MsgInLine] = " w linii ";
            pl[MsgCancel] = "Anuluj";
            pl[MsgVersionTexts] = "Wersja: ";
            pl[MsgLicense] = "Licencja: Powszechna Licencja Publiczna (GPL)";
            pl[MsgAuthorName] = "Autor: Alex Sample";
            pl[MsgProgramDescriptionText] = "Kontakt do autora: author@mail.example";

            _languages[Language.En] = en;
            _languages[Language.Pl] = pl;

            _defaultLanguage = en;

            // Runs after registration because SetLanguage indexes _languages; later calls from
            // Configuration or the initial form replace this choice.
            SetLanguage(Language.En);
        }
        /// <summary>
        /// Sets current language 
        /// </summary>
        /// <param name="l">language</param>
        public static void SetLanguage(Language l)
        {
            // An enum value without a registered table throws KeyNotFoundException and leaves the
            // current language unchanged.
            _currentLanguage = _languages[l];
        }
        /// <summary>
        /// Gets current language  
        /// </summary>
        public static Language GetCurrentLanguage()
        {
            // Dictionary does not override Equals, so this is a reference match against the table
            // SetLanguage stored; for example, after SetLanguage(Language.Pl) the loop returns Pl.
            foreach (Language language in _languages.Keys)
                if (_languages[language].Equals(_currentLanguage))
                    return language;
           throw new Exception("No current language in languages found!");
        }
        /// <summary>
        /// Gets message for result from current language  (or default language if doesn't exist)
        /// </summary>
        /// <param name="msgId">message id</param>
        /// <returns>message</returns>
        public static string GetMessage(string msgId)
        {
            // For example, GetMessage(MsgWrong) returns " Źle" while Polish is current; an id
            // absent from both tables throws KeyNotFoundException from the fallback lookup.
            if (_currentLanguage.ContainsKey(msgId))
            {
                return _currentLanguage[msgId]; 
            }
            else
            {
                return _defaultLanguage[msgId];
            }
        }
    }
}
