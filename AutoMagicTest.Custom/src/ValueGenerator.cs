/*
 * Produces random test data: strings of bounded length drawn from chosen character groups,
 * integers in a range, and lists of distinct integers. Every method draws from one static Random
 * seeded from the clock, so results differ between runs and all calls share one sequence. The
 * short overloads fill in defaults and call the full ones.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace AutoMagicTest.Custom
{
    public static class ValueGenerator
    {
        private static Random random = new Random((int)DateTime.Now.Ticks);

        public static string GetString(int max)
        {
            return GetString(1, max, true, true, true, string.Empty);
        }

        public static string GetString(int min, int max, bool smallLetters, bool bigLetters, bool digits, string characters)
        {
            StringBuilder sb = new StringBuilder();

            // A zero bound becomes 16 and bounds above 255 become 255; for example min 0 and max 0
            // give a length of exactly 16.
            if (min > 255)
            {
                min = 255;
            }
            else if (min == 0)
            {
                min = 16;
            }

            if (max > 255)
            {
                max = 255;
            }
            else if (max == 0)
            {
                max = 16;
            }

            if (min > max)
            {
                min = max;
            }

            // Adding one makes max inclusive, so min 1 and max 20 yield lengths 1 to 20.
            int length = random.Next(min, max + 1);
            char character;
            int groupIndex;
            List<CharactersGroup> charactersGroups = new List<CharactersGroup>();

            if (smallLetters)
            {
                charactersGroups.Add(CharactersGroup.SmallLetters);
            }
            if (bigLetters)
            {
                charactersGroups.Add(CharactersGroup.BigLetters);
            }
            if (digits)
            {
                charactersGroups.Add(CharactersGroup.Digits);
            }
            // The caller's extra characters form their own group only when the string is
            // non-empty.
            if (characters.Length > 0)
            {
                charactersGroups.Add(CharactersGroup.Other);
            }


            for (int i = 0; i < length; i++)
            {
                // A group is picked uniformly before a character within it, so with letters and
                // digits enabled a digit appears a third of the time despite having only ten
                // values.
                groupIndex = random.Next(charactersGroups.Count);
                switch (charactersGroups[groupIndex])
                {
                    case CharactersGroup.BigLetters:
                        // These ranges are the ASCII codes for A to Z, 0 to 9 and a to z, upper
                        // bounds exclusive.
                        character = (char)random.Next(65, 91);
                        break;
                    case CharactersGroup.Digits:
                        character = (char)random.Next(48, 58);
                        break;
                    case CharactersGroup.Other:
                        character = characters[random.Next(characters.Length)];
                        break;
                    case CharactersGroup.SmallLetters:
                    default:
                        character = (char)random.Next(97, 123);
                        break;
                }
                sb.Append(character);
            }

            return sb.ToString();
        }

        public static int GetInteger(int max)
        {
            return GetInteger(0, max);
        }

        public static int GetInteger(int min, int max)
        {
            // Unlike string length, max here is exclusive.
            return random.Next(min, max);
        }

        public static List<int> GetIntegerList(int length, int max)
        {
            return GetIntegerList(length, 0, max);
        }

        public static List<int> GetIntegerList(int length, int min, int max)
        {
            List<int> numbers = new List<int>();

            // Values must be distinct, so max minus min must be at least length for this loop to
            // finish.
            while (numbers.Count < length)
            {
                int x = GetInteger(min, max);
                if (!numbers.Contains(x))
                {
                    numbers.Add(x);
                }
            }

            return numbers;
        }
    }
}
