namespace AutoMagicTest.Core
{
    /// <summary>
    /// Правило для проверки сразу всего сайта на SEO
    /// </summary>
    public class SEOVersionRule
    {
        /// <summary>
        /// Site-wide cap of 10000 links for a whole-site check, separate from the per-page limits.
        /// </summary>
        public const int LinkMax = 10000;        
    }
}
