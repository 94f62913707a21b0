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
    internal class AboutForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AboutForm() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Language.AboutForm", typeof(AboutForm).Assembly);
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
        ///   Ищет локализованную строку, похожую на О программе.
        /// </summary>
        internal static string formTitle {
            get {
                return ResourceManager.GetString("formTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код активации:.
        /// </summary>
        internal static string lCode {
            get {
                return ResourceManager.GetString("lCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код компьютера:.
        /// </summary>
        internal static string lComputerCode {
            get {
                return ResourceManager.GetString("lComputerCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторские права:.
        /// </summary>
        internal static string lCopyright {
            get {
                return ResourceManager.GetString("lCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лицензионное соглашение:.
        /// </summary>
        internal static string lLicenseAgreement {
            get {
                return ResourceManager.GetString("lLicenseAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Активация успешно завершена ...
        /// </summary>
        internal static string messageActivationSuccesful {
            get {
                return ResourceManager.GetString("messageActivationSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Действующая лицензия.
        /// </summary>
        internal static string textActive {
            get {
                return ResourceManager.GetString("textActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая лицензия.
        /// </summary>
        internal static string textActiveNew {
            get {
                return ResourceManager.GetString("textActiveNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приобрести.
        /// </summary>
        internal static string textBuy {
            get {
                return ResourceManager.GetString("textBuy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продлить.
        /// </summary>
        internal static string textExtend {
            get {
                return ResourceManager.GetString("textExtend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бесконечная лицензия.
        /// </summary>
        internal static string textInfiniteLicense {
            get {
                return ResourceManager.GetString("textInfiniteLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Окончание лицензии:.
        /// </summary>
        internal static string textLicenseExpireDate {
            get {
                return ResourceManager.GetString("textLicenseExpireDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бессрочно.
        /// </summary>
        internal static string textNever {
            get {
                return ResourceManager.GetString("textNever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дата окончания тестового периода:.
        /// </summary>
        internal static string textTrailVersionExpireDate {
            get {
                return ResourceManager.GetString("textTrailVersionExpireDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тестовый период истек.
        /// </summary>
        internal static string textTrialVersionIsEnd {
            get {
                return ResourceManager.GetString("textTrialVersionIsEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия:.
        /// </summary>
        internal static string textVersion {
            get {
                return ResourceManager.GetString("textVersion", resourceCulture);
            }
        }
    }
}
