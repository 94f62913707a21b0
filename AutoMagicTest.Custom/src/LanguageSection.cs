/*
 * Wraps one resource set of a language file and adds formatting and plural selection. Lookups fall
 * back to the key itself, so a missing entry shows its key instead of failing. Plural lookups
 * append a form index from GetPluralNumber to the key and format the text found.
 */
using System;
using System.Resources;

namespace AutoMagicTest.Custom
{
    public class LanguageSection
    {
        private ResourceManager _resourceManager;

        public string Code { get; private set; }

        public LanguageSection(ResourceManager resourceManager, string code)
        {
            _resourceManager = resourceManager;
            Code = code;
        }

        /// <summary>
        /// ResourceManager.GetString looks up the current UI culture and returns null when no
        /// resource has that name.
        /// </summary>
        public string GetString(string name)
        {
            string value = _resourceManager.GetString(name);

            if (value == null)
            {
                return name;
            }
            else
            {
                return value;
            }
        }

        public string GetString(string name, params object[] args)
        {
            // The text found, or the key when it is missing, is used as a composite format string;
            // placeholders that do not match args throw FormatException.
            return string.Format(GetString(name), args);
        }

        /// <summary>
        /// Looks up the key plus the form index: "Files" with 3 and code "pl" reads "Files1". The
        /// found text is formatted with the number as {0}.
        /// </summary>
        public string GetPluralString(string name, int number)
        {
            return string.Format(GetString(name + GetPluralNumber(number)), number);
        }

        public string GetPluralString(string name, int number, string displayText)
        {
            // Chooses the form by number but fills {0} with displayText instead.
            return string.Format(GetString(name + GetPluralNumber(number)), displayText);
        }

        public string GetPluralString(string name, params object[] args)
        {
            // The first argument decides the form only when it is an int; otherwise the form for
            // one is used. args needs at least one non-null element.
            int argNumber = (args[0].GetType() == typeof(int)) ? (int)args[0] : 1;

            return string.Format(GetString(name + GetPluralNumber(argNumber)), args);
        }

        public int GetPluralNumber(int number)
        {
            return GetPluralNumber(Code, number);
        }

        /// <summary>
        /// Returns the plural form index. For Polish, 0 is singular, 1 covers 2–4 (except 12–14),
        /// and 2 is everything else. For example 22 gives 1, 12 gives 2 and 25 gives 2. Russian gives
        /// 1 for 1, 21, 31..., 2 for 2-4 (except 12-14) and 0 otherwise. Other languages give 0 for 1
        /// and 1 otherwise.
        /// </summary>
        public static int GetPluralNumber(string code, int number)
        {
            // Math.Abs makes -3 choose the same form as 3, and it throws OverflowException for
            // int.MinValue.
            number = Math.Abs(number);
            
            switch (code)
            {
                case "pl":
                case "pl_PL":
                    if (number == 1)
                    {
                        return 0;
                    }
                    else if ((number % 10) < 2 || (number % 10) > 4 || ((number % 100) >= 10 && (number % 100) < 20))
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                case "ru":
                case "ru_RU":
                    // The Russian texts hold the forms as 0 = many, 1 = one, 2 = few.
                    if ((number % 10) == 1 && (number % 100) != 11)
                    {
                        return 1;
                    }
                    else if ((number % 10) >= 2 && (number % 10) <= 4 && ((number % 100) < 10 || (number % 100) >= 20))
                    {
                        return 2;
                    }
                    else
                    {
                        return 0;
                    }
                // Any other code, including an empty one, uses the two-form rule, so 0 gives 1.
                default:
                    if (number == 1)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
            }
        }
    }
}
