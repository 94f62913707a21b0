/*
 * Character classes RandomProperty can draw from when building a random string.
 */
namespace AutoMagicTest.DictionaryData
{
   public enum CharactersGroup
   {
      SmallLetters,
      BigLetters,
      Digits,
      Other,
   }
}
