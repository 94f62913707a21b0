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
    internal class PageRuleForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PageRuleForm() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Language.PageRuleForm", typeof(PageRuleForm).Assembly);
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
        ///   Ищет локализованную строку, похожую на Правило черного списка.
        /// </summary>
        internal static string blackFormTitle {
            get {
                return ResourceManager.GetString("blackFormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без ограничений.
        /// </summary>
        internal static string chbWithoutLimits {
            get {
                return ResourceManager.GetString("chbWithoutLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержание:.
        /// </summary>
        internal static string lContent {
            get {
                return ResourceManager.GetString("lContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кол-во вхождений:.
        /// </summary>
        internal static string lNumberOfOccurrences {
            get {
                return ResourceManager.GetString("lNumberOfOccurrences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип:.
        /// </summary>
        internal static string lType {
            get {
                return ResourceManager.GetString("lType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точно соответствует.
        /// </summary>
        internal static string textPageRuleTypeEqual {
            get {
                return ResourceManager.GetString("textPageRuleTypeEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По выбору PCRE.
        /// </summary>
        internal static string textPageRuleTypePattern {
            get {
                return ResourceManager.GetString("textPageRuleTypePattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По фразам.
        /// </summary>
        internal static string textPageRuleTypePhrases {
            get {
                return ResourceManager.GetString("textPageRuleTypePhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержит в подуровнях.
        /// </summary>
        internal static string textPageRuleTypeSubUrl {
            get {
                return ResourceManager.GetString("textPageRuleTypeSubUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите группу параметров.
        /// </summary>
        internal static string textSelect {
            get {
                return ResourceManager.GetString("textSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Правило белого списка.
        /// </summary>
        internal static string whiteFormTitle {
            get {
                return ResourceManager.GetString("whiteFormTitle", resourceCulture);
            }
        }
    }
}
