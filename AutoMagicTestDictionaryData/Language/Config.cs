namespace Language
{
    /// <summary>
    /// Describes this plug-in to AutoMagicTest.Custom.LanguageFile: the Russian texts of DictionaryData.exe.
    /// </summary>
    public class Config
    {
        public string GetCode()
        {
            return "ru";
        }

        public string GetName()
        {
            return "Русский";
        }

        public string GetDestiny()
        {
            return "AutoMagicTestDictionaryData";
        }
    }
}
