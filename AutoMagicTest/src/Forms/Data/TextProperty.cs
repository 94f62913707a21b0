using System;
using System.Collections.Generic;

namespace AutoMagicTest.Forms.Data {
    /// <summary>
    /// Class representing a text enumeration property
    /// </summary>
    public class TextProperty : Property, IProperty, ICloneable {
        /// <summary>
        /// Texts to enumerate
        /// </summary>
        public List<string> Texts { get; private set; }

        /// <param name="set">Parent instance</param>

        public TextProperty(PropertySet set) : base(set) {
            Type = PropertyType.Text;
            Texts = new List<string>();
        }

        /// <summary>
        /// Returns a clone of this instance
        /// </summary>
        /// <returns>Clone</returns>
        public object Clone() {
            var prop = new TextProperty(Set) {
                Id = Id,
                FormElement = FormElement,
                FormElementType = FormElementType
            };
            // Texts are copied into a new list so editing the clone does not change the source.
            foreach (var text in Texts) {
                prop.Texts.Add(text);
            }
            return prop;
        }
    }
}
