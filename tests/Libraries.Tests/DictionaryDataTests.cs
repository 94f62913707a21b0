/*
 * Checks the dictionary-data property types: TextProperty returns one of its Texts, RandomProperty
 * applies length limits and character groups, and DefaultProperty yields an empty string with the
 * Default type.
 */
using System.Linq;
using AutoMagicTest.DictionaryData;
using Xunit;

namespace Libraries.Tests
{
    public class DictionaryDataTests
    {
        [Fact]
        public void TextPropertyPicksOneOfItsTexts()
        {
            TextProperty property = new TextProperty();
            property.Texts.Add("Jan");
            property.Texts.Add("Anna");

            // Twenty random draws cannot prove that both texts appear, only that no value falls
            // outside the list.
            for (int i = 0; i < 20; i++)
            {
                Assert.Contains(property.GetValue(), property.Texts);
            }
            Assert.Equal(PropertyType.Text, property.Type);
        }

        [Fact]
        public void RandomPropertyKeepsLengthsCapsAndGroups()
        {
            RandomProperty property = new RandomProperty { MinCharacters = 0, MaxCharacters = 0, SmallLetters = true };
            Assert.Equal(16, property.GetValue().Length);

            property = new RandomProperty { MinCharacters = 300, MaxCharacters = 500, BigLetters = true };
            Assert.Matches("^[A-Z]{255}$", property.GetValue());

            // Min 10 is above max 3, so the value has 3 characters and MinCharacters itself is
            // lowered to 3; the property corrects its own settings.
            property = new RandomProperty { MinCharacters = 10, MaxCharacters = 3, Digits = true, OtherCharacters = "@" };
            string value = property.GetValue();
            Assert.Matches("^[0-9@]{3}$", value);
            Assert.Equal(3, property.MinCharacters);
        }

        [Fact]
        public void DefaultPropertyGivesAnEmptyValue()
        {
            IProperty property = new DefaultProperty();

            Assert.Equal(string.Empty, property.GetValue());
            Assert.Equal(PropertyType.Default, property.Type);
        }
    }
}
