/*
 * Property whose value is one entry of Texts, picked uniformly with the shared generator.
 */
namespace AutoMagicTest.DictionaryData
{
   using System.Collections.Generic;

   public class TextProperty : Property, IProperty
   {
      public PropertyType Type
      {
         get { return PropertyType.Text; }
      }

      public List<string> Texts { get; private set; }

      public TextProperty()
      {
         Texts = new List<string>();
      }

      public override string GetValue()
      {
         // With Texts empty, Next returns 0 and the index throws ArgumentOutOfRangeException.
         return Texts[_random.Next(0, Texts.Count)];
      }
   }
}
