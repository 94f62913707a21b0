using System;

namespace AutoMagicTest.Forms.Data {
    /// <summary>
    /// Class representing a random enumeration property
    /// </summary>
    public class RandomProperty : Property, IProperty, ICloneable {
        /// <summary>
        /// Minimum characters
        /// </summary>
        public int MinCharacters { get; set; }

        /// <summary>
        /// Maximum characters
        /// </summary>
        public int MaxCharacters { get; set; }

        /// <summary>
        /// Allow small letters
        /// </summary>
        public bool SmallLetters { get; set; }

        /// <summary>
        /// Allow big letters
        /// </summary>
        public bool BigLetters { get; set; }

        /// <summary>
        /// Allow digits
        /// </summary>
        public bool Digits { get; set; }

        /// <summary>
        /// Other characters
        /// </summary>
        public string OtherCharacters { get; set; }

        /// <param name="set">Parent instance</param>
        public RandomProperty(PropertySet set) : base(set) {
            Type = PropertyType.Random;
        }

        /// <summary>
        /// Returns a clone of this instance
        /// </summary>
        /// <returns>Clone</returns>
        public object Clone() {
            // The clone shares the parent set and form element with the source.
            return new RandomProperty(Set) {
                Id = Id,
                FormElement = FormElement,
                FormElementType = FormElementType,
                MinCharacters = MinCharacters,
                MaxCharacters = MaxCharacters,
                SmallLetters = SmallLetters,
                BigLetters = BigLetters,
                Digits = Digits,
                OtherCharacters = OtherCharacters
            };
        }
    }
}
