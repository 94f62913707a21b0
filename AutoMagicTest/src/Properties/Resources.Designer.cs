namespace AutoMagicTest.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Images of Resources.resx (embedded as AutoMagicTest.Properties.Resources.resources).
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
                    _resourceManager = new ResourceManager("AutoMagicTest.Properties.Resources", typeof(Resources).Assembly);
                }
                return _resourceManager;
            }
        }

        internal static Bitmap add
        {
            get { return (Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static Bitmap advanced
        {
            get { return (Bitmap)ResourceManager.GetObject("advanced"); }
        }

        internal static Bitmap advanced_analyze
        {
            get { return (Bitmap)ResourceManager.GetObject("advanced_analyze"); }
        }

        internal static Bitmap advanced_analyze_disabled
        {
            get { return (Bitmap)ResourceManager.GetObject("advanced_analyze_disabled"); }
        }

        internal static Bitmap advanced_analyze_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("advanced_analyze_hover"); }
        }

        internal static Bitmap advanced_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("advanced_hover"); }
        }

        internal static Bitmap change_name
        {
            get { return (Bitmap)ResourceManager.GetObject("change_name"); }
        }

        internal static Bitmap compare
        {
            get { return (Bitmap)ResourceManager.GetObject("compare"); }
        }

        internal static Bitmap compare_version
        {
            get { return (Bitmap)ResourceManager.GetObject("compare_version"); }
        }

        internal static Bitmap compare_version_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("compare_version_hover"); }
        }

        internal static Bitmap config
        {
            get { return (Bitmap)ResourceManager.GetObject("config"); }
        }

        internal static Bitmap delete
        {
            get { return (Bitmap)ResourceManager.GetObject("delete"); }
        }

        internal static Bitmap dictionary_data
        {
            get { return (Bitmap)ResourceManager.GetObject("dictionary_data"); }
        }

        internal static Bitmap dictionary_data_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("dictionary_data_hover"); }
        }

        internal static Bitmap edit
        {
            get { return (Bitmap)ResourceManager.GetObject("edit"); }
        }

        internal static Bitmap info_active
        {
            get { return (Bitmap)ResourceManager.GetObject("info_active"); }
        }

        internal static Bitmap new_analysis
        {
            get { return (Bitmap)ResourceManager.GetObject("new_analysis"); }
        }

        internal static Bitmap open_page
        {
            get { return (Bitmap)ResourceManager.GetObject("open_page"); }
        }

        internal static Bitmap project_manager
        {
            get { return (Bitmap)ResourceManager.GetObject("project_manager"); }
        }

        internal static Bitmap project_manager_disabled
        {
            get { return (Bitmap)ResourceManager.GetObject("project_manager_disabled"); }
        }

        internal static Bitmap project_manager_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("project_manager_hover"); }
        }

        internal static Bitmap report
        {
            get { return (Bitmap)ResourceManager.GetObject("report"); }
        }

        internal static Bitmap save
        {
            get { return (Bitmap)ResourceManager.GetObject("save"); }
        }

        internal static Bitmap show
        {
            get { return (Bitmap)ResourceManager.GetObject("show"); }
        }

        internal static Bitmap show_form
        {
            get { return (Bitmap)ResourceManager.GetObject("show_form"); }
        }

        internal static Bitmap show_page
        {
            get { return (Bitmap)ResourceManager.GetObject("show_page"); }
        }

        internal static Bitmap status_fail
        {
            get { return (Bitmap)ResourceManager.GetObject("status_fail"); }
        }

        internal static Bitmap status_pass
        {
            get { return (Bitmap)ResourceManager.GetObject("status_pass"); }
        }

        internal static Bitmap status_restriction
        {
            get { return (Bitmap)ResourceManager.GetObject("status_restriction"); }
        }

        internal static Bitmap working
        {
            get { return (Bitmap)ResourceManager.GetObject("working"); }
        }

        internal static Bitmap working_background
        {
            get { return (Bitmap)ResourceManager.GetObject("working_background"); }
        }
    }
}
