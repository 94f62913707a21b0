/*
 * Default-type property whose generated value is always the empty string.
 */
namespace AutoMagicTest.DictionaryData
{
   using System;

   public class DefaultProperty : Property, IProperty
   {
      public PropertyType Type
      {
         get { return PropertyType.Default; }
      }

      public override string GetValue()
      {
         return String.Empty;
      }
   }
}
