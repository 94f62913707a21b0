using System;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Property, which returns random items of elements for Selects and CheckBoxes.
    /// </summary>
    public class RandomItemProperty : Property, IProperty, ICloneable
    {
        /// <summary>
        /// Minimum generated items.
        /// </summary>
        public int MinItems { get; set; }

        /// <summary>
        /// Maximum generated items.
        /// </summary>
        public int MaxItems { get; set; }

        /// <summary>
        /// Property (rule) that returns random items of elements.
        /// </summary>
        /// <param name="set"></param>
        public RandomItemProperty(PropertySet set) : base(set)
        {
            // MinItems and MaxItems start at 0 until set.
            Type = PropertyType.RandomItem;
        }

        /// <summary>
        /// Clone RandomItem property.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MinItems and MaxItems are copied by value; FormElement and Set are shared with the
            // source.
            return new RandomItemProperty(Set)
            {
                Id = this.Id,
                FormElement = this.FormElement,
                FormElementType = this.FormElementType,
                MinItems = this.MinItems,
                MaxItems = this.MaxItems
            };
        }
    }
}
