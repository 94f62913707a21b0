/*
 * Type tags the property classes report; values start at one.
 */
namespace AutoMagicTest.DictionaryData
{
   public enum PropertyType
   {
      Default = 1,
      Text = 2,
      Random = 3
   }
}
