/*
 * Base holding id, description and an initially empty name list; subclasses supply GetValue.
 */
namespace AutoMagicTest.DictionaryData
{
   using System.Collections.Generic;

   public abstract class Property
   {
      public long Id { get; set; }

      public string Description { get; set; }

      public List<string> Names { get; private set; }

      public Property()
      {
         this.Names = new List<string>();
      }

      /// <summary>
      /// One generator shared by every property instance, across all subclasses.
      /// </summary>
      protected static System.Random _random = new System.Random();

      public abstract string GetValue();
   }
}
