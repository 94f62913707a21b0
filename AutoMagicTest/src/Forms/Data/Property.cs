using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Abstract (base) class for all FormElement properties.
    /// </summary>
    public abstract class Property
    {
        /// <summary>
        /// Id of the Property. Is the same as database Id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Set of properties.
        /// </summary>
        public PropertySet Set { get; set; }

        /// <summary>
        /// Type of the FormElement, e.g. select.
        /// </summary>
        public FormElementType FormElementType { get; set; }

        /// <summary>
        /// FormElement which this Property defines function.
        /// </summary>
        public IFormElement FormElement { get; set; }

        /// <summary>
        /// Type of the Property e.g. Default property.
        /// </summary>
        public PropertyType Type { get; protected set; }

        /// <summary>
        /// Abstract property, which declarates default values.
        /// </summary>
        /// <param name="set"></param>
        public Property(PropertySet set)
        {
            // The base constructor marks every property as None; each subclass constructor then
            // overwrites Type with its own kind, and PropertySet.CreateParameters and Clone branch
            // on that value.
            this.Set = set;
            // Type has a protected setter, so after construction only subclasses can change it.
            Type = PropertyType.None;
        }
    }
}
