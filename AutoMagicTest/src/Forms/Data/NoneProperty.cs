using System;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Property, which always returns nothing (None) as value for rule.
    /// </summary>
    public class NoneProperty : Property, IProperty, ICloneable
    {
        /// <summary>
        /// Property (rule) which always returns nothing (None).
        /// </summary>
        /// <param name="set"></param>
        public NoneProperty(PropertySet set) : base(set)
        {
            // Type is already None from the base constructor; setting it again keeps the class
            // explicit.
            Type = PropertyType.None;
        }

        /// <summary>
        /// Clone None property.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The clone shares FormElement and Set with the source.
            return new NoneProperty(Set)
            {
                Id = this.Id,
                FormElement = this.FormElement,
                FormElementType = this.FormElementType
            };
        }
    }
}
