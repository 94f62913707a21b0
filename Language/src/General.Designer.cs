namespace Language {
    using System;
    
    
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
    internal class General {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal General() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Language.General", typeof(General).Assembly);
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
        ///   Ищет локализованную строку, похожую на Прервать.
        /// </summary>
        internal static string bAbort {
            get {
                return ResourceManager.GetString("bAbort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        internal static string bAdd {
            get {
                return ResourceManager.GetString("bAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить и закрыть.
        /// </summary>
        internal static string bAddAndClose {
            get {
                return ResourceManager.GetString("bAddAndClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Анализ.
        /// </summary>
        internal static string bAnalyze {
            get {
                return ResourceManager.GetString("bAnalyze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string bCancel {
            get {
                return ResourceManager.GetString("bCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить.
        /// </summary>
        internal static string bChange {
            get {
                return ResourceManager.GetString("bChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        internal static string bClose {
            get {
                return ResourceManager.GetString("bClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        internal static string bDelete {
            get {
                return ResourceManager.GetString("bDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string bExportToFile {
            get {
                return ResourceManager.GetString("bExportToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хорошо.
        /// </summary>
        internal static string bOK {
            get {
                return ResourceManager.GetString("bOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оформить лицензию.
        /// </summary>
        internal static string bRegister {
            get {
                return ResourceManager.GetString("bRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторить.
        /// </summary>
        internal static string bRetry {
            get {
                return ResourceManager.GetString("bRetry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        internal static string bSave {
            get {
                return ResourceManager.GetString("bSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки.
        /// </summary>
        internal static string bSettings {
            get {
                return ResourceManager.GetString("bSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на HTML.
        /// </summary>
        internal static string contentFileType1 {
            get {
                return ResourceManager.GetString("contentFileType1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CSS.
        /// </summary>
        internal static string contentFileType2 {
            get {
                return ResourceManager.GetString("contentFileType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображение.
        /// </summary>
        internal static string contentFileType3 {
            get {
                return ResourceManager.GetString("contentFileType3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл.
        /// </summary>
        internal static string contentFileType4 {
            get {
                return ResourceManager.GetString("contentFileType4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название группы должно содержать больше чем один символ.
        /// </summary>
        internal static string errorGroup1 {
            get {
                return ResourceManager.GetString("errorGroup1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста выберите группу параметров.
        /// </summary>
        internal static string errorGroup2 {
            get {
                return ResourceManager.GetString("errorGroup2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email &quot;{0}&quot; не коректен (пример: user@domain.com).
        /// </summary>
        internal static string errorIncorrectEmail {
            get {
                return ResourceManager.GetString("errorIncorrectEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректный Url &quot;{0}&quot;.
        /// </summary>
        internal static string errorIncorrectUrl {
            get {
                return ResourceManager.GetString("errorIncorrectUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уже существует.
        /// </summary>
        internal static string errorNameExists {
            get {
                return ResourceManager.GetString("errorNameExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не должно быть пустым.
        /// </summary>
        internal static string errorNotEmpty {
            get {
                return ResourceManager.GetString("errorNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Необходимо выбрать.
        /// </summary>
        internal static string errorNotSelect {
            get {
                return ResourceManager.GetString("errorNotSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данное правило уже существует или противоречит уже созданному.
        /// </summary>
        internal static string errorPageRuleExists {
            get {
                return ResourceManager.GetString("errorPageRuleExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр со значением &quot;{0}&quot; уже существует.
        /// </summary>
        internal static string errorTextExists {
            get {
                return ResourceManager.GetString("errorTextExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, повторите попытку или проверьте проект на корректность настроек..
        /// </summary>
        internal static string errorType1 {
            get {
                return ResourceManager.GetString("errorType1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Request time-out exceeded, try again.
        /// </summary>
        internal static string errorType101 {
            get {
                return ResourceManager.GetString("errorType101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Parсing html page stopped by user.
        /// </summary>
        internal static string errorType102 {
            get {
                return ResourceManager.GetString("errorType102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Undefined error occurred in the HtmlDocument while parcing http page.
        /// </summary>
        internal static string errorType103 {
            get {
                return ResourceManager.GetString("errorType103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Invalid characters in URL or Query strng.
        /// </summary>
        internal static string errorType104 {
            get {
                return ResourceManager.GetString("errorType104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Parameter URL is empty or null.
        /// </summary>
        internal static string errorType105 {
            get {
                return ResourceManager.GetString("errorType105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Parameter URL does not correspond to einer Internetmailadresse.
        /// </summary>
        internal static string errorType106 {
            get {
                return ResourceManager.GetString("errorType106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Unfavorable time for organization of work with mail  (example: after 6 pm)..
        /// </summary>
        internal static string errorType107 {
            get {
                return ResourceManager.GetString("errorType107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на The authentification process required.
        /// </summary>
        internal static string errorType108 {
            get {
                return ResourceManager.GetString("errorType108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Something wrong with an email.
        /// </summary>
        internal static string errorType109 {
            get {
                return ResourceManager.GetString("errorType109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wrong domain in email address.
        /// </summary>
        internal static string errorType110 {
            get {
                return ResourceManager.GetString("errorType110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Invalid sender address. May be email is unknown for the this mail server..
        /// </summary>
        internal static string errorType111 {
            get {
                return ResourceManager.GetString("errorType111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Authentification failed: invalid password..
        /// </summary>
        internal static string errorType112 {
            get {
                return ResourceManager.GetString("errorType112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Undefined remote server error..
        /// </summary>
        internal static string errorType113 {
            get {
                return ResourceManager.GetString("errorType113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Parameter &quot;Count&quot; is out of range..
        /// </summary>
        internal static string errorType114 {
            get {
                return ResourceManager.GetString("errorType114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Parameter &quot;Position&quot; is out of range..
        /// </summary>
        internal static string errorType115 {
            get {
                return ResourceManager.GetString("errorType115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, повторите попытку или проверьте корректность настроек в проекте..
        /// </summary>
        internal static string errorType2 {
            get {
                return ResourceManager.GetString("errorType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, проверьте корректность запроса или попробуйте позже..
        /// </summary>
        internal static string errorType3 {
            get {
                return ResourceManager.GetString("errorType3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, проверьте настройки своего брандмауера или обратитесь в службу поддержки..
        /// </summary>
        internal static string errorType4 {
            get {
                return ResourceManager.GetString("errorType4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, проверьте корректность Url.
        ///.
        /// </summary>
        internal static string errorType5 {
            get {
                return ResourceManager.GetString("errorType5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при формировании запроса. 
        ///Пожалуйста, проверьте наличие подключения к сети интернет, проверьте правильность адреса прокси-сервера в настройках проекта или обратитесь к администратору локальной сети..
        /// </summary>
        internal static string errorType6 {
            get {
                return ResourceManager.GetString("errorType6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректный формат ссылки &quot;{0}&quot;.
        /// </summary>
        internal static string errorUrlPhrases {
            get {
                return ResourceManager.GetString("errorUrlPhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продолжить.
        /// </summary>
        internal static string httpCode100 {
            get {
                return ResourceManager.GetString("httpCode100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переключение протоколов.
        /// </summary>
        internal static string httpCode101 {
            get {
                return ResourceManager.GetString("httpCode101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определено.
        /// </summary>
        internal static string httpCode110 {
            get {
                return ResourceManager.GetString("httpCode110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заголовок предупреждения.
        /// </summary>
        internal static string httpCode111 {
            get {
                return ResourceManager.GetString("httpCode111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Позитивный ответ.
        /// </summary>
        internal static string httpCode200 {
            get {
                return ResourceManager.GetString("httpCode200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создано.
        /// </summary>
        internal static string httpCode201 {
            get {
                return ResourceManager.GetString("httpCode201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Принято.
        /// </summary>
        internal static string httpCode202 {
            get {
                return ResourceManager.GetString("httpCode202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неавторитетная информация.
        /// </summary>
        internal static string httpCode203 {
            get {
                return ResourceManager.GetString("httpCode203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет контента.
        /// </summary>
        internal static string httpCode204 {
            get {
                return ResourceManager.GetString("httpCode204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сбросить контент.
        /// </summary>
        internal static string httpCode205 {
            get {
                return ResourceManager.GetString("httpCode205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Частичный контент.
        /// </summary>
        internal static string httpCode206 {
            get {
                return ResourceManager.GetString("httpCode206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Множественный выбор.
        /// </summary>
        internal static string httpCode300 {
            get {
                return ResourceManager.GetString("httpCode300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Посмотрите другое место.
        /// </summary>
        internal static string httpCode303 {
            get {
                return ResourceManager.GetString("httpCode303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не изменено.
        /// </summary>
        internal static string httpCode304 {
            get {
                return ResourceManager.GetString("httpCode304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Используйте прокси.
        /// </summary>
        internal static string httpCode305 {
            get {
                return ResourceManager.GetString("httpCode305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переадресовать.
        /// </summary>
        internal static string httpCode310 {
            get {
                return ResourceManager.GetString("httpCode310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неверный запрос.
        /// </summary>
        internal static string httpCode400 {
            get {
                return ResourceManager.GetString("httpCode400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неавторизованный запрос.
        /// </summary>
        internal static string httpCode401 {
            get {
                return ResourceManager.GetString("httpCode401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрещено.
        /// </summary>
        internal static string httpCode402 {
            get {
                return ResourceManager.GetString("httpCode402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрещено.
        /// </summary>
        internal static string httpCode403 {
            get {
                return ResourceManager.GetString("httpCode403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено.
        /// </summary>
        internal static string httpCode404 {
            get {
                return ResourceManager.GetString("httpCode404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрещенный метод.
        /// </summary>
        internal static string httpCode405 {
            get {
                return ResourceManager.GetString("httpCode405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неприемлемо.
        /// </summary>
        internal static string httpCode406 {
            get {
                return ResourceManager.GetString("httpCode406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требуется авторизация прокси-сервера.
        /// </summary>
        internal static string httpCode407 {
            get {
                return ResourceManager.GetString("httpCode407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время ожидания запроса истекло.
        /// </summary>
        internal static string httpCode408 {
            get {
                return ResourceManager.GetString("httpCode408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфликт.
        /// </summary>
        internal static string httpCode409 {
            get {
                return ResourceManager.GetString("httpCode409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалено.
        /// </summary>
        internal static string httpCode410 {
            get {
                return ResourceManager.GetString("httpCode410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требуется заголовок длины содержимого.
        /// </summary>
        internal static string httpCode411 {
            get {
                return ResourceManager.GetString("httpCode411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неудачная предварительная проверка условия.
        /// </summary>
        internal static string httpCode412 {
            get {
                return ResourceManager.GetString("httpCode412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер объекта запроса превышает допустимый.
        /// </summary>
        internal static string httpCode413 {
            get {
                return ResourceManager.GetString("httpCode413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длина Uri превышает допустимую.
        /// </summary>
        internal static string httpCode414 {
            get {
                return ResourceManager.GetString("httpCode414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не поддерживаемый тип содержимого.
        /// </summary>
        internal static string httpCode415 {
            get {
                return ResourceManager.GetString("httpCode415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрошенный диапазон не может быть удовлетворен.
        /// </summary>
        internal static string httpCode416 {
            get {
                return ResourceManager.GetString("httpCode416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка ожидания.
        /// </summary>
        internal static string httpCode417 {
            get {
                return ResourceManager.GetString("httpCode417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя ошибка сервера.
        /// </summary>
        internal static string httpCode500 {
            get {
                return ResourceManager.GetString("httpCode500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не реализовано.
        /// </summary>
        internal static string httpCode501 {
            get {
                return ResourceManager.GetString("httpCode501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плохой шлюз.
        /// </summary>
        internal static string httpCode502 {
            get {
                return ResourceManager.GetString("httpCode502", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервис недоступен.
        /// </summary>
        internal static string httpCode503 {
            get {
                return ResourceManager.GetString("httpCode503", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шлюз истекло.
        /// </summary>
        internal static string httpCode504 {
            get {
                return ResourceManager.GetString("httpCode504", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не поддерживаемая версия.
        /// </summary>
        internal static string httpCode505 {
            get {
                return ResourceManager.GetString("httpCode505", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вариант также отрицает.
        /// </summary>
        internal static string httpCode506 {
            get {
                return ResourceManager.GetString("httpCode506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Недостаточно места.
        /// </summary>
        internal static string httpCode507 {
            get {
                return ResourceManager.GetString("httpCode507", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обнаружен цикл.
        /// </summary>
        internal static string httpCode508 {
            get {
                return ResourceManager.GetString("httpCode508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удлинено.
        /// </summary>
        internal static string httpCode510 {
            get {
                return ResourceManager.GetString("httpCode510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требуется авторизация.
        /// </summary>
        internal static string httpCode511 {
            get {
                return ResourceManager.GetString("httpCode511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ссылка.
        /// </summary>
        internal static string linkType1 {
            get {
                return ResourceManager.GetString("linkType1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тег Base.
        /// </summary>
        internal static string linkType2 {
            get {
                return ResourceManager.GetString("linkType2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображения.
        /// </summary>
        internal static string linkType3 {
            get {
                return ResourceManager.GetString("linkType3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каскадные таблицы стилей.
        /// </summary>
        internal static string linkType4 {
            get {
                return ResourceManager.GetString("linkType4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Яваскрипты.
        /// </summary>
        internal static string linkType5 {
            get {
                return ResourceManager.GetString("linkType5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Флеш объекты.
        /// </summary>
        internal static string linkType6 {
            get {
                return ResourceManager.GetString("linkType6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифты.
        /// </summary>
        internal static string linkType7 {
            get {
                return ResourceManager.GetString("linkType7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на RSS-трансляции.
        /// </summary>
        internal static string linkType8 {
            get {
                return ResourceManager.GetString("linkType8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ваша лицензионная копия программы истекла.
        ///
        ///Для продолжения работы приобретите лицензию, извлеките пакет лицензии из архива
        ///и поместите файлы в папку &quot;r&quot; находящуюся в папке с установленной программой &quot;AutoMagicTest&quot;..
        /// </summary>
        internal static string messageEndLicenseTime {
            get {
                return ResourceManager.GetString("messageEndLicenseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Срок работы Вашей программы истек.
        ///
        ///Извлеките файлы из архива &quot;AlneDor.License.zip&quot; и поместите их в папку &quot;Resources&quot; находящуюся в папке с установленной программой.
        ///Или приобретите полную лицензионную копию..
        /// </summary>
        internal static string messageEndTrialTime {
            get {
                return ResourceManager.GetString("messageEndTrialTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл был успешно сохранен:
        ///{0}.
        /// </summary>
        internal static string messageExportSuccessful {
            get {
                return ResourceManager.GetString("messageExportSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В доступе к файлу &quot;{0}&quot; отказанно.
        /// </summary>
        internal static string messageFileAccessDenied {
            get {
                return ResourceManager.GetString("messageFileAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сформировать pdf файл &quot;{0}&quot;.
        /// </summary>
        internal static string messagePDFGenerateError {
            get {
                return ResourceManager.GetString("messagePDFGenerateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Все запросы больше результатов считаются без ответа.
        ///Переходите к анализу результатов только если этот индикатор равен нулю!
        ///Если этого не произошло, то необходимо увеличить таймаут запросов в меню:
        ///&quot;Настройки -&gt; Настройки проекта -&gt; Настройки анализа&quot;. Или нажав на кнопку с изображением часов..
        /// </summary>
        internal static string messageRetryRequest {
            get {
                return ResourceManager.GetString("messageRetryRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на и.
        /// </summary>
        internal static string textAnd {
            get {
                return ResourceManager.GetString("textAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CSV файлы.
        /// </summary>
        internal static string textCSVFile {
            get {
                return ResourceManager.GetString("textCSVFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на дней.
        /// </summary>
        internal static string textDays0 {
            get {
                return ResourceManager.GetString("textDays0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на день.
        /// </summary>
        internal static string textDays1 {
            get {
                return ResourceManager.GetString("textDays1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на дня.
        /// </summary>
        internal static string textDays2 {
            get {
                return ResourceManager.GetString("textDays2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешняя страница.
        /// </summary>
        internal static string textExternalPage {
            get {
                return ResourceManager.GetString("textExternalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код ответа http.
        /// </summary>
        internal static string textHttpCode {
            get {
                return ResourceManager.GetString("textHttpCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренняя страница.
        /// </summary>
        internal static string textInternalPage {
            get {
                return ResourceManager.GetString("textInternalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Менее секунды.
        /// </summary>
        internal static string textLessThanSecond {
            get {
                return ResourceManager.GetString("textLessThanSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимально.
        /// </summary>
        internal static string textMaximum {
            get {
                return ResourceManager.GetString("textMaximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на минут.
        /// </summary>
        internal static string textMinutes0 {
            get {
                return ResourceManager.GetString("textMinutes0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на минуту.
        /// </summary>
        internal static string textMinutes1 {
            get {
                return ResourceManager.GetString("textMinutes1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на минуты.
        /// </summary>
        internal static string textMinutes2 {
            get {
                return ResourceManager.GetString("textMinutes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Заголовок.
        /// </summary>
        internal static string textName {
            get {
                return ResourceManager.GetString("textName", resourceCulture);
            }
        }
        
        internal static string textNo {
            get {
                return ResourceManager.GetString("textNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без ограничений.
        /// </summary>
        internal static string textNoLimits {
            get {
                return ResourceManager.GetString("textNoLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PDF файлы.
        /// </summary>
        internal static string textPDFFile {
            get {
                return ResourceManager.GetString("textPDFFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диапазон.
        /// </summary>
        internal static string textPositionRange {
            get {
                return ResourceManager.GetString("textPositionRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на позиций.
        /// </summary>
        internal static string textPositions0 {
            get {
                return ResourceManager.GetString("textPositions0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на позиция.
        /// </summary>
        internal static string textPositions1 {
            get {
                return ResourceManager.GetString("textPositions1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на позиции.
        /// </summary>
        internal static string textPositions2 {
            get {
                return ResourceManager.GetString("textPositions2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По умолчанию.
        /// </summary>
        internal static string textPropertyDefault {
            get {
                return ResourceManager.GetString("textPropertyDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на пусто.
        /// </summary>
        internal static string textPropertyEmpty {
            get {
                return ResourceManager.GetString("textPropertyEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Oтсутствует.
        /// </summary>
        internal static string textPropertyNone {
            get {
                return ResourceManager.GetString("textPropertyNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Случайное значение.
        /// </summary>
        internal static string textPropertyRandom {
            get {
                return ResourceManager.GetString("textPropertyRandom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Случайный.
        /// </summary>
        internal static string textPropertyRandomItem {
            get {
                return ResourceManager.GetString("textPropertyRandomItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на секунд.
        /// </summary>
        internal static string textSeconds0 {
            get {
                return ResourceManager.GetString("textSeconds0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на секунда.
        /// </summary>
        internal static string textSeconds1 {
            get {
                return ResourceManager.GetString("textSeconds1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на секунды.
        /// </summary>
        internal static string textSeconds2 {
            get {
                return ResourceManager.GetString("textSeconds2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ссылка.
        /// </summary>
        internal static string textUrl {
            get {
                return ResourceManager.GetString("textUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML файлы.
        /// </summary>
        internal static string textXMLFile {
            get {
                return ResourceManager.GetString("textXMLFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        internal static string textYes {
            get {
                return ResourceManager.GetString("textYes", resourceCulture);
            }
        }
    }
}
