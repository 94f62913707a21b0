using System;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Property, which returns default rule of this element.
    /// </summary>
    public class DefaultProperty : Property, IProperty, ICloneable
    {
        /// <summary>
        /// Property (rule) which returns default rule.
        /// </summary>
        /// <param name="set"></param>
        public DefaultProperty(PropertySet set)
            : base(set)
        {
            // With Default type, PropertySet.CreateParameters falls to its default branch and
            // builds the parameter from the form element itself.
            Type = PropertyType.Default;
        }

        /// <summary>
        /// Clone Default property.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The clone keeps the same Set, FormElement and Id, so both copies point to one
            // element and one owning set until the caller reassigns Set.
            return new DefaultProperty(Set)
            {
                Id = this.Id,
                FormElement = this.FormElement,
                FormElementType = this.FormElementType
            };
        }
    }
}
