using System;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Property, which always returns empty value. Empty value is: string.Empty.
    /// </summary>
    public class EmptyProperty : Property, IProperty, ICloneable
    {
        /// <summary>
        /// Property (rule) which always returns empty value.
        /// </summary>
        /// <param name="set"></param>
        public EmptyProperty(PropertySet set) : base(set)
        {
            // With Empty type, PropertySet.CreateParameters sends the element name with
            // string.Empty as value.
            Type = PropertyType.Empty;
        }

        /// <summary>
        /// Clone Empty property.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The clone shares FormElement and Set with the source; only the property object
            // itself is new.
            return new EmptyProperty(Set) {
                Id = this.Id,
                FormElement = this.FormElement,
                FormElementType = this.FormElementType
            };
        }
    }
}
