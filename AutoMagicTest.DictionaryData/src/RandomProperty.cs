/*
 * Builds a random string from its settings. GetValue clamps the length bounds and picks a length.
 * It then builds each character by choosing an enabled group uniformly and a character within that
 * group.
 */
namespace AutoMagicTest.DictionaryData
{
   using System;
   using System.Collections.Generic;
   using System.Text;

   public class RandomProperty : Property, IProperty
   {
      public PropertyType Type
      {
         get { return PropertyType.Random; }
      }

      public int MinCharacters { get; set; }

      public int MaxCharacters { get; set; }

      public Boolean SmallLetters { get; set; }

      public Boolean BigLetters { get; set; }

      public Boolean Digits { get; set; }

      public string OtherCharacters { get; set; }

      public override string GetValue()
      {
         StringBuilder stringBuilder = new StringBuilder();
         
         // The clamping writes back into MinCharacters and MaxCharacters, so the first call
         // changes the stored settings; zero means 16 and anything above 255 becomes 255.
         if (MinCharacters > 255)
         {
            MinCharacters = 255;
         }
         else if (MinCharacters == 0)
         {
            MinCharacters = 16;
         }

         if (MaxCharacters > 255)
         {
            MaxCharacters = 255;
         }
         else if (MaxCharacters == 0)
         {
            MaxCharacters = 16;
         }

         // Example: Min 0 and Max 10 become 16 and 10, then Min drops to 10, so the length is
         // exactly 10.
         if (MinCharacters > MaxCharacters)
         {
            MinCharacters = MaxCharacters;
         }

         // The upper bound of Next is exclusive, hence the +1 so that MaxCharacters itself can be
         // chosen.
         int numberOfCharacters = _random.Next(MinCharacters, MaxCharacters + 1);
         char c;
         int type;

         List<CharactersGroup> charactersGroups = new List<CharactersGroup>();
         
         if (SmallLetters)
         {
            charactersGroups.Add(CharactersGroup.SmallLetters);
         }
         if (BigLetters)
         {
            charactersGroups.Add(CharactersGroup.BigLetters);
         }
         if (Digits)
         {
            charactersGroups.Add(CharactersGroup.Digits);
         }
         if (!String.IsNullOrEmpty(OtherCharacters))
         {
            charactersGroups.Add(CharactersGroup.Other);
         }

         for (int i = 0; i < numberOfCharacters; i++)
         {
            // Each enabled group is equally likely regardless of its size: with small letters and
            // digits enabled, digits fill about half the string. With no group enabled, Next
            // returns 0 and indexing the empty list throws ArgumentOutOfRangeException.
            type = _random.Next(charactersGroups.Count);
            switch (charactersGroups[type])
            {
               case CharactersGroup.SmallLetters:
                  c = (char)_random.Next(97, 123);
                  break;
               case CharactersGroup.BigLetters:
                  c = (char)_random.Next(65, 91);
                  break;
               case CharactersGroup.Digits:
                  c = (char)_random.Next(48, 58);
                  break;
               case CharactersGroup.Other:
                  // Positions in OtherCharacters are picked uniformly, so a character listed twice
                  // comes up twice as often.
                  c = OtherCharacters[_random.Next(OtherCharacters.Length)];
                  break;
               default:
                  // 48 - 58: 0-9
                  // 65 - 91: A-Z
                  // 97 - 123: a-z
                  c = (char)_random.Next(97, 123);
                  break;
            }
            stringBuilder.Append(c);
         }

         return stringBuilder.ToString();
      }
   }
}
