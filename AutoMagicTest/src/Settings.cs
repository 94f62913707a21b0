using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using AutoMagicTest.Custom;
using AutoMagicTest.JSON;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace AutoMagicTest
{
    /// <summary>
    /// Program settings: the paths, the default locale, the licence and user state, and the
    /// options kept in the registry under HKCU\SOFTWARE\AutoMagicTest (Language, the two flags,
    /// and User as JSON).
    /// </summary>
    public static class Settings
    {
        private const string RegistryKeyName = "SOFTWARE\\AutoMagicTest";

        /// <summary>
        /// Program folder, without a trailing backslash.
        /// </summary>
        public static string ApplicationPath { get; private set; }

        /// <summary>
        /// Folder of the project databases, with a trailing backslash.
        /// </summary>
        public static string ProjectDatabasesPath { get; set; }

        /// <summary>
        /// Locale of new configs, "language-REGION" as ProjectConfigForm lists them.
        /// </summary>
        public static string DefaultLocale { get; private set; }

        public static string FullVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Never null: until the service reports a licence, a licence with no code and no time,
        /// so Helper.TimeIsEnd is true.
        /// </summary>
        public static LicenseData License { get; set; }

        /// <summary>
        /// The registered user; null when not registered.
        /// </summary>
        public static UserData User { get; set; }

        public static bool DoNotNotifyAboutNewVersion { get; set; }

        public static bool DoNotRemindMeOfRegistration { get; set; }

        static Settings()
        {
            DefaultLocale = GetDefaultLocale();
            License = new LicenseData { Code = string.Empty, RemainingSeconds = 0, EndDate = string.Empty, Salt = string.Empty };
        }

        /// <summary>
        /// Sets the paths, reads the options from the registry and loads the language plug-ins
        /// (languages\&lt;folder&gt;\Language.dll), selecting the one the registry value Language
        /// names.
        /// </summary>
        public static void Init(string applicationPath)
        {
            ApplicationPath = applicationPath;
            ProjectDatabasesPath = ApplicationPath + "\\projects\\";

            string language = string.Empty;

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeyName))
            {
                if (key != null)
                {
                    language = key.GetValue("Language", string.Empty).ToString();
                    DoNotNotifyAboutNewVersion = Convert.ToInt32(key.GetValue("DoNotNotifyAboutNewVersion", 0)) == 1;
                    DoNotRemindMeOfRegistration = Convert.ToInt32(key.GetValue("DoNotRemindMeOfRegistration", 0)) == 1;

                    // A value that is no UserData JSON counts as not registered.
                    string user = key.GetValue("User", string.Empty).ToString();
                    try
                    {
                        User = user.Length > 0 ? JsonConvert.DeserializeObject<UserData>(user) : null;
                    }
                    catch (JsonException)
                    {
                        User = null;
                    }
                }
            }

            LanguageManager languageManager = LanguageManager.Instance;
            string languagesPath = ApplicationPath + "\\languages\\";

            if (Directory.Exists(languagesPath))
            {
                languageManager.LoadFilesFromPath(languagesPath, "Language", "AutoMagicTest");
            }

            // An empty value means no language was chosen yet; MainForm then asks for one.
            if (language != string.Empty)
            {
                LanguageFile file = languageManager.Files.Find(x => x.Code == language);
                if (file != null)
                    languageManager.SelectFile(file);
            }
        }

        /// <summary>
        /// Writes the selected language, the two flags and the user to the registry.
        /// </summary>
        public static void SaveToRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKeyName))
            {
                if (LanguageManager.Instance.SelectedFile != null)
                    key.SetValue("Language", LanguageManager.Instance.SelectedFile.Code);

                key.SetValue("DoNotNotifyAboutNewVersion", DoNotNotifyAboutNewVersion ? 1 : 0, RegistryValueKind.DWord);
                key.SetValue("DoNotRemindMeOfRegistration", DoNotRemindMeOfRegistration ? 1 : 0, RegistryValueKind.DWord);

                if (User != null)
                    key.SetValue("User", JsonConvert.SerializeObject(User));
                else
                    key.DeleteValue("User", false);
            }
        }

        /// <summary>
        /// The current culture as "language-REGION", built as ProjectConfigForm.LoadLocales builds
        /// its list; "en-US" when the culture has no region (e.g. the invariant culture).
        /// </summary>
        private static string GetDefaultLocale()
        {
            try
            {
                CultureInfo culture = CultureInfo.CurrentCulture;
                RegionInfo region = new RegionInfo(culture.LCID);

                return culture.TwoLetterISOLanguageName + "-" + region.TwoLetterISORegionName;
            }
            catch (Exception)
            {
                return "en-US";
            }
        }
    }
}
