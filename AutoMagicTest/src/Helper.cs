/*
 * Static helpers shared across the program: license-time tracking, loading projects and dictionary
 * data into shared static lists, localized display text for properties, sizes and durations, API
 * URL building, and Ctrl+A / Ctrl+Backspace handling for edit controls. SetLicense starts the
 * clock that TimeIsEnd and CheckRemainingTime read; until it runs, _remainingSeconds is -1 and
 * TimeIsEnd reports true for any non-infinite license. RefreshProjects fills Projects and sets
 * DatabasesNeedsMigration. RefreshDictionaryData fills DictionaryData, which
 * GetDictionaryDataPropertyValue then searches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using AutoMagicTest.Custom;
using AutoMagicTest.Core;
using AutoMagicTest.Forms.Data;
using AutoMagicTest.JSON;
using System.Windows.Forms;
using System.Text;

namespace AutoMagicTest
{
    public static class Helper
    {
        /// <summary>
        /// Seconds of license time left, copied from the license by SetLicense.
        /// </summary>
        private static double _remainingSeconds = -1;
        /// <summary>
        /// Restarted by each SetLicense, so elapsed time is counted against the newly received
        /// remaining seconds.
        /// </summary>
        private static Stopwatch _applicationTimeCounter = new Stopwatch();

        /// <summary>
        /// Holds only projects whose database is at the current version, with their versions
        /// loaded.
        /// </summary>
        public static List<Project> Projects = new List<Project>();
        public static List<DictionaryData.IProperty> DictionaryData = new List<DictionaryData.IProperty>();
        /// <summary>
        /// True when the last RefreshProjects met at least one out-of-date database.
        /// </summary>
        public static bool DatabasesNeedsMigration { get; private set; }

        public static bool TimeIsEnd
        {
            // An infinite license never ends; otherwise time is up once the elapsed time reaches
            // the remaining seconds, e.g. 3600 runs out one hour after SetLicense.
            get { return !Settings.License.Infinite ? (_applicationTimeCounter.Elapsed.TotalSeconds >= _remainingSeconds): false; }
        }

        /// <summary>
        /// Builds a one-line localized summary of a property from the "General" language section,
        /// picking the text key by property.Type.
        /// </summary>
        public static string GetNicePropertyValue(IProperty property)
        {
            LanguageSection section = LanguageManager.Instance.SelectedSections["General"];

            string result;
            switch (property.Type)
            {
                case PropertyType.None:
                    result = section.GetString("textPropertyNone");
                    break;
                case PropertyType.Empty:
                    result = section.GetString("textPropertyEmpty");
                    break;
                case PropertyType.Text:
                    TextProperty textProperty = property as TextProperty;

                    result = string.Join(", ", textProperty.Texts);
                    break;
                case PropertyType.RandomItem:
                    RandomItemProperty randomItemProperty = property as RandomItemProperty;

                    // Equal bounds give a single pluralised count; otherwise a min-max range is
                    // shown. Either result is then wrapped in the textPropertyRandomItem text.
                    if (randomItemProperty.MinItems == randomItemProperty.MaxItems)
                    {
                        result = section.GetPluralString("textPositions", randomItemProperty.MinItems);
                    }
                    else
                    {
                        result = section.GetString("textPositionRange", randomItemProperty.MinItems, randomItemProperty.MaxItems);
                    }

                    result = section.GetString("textPropertyRandomItem", result);
                    break;
                case PropertyType.Random:
                    RandomProperty randomProperty = property as RandomProperty;

                    // Each enabled class adds its label plus ", ", e.g. small letters and digits
                    // give "a-z, 0-9, ", trimmed below to "a-z, 0-9".
                    StringBuilder allowedCharacters = new StringBuilder();

                    if (randomProperty.SmallLetters)
                    {
                        allowedCharacters.Append("a-z, ");
                    }

                    if (randomProperty.BigLetters)
                    {
                        allowedCharacters.Append("A-Z, ");
                    }

                    if (randomProperty.Digits)
                    {
                        allowedCharacters.Append("0-9, ");
                    }

                    if (randomProperty.OtherCharacters.Length > 0)
                    {
                        allowedCharacters.Append(randomProperty.OtherCharacters + ", ");
                    }

                    // Drops the trailing ", " of the last entry; if no character class is enabled
                    // the builder is empty and is left as it is.
                    if (allowedCharacters.Length > 0)
                    {
                        allowedCharacters.Remove(allowedCharacters.Length - 2, 2);
                    }

                    result = section.GetString("textPropertyRandom", allowedCharacters.ToString());
                    break;
                default:
                    result = section.GetString("textPropertyDefault");
                    break;
            }

            return result;
        }

        /// <summary>
        /// Treats the arguments as name/value pairs: ("a", "1", "b", "2") gives "?a=1&amp;b=2".
        /// Integer division drops an odd trailing argument. A call with exactly one string binds to
        /// the GetApiUrl(string) overload instead, so that string is appended unchanged.
        /// </summary>
        public static string GetApiUrl(params string[] parameters)
        {
            string parametersString = string.Empty;
            
            if (parameters.Length > 0)
            {
                string[] prepared = new string[parameters.Length / 2];

                for (int i = 0; i < prepared.Length; i++)
                {
                    prepared[i] = parameters[i * 2] + "=" + parameters[i * 2 + 1];
                }

                parametersString = "?" + string.Join("&", prepared);
            }

            return GetApiUrl(parametersString);
        }

        /// <summary>
        /// The service's base address is the ApiUrl setting of the program's .config (App.config).
        /// </summary>
        public static string GetApiUrl(string parameters)
        {
            return System.Configuration.ConfigurationManager.AppSettings["ApiUrl"] + parameters;
        }

        /// <summary>
        /// Picks the power of 1024 from the logarithm, divides by it and formats with one decimal.
        /// Example: 1536 gives a log of about 1.06, so place 1; 1536 / 1024 = 1.5, giving "1.5 KB".
        /// Negative values are formatted from their magnitude with a leading minus.
        /// </summary>
        public static string NiceFileSize(long value)
        {
            string[] suf = new string[] { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" }; // Longs run out around EB
            if (value < 0)
            {
                return "-" + NiceFileSize(-value);
            }
            else if (value == 0)
            {
                return "0.0 " + suf[0];
            }
            else
            {
                int place = (int)(Math.Log(value, 1024));
                // Shifting by place * 10 bits is 1024 raised to place.
                decimal num = (decimal)value / (1L << (place * 10));
                return String.Format("{0:n1} {1}", num, suf[place]);
            }
        }

        /// <summary>
        /// Ctrl+Backspace deletes from the caret back to the start of the previous word, spaces
        /// included. Example: "foo bar  " with the caret at 9 skips back to 7; the last space
        /// before that is at 3, so 5 characters from 4 are removed, leaving "foo ".
        /// </summary>
        public static void CorrectKeyPress(TextBox sender, KeyEventArgs e)
        {
            if (e.Control && !e.Alt)
            {
                if (e.KeyCode == Keys.A) // select all text
                {
                    sender.SelectAll();
                }

                if (e.KeyCode == Keys.Back) // delete word
                {
                    // Stops the Backspace from also removing a character after the manual
                    // deletion.
                    e.SuppressKeyPress = true;

                    int selectionStart = sender.SelectionStart;

                    while (selectionStart > 0 && sender.Text.Substring(selectionStart - 1, 1) == " ")
                    {
                        selectionStart--;
                    }

                    int index = -1;

                    if (selectionStart != 0)
                    {
                        // Stays -1 when no earlier space exists, so the deletion starts at 0.
                        index = sender.Text.LastIndexOf(' ', selectionStart - 1);
                    }

                    // Length is measured from the original caret, so trailing spaces are removed
                    // too.
                    sender.Select(index + 1, sender.SelectionStart - index - 1);
                    sender.SelectedText = "";
                }
            }
        }

        /// <summary>
        /// Same Ctrl+A and Ctrl+Backspace behaviour as the TextBox overload, applied to the combo
        /// box's edit text.
        /// </summary>
        public static void CorrectKeyPress(ComboBox sender, KeyEventArgs e)
        {
            if (e.Control && !e.Alt)
            {
                if (e.KeyCode == Keys.A) // select all text
                {
                    sender.SelectAll();
                }

                if (e.KeyCode == Keys.Back) // delete word
                {
                    e.SuppressKeyPress = true;

                    int selectionStart = sender.SelectionStart;

                    while (selectionStart > 0 && sender.Text.Substring(selectionStart - 1, 1) == " ")
                    {
                        selectionStart--;
                    }

                    int index = -1;

                    if (selectionStart != 0)
                    {
                        index = sender.Text.LastIndexOf(' ', selectionStart - 1);
                    }

                    sender.Select(index + 1, sender.SelectionStart - index - 1);
                    sender.SelectedText = "";
                }
            }
        }

        /// <summary>
        /// Stores the license globally and restarts the clock, so the remaining time counts from
        /// this call.
        /// </summary>
        public static void SetLicense(LicenseData data)
        {
            Settings.License = data;

            _remainingSeconds = data.RemainingSeconds;

            _applicationTimeCounter.Restart();
        }

        /// <summary>
        /// If time is up, shows the license or trial message and then the modal About form. The
        /// return value re-reads TimeIsEnd, so a SetLicense call made while the form was open lets
        /// the caller continue.
        /// </summary>
        public static bool CheckRemainingTime()
        {
            if (TimeIsEnd)
            {
                LanguageSection section = LanguageManager.Instance.SelectedSections["General"];

                if (Settings.License.Exists)
                {
                    MessageBox.Show(section.GetString("messageEndLicenseTime"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(section.GetString("messageEndTrialTime"), "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                using (AboutForm form = new AboutForm())
                {
                    form.ShowDialog();
                }

                return !TimeIsEnd;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds Projects from every *.db file in the project databases folder. Files for which
        /// LoadFromDatabase returns null are skipped.
        /// </summary>
        public static void RefreshProjects()
        {
            Projects.Clear();

            // load projects from the database

            DatabasesNeedsMigration = false;

            foreach (string file in Directory.GetFiles(Settings.ProjectDatabasesPath, "*.db"))
            {
                Project project = Project.LoadFromDatabase(file);

                if (project != null)
                {
                    // Out-of-date databases are left out of Projects and only set the migration
                    // flag.
                    if (!project.IsCurrentVersion)
                    {
                        DatabasesNeedsMigration = true;
                        // project can not be loaded, because database is obsolete
                    }
                    else
                    {
                        project.Database.VersionTable.LoadAll(project);
                        Projects.Add(project);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces DictionaryData with every property from the DictionaryData.db file in the
        /// application folder, then disposes the database.
        /// </summary>
        public static void RefreshDictionaryData()
        {
            DictionaryDataDatabase database = new DictionaryDataDatabase(Settings.ApplicationPath + "\\DictionaryData.db");
            DictionaryData = database.GetAllProperty();
            database.Dispose();
        }

        /// <summary>
        /// Uses the first property whose Names contains propertyName. It returns defaultValue when
        /// none matches and defaultPropertyValue when the match is neither Text nor Random.
        /// </summary>
        public static string GetDictionaryDataPropertyValue(string propertyName, string defaultPropertyValue, string defaultValue)
        {
            string result = defaultValue;

            DictionaryData.IProperty property = DictionaryData.Find(x => x.Names.Contains(propertyName));

            if (property != null)
            {
                switch (property.Type)
                {
                    case AutoMagicTest.DictionaryData.PropertyType.Text:
                        result = (property as DictionaryData.TextProperty).GetValue();
                        break;
                    case AutoMagicTest.DictionaryData.PropertyType.Random:
                        result = (property as DictionaryData.RandomProperty).GetValue();
                        break;
                    default:
                        result = defaultPropertyValue;
                        break;
                }
            }

            return result;
        }

        public static string GetLoadTimeAsString(int totalSize, double bytesPerSecond)
        {
            // Seconds equal size divided by rate, e.g. 3,000,000 bytes at 50,000 B/s is 60 s.
            TimeSpan time = TimeSpan.FromMilliseconds((totalSize / bytesPerSecond) * 1000);

            return GetTimeAsString(time, bytesPerSecond);
        }

        public static string GetLoadTimeAsString(Page page, double bytesPerSecond)
        {
            return GetTimeAsString(page.GetLoadTime(bytesPerSecond), bytesPerSecond);
        }

        /// <summary>
        /// Only the Minutes and Seconds parts of the span are used, so a span of 1 h 5 min shows as
        /// 5 minutes.
        /// </summary>
        public static string GetTimeAsString(TimeSpan timeSpan, double bytesPerSecond)
        {
            LanguageSection section = LanguageManager.Instance.SelectedSections["General"];

            int minutes = timeSpan.Minutes;
            // Milliseconds round to the nearest second, e.g. 59 s 600 ms gives 60, which is
            // carried into a minute below.
            int seconds = timeSpan.Seconds + (int)Math.Round(timeSpan.Milliseconds * 0.001);

            if (seconds == 60)
            {
                minutes++;
                seconds = 0;
            }

            if (minutes == 0)
            {
                if (seconds == 0)
                {
                    return section.GetString("textLessThanSecond");
                }

                return section.GetPluralString("textSeconds", seconds);
            }

            string result = section.GetPluralString("textMinutes", minutes);

            // Whole minutes show no seconds part.
            if (seconds > 0)
            {
                result += section.GetString("textAnd") + section.GetPluralString("textSeconds", seconds);
            }

            return result;
        }
    }
}
