namespace Language {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан средством "StronglyTypedResourceBuilder"
    // класс с помощью таких средств, как ResGen или Visual Studio.
    // Для добавления или удаления члена измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MainForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MainForm() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Language.MainForm", typeof(MainForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Анализ ....
        /// </summary>
        internal static string bAnalyze {
            get {
                return ResourceManager.GetString("bAnalyze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительный анализ.
        /// </summary>
        internal static string lAdvancedAnalyze {
            get {
                return ResourceManager.GetString("lAdvancedAnalyze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сравнить результаты с предыдущими анализами.
        /// </summary>
        internal static string lCompareVersions {
            get {
                return ResourceManager.GetString("lCompareVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Аналитические данные.
        /// </summary>
        internal static string lDictionaryData {
            get {
                return ResourceManager.GetString("lDictionaryData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на О программе.
        /// </summary>
        internal static string llAbout {
            get {
                return ResourceManager.GetString("llAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Профиль пользователя.
        /// </summary>
        internal static string llProfile {
            get {
                return ResourceManager.GetString("llProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки.
        /// </summary>
        internal static string llSettings {
            get {
                return ResourceManager.GetString("llSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Менеджер проекта.
        /// </summary>
        internal static string lProjectManager {
            get {
                return ResourceManager.GetString("lProjectManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Введите сайт для анализа:.
        /// </summary>
        internal static string lUrl {
            get {
                return ResourceManager.GetString("lUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл &quot;{0}&quot; не обнаружен или был перемещен.
        /// </summary>
        internal static string messageFileNotExists {
            get {
                return ResourceManager.GetString("messageFileNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ваш локальный файл проекта устарел. Пожалуйста, выполните миграцию этого файла до последней версии, нажав кнопку &quot;Создать&quot; в окне менеджера проектов..
        /// </summary>
        internal static string messageNeedsMigration {
            get {
                return ResourceManager.GetString("messageNeedsMigration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внимание: также существуют другие формы проектов для школы, фриланса или для анализа очень больших сайтов... .
        /// </summary>
        internal static string textMoreFunctions {
            get {
                return ResourceManager.GetString("textMoreFunctions", resourceCulture);
            }
        }
    }
}
