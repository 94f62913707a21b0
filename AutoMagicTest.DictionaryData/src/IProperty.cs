/*
 * Contract the property classes implement: identity, description, names, a fixed type tag and
 * value generation.
 */
namespace AutoMagicTest.DictionaryData
{
   using System.Collections.Generic;

   public interface IProperty
   {
      long Id { get; set; }

      string Description { get; set; }

      List<string> Names { get; }

      PropertyType Type { get; }

      string GetValue();
   }
}
