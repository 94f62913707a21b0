namespace AutoMagicTest.Core
{
    /// <summary>
    /// Правило для проверки сайта на SEO
    /// </summary>
    public class SEOPageRule
    {
        /// <summary>
        /// title: Ограничение количества символов
        /// </summary>
        public const int MaxCharactersInTitle = 75;
        /// <summary>
        /// title: Ограничение количества слов
        /// </summary>
        public const int MaxWordsInTitle = 12;

        /// <summary>
        /// description: Ограничение количества символов
        /// </summary>
        public const int MaxCharactersInDescription = 150;
        /// <summary>
        /// description: Ограничение количества слов
        /// </summary>
        public const int MaxWordsInDescription = 20;

        /// <summary>
        /// url: Ограничение количества символов
        /// </summary>
        public const int MaxCharactersInUrl = 100;

        /// <summary>
        /// link: Ограничение количества внешних ссылок
        /// </summary>
        public const int MaxExternalLinks = 100;

        /// <summary>
        /// title: Существует ли
        /// </summary>
        public bool TitleExists { get; set; }
        /// <summary>
        /// title: Ограничение на количество символов
        /// </summary>
        public bool TitleCharacters { get; set; }
        /// <summary>
        /// title: Ограничение на количество слов
        /// </summary>
        public bool TitleWords { get; set; }

        /// <summary>
        /// Описание страницы: Сущесвтует ли
        /// </summary>
        public bool DescriptionExists { get; set; }
        /// <summary>
        /// description: Ограничение на количество символов
        /// </summary>
        public bool DescriptionCharacters { get; set; }
        /// <summary>
        /// description: Ограничение на количество слов
        /// </summary>
        public bool DescriptionWords { get; set; }

        /// <summary>
        /// url: Ограничение на количество символов
        /// </summary>
        public bool UrlCharacters { get; set; }
        /// <summary>
        /// url: Человекопонятный - чпу
        /// </summary>
        public bool UrlIsNice { get; set; }

        /// <summary>
        /// link: Ограничение на количество внешних ссылок
        /// </summary>
        public bool ExternalLinksAmount { get; set; }

        /// <summary>
        /// Позитив: Не использовать фреймы
        /// </summary>
        public bool NotUseFrame { get; set; }

        /// <summary>
        /// Текст для посетителей содержит тег H1 
        /// </summary>
        public bool UseH1Tag { get; set; }
        
        /// <summary>
        /// Все теги <a> содержат атрибут title
        /// </summary>
        public bool ATagsHaveTitle { get; set; }
        /// <summary>
        /// Все теги <img> содержат атрибут title
        /// </summary>
        public bool ImgTagsHaveTitle { get; set; }
        /// <summary>
        /// Все теги <img> содержат атрибут alt
        /// </summary>
        public bool ImgTagsHaveAlt { get; set; }

        /// <summary>
        /// На сайте нет битых ссылок
        /// </summary>
        public bool NoBrokenLinks { get; set; }

        /// <summary>
        /// Every check starts enabled, so a new rule runs the full page check set; callers turn off
        /// individual checks by setting the flag to false after construction.
        /// </summary>
        public SEOPageRule()
        {
            // The title flags are independent: characters and words can each be disabled while
            // existence stays on.
            TitleExists = true;
            TitleCharacters = true;
            TitleWords = true;

            // Description checks mirror the title ones, with their own limits of 150 characters
            // and 20 words instead of 75 and 12.
            DescriptionExists = true;
            DescriptionCharacters = true;
            DescriptionWords = true;

            // The url length check uses the limit of 100 characters; readability has no numeric
            // limit here.
            UrlCharacters = true;
            UrlIsNice = true;

            // The external link count check compares against the limit of 100 links per page.
            ExternalLinksAmount = true;

            NotUseFrame = true;

            UseH1Tag = true;

            // Attribute checks for a and img tags are separate flags, so alt can be required while
            // title is not.
            ATagsHaveTitle = true;

            ImgTagsHaveTitle = true;

            ImgTagsHaveAlt = true;

            // The broken link check is also on by default and is set last, with no dependence on
            // the order of the other assignments.
            NoBrokenLinks = true;
        }
    }
}
