namespace Language
{
    /// <summary>
    /// Describes this plug-in to AutoMagicTest.Custom.LanguageFile: the main program's Russian texts.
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
            return "AutoMagicTest";
        }
    }
}
