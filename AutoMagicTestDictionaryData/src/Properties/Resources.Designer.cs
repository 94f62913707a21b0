namespace AutoMagicTestDictionaryData.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Images of Resources.resx (embedded as AutoMagicTestDictionaryData.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager _resourceManager;

        private static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("AutoMagicTestDictionaryData.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static Bitmap add
        {
            get { return (Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static Bitmap delete
        {
            get { return (Bitmap)ResourceManager.GetObject("delete"); }
        }

        internal static Bitmap edit
        {
            get { return (Bitmap)ResourceManager.GetObject("edit"); }
        }
    }
}
