using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;
using AutoMagicTest.Core;
using System;
using System.Collections.Generic;
using AutoMagicTest.Custom;

namespace AutoMagicTest.Forms.Data
{
    /// <summary>
    /// Set of rules, which will generate form parameters.
    /// </summary>
    /// <remarks>
    /// Part of data model repository.
    /// PropertySet and his children are defined separately, because 
    /// they are accessible not only in the project, but also remotelly - from other machines.
    /// </remarks>
    public class PropertySet : ICloneable
    {
        /// <summary>
        /// Id of the PropertySet. Is the same as database Id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Form class holds information about visited forms.
        /// </summary>
        public Form Form { get; private set; }

        /// <summary>
        /// Name of the PropertySet.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Collection of rules.
        /// </summary>
        public List<IProperty> Properties { get; private set; }

        /// <summary>
        /// Returns if PropertySet is already stored in database.
        /// </summary>
        public bool IsStored
        {
            // Id 0 or negative means not yet saved; any positive Id counts as stored.
            get { return this.Id > 0; }
        }

        /// <summary>
        /// Class holds set of rules, which generate form parameters.
        /// </summary>
        /// <param name="form"></param>
        public PropertySet(Form form)
        {
            // Properties starts empty, so CreateParameters on a fresh set returns an empty list.
            Properties = new List<IProperty>();
            this.Form = form;
        }

        /// <summary>
        /// Creates form parameters with data from properties.
        /// </summary>
        /// <returns></returns>
        public List<Parameter> CreateParameters()
        {
            var parameters = new List<Parameter>();
            foreach (IProperty property in Properties)
            {
                // One parameter is added per property, except RandomItem on a Select, which may
                // add zero or several under the same name.
                switch (property.Type)
                {
                    case PropertyType.Empty:
                        parameters.Add(Parameter.Create(property.FormElement.Name, string.Empty));
                        break;
                    case PropertyType.Text:
                        // Text properties are chosen with ValueGenerator.GetInteger over
                        // Texts.Count; an empty Texts list leaves no valid index.
                        var textProperty = property as TextProperty;
                        parameters.Add(Parameter.Create(property.FormElement.Name, textProperty.Texts[ValueGenerator.GetInteger(textProperty.Texts.Count)]));
                        break;
                    case PropertyType.Random:
                        var rndProperty = property as RandomProperty;
                        // Length bounds and character classes all come from the RandomProperty
                        // settings.
                        parameters.Add(Parameter.Create(property.FormElement.Name, ValueGenerator.GetString(rndProperty.MinCharacters, rndProperty.MaxCharacters, rndProperty.SmallLetters, rndProperty.BigLetters, rndProperty.Digits, rndProperty.OtherCharacters)));
                        break;
                    case PropertyType.RandomItem:
                        var rndItemProperty = property as RandomItemProperty;
                        // FormElementType, not the runtime class of FormElement, decides which
                        // branch runs, so the two must agree or the cast yields null.
                        if (property.FormElementType == FormElementType.Select)
                        {
                            var select = property.FormElement as Select;
                            // MaxItems is capped at the option count, e.g. MaxItems 5 with 3
                            // options gives an upper bound of 3; GetInteger excludes its upper
                            // bound, hence the + 1.
                            var items = ValueGenerator.GetInteger(
                                rndItemProperty.MinItems,
                                (rndItemProperty.MaxItems <= select.Options.Count
                                    ? rndItemProperty.MaxItems
                                    : select.Options.Count) + 1);
                            // Every chosen index adds its own parameter with the select's name,
                            // which is how several values of one select are sent.
                            foreach (var selectedItemId in ValueGenerator.GetIntegerList(items, select.Options.Count))
                            {
                                parameters.Add(Parameter.Create(select.Name, select.Options[selectedItemId].Value));
                            }
                        }
                        else if (property.FormElementType == FormElementType.RadioButton)
                        {
                            var radioButton = property.FormElement as RadioButton;
                            // A radio group always contributes exactly one value chosen from its
                            // Values.
                            parameters.Add(Parameter.Create(radioButton.Name, radioButton.Values[ValueGenerator.GetInteger(0, radioButton.Values.Count)].Value));
                        }
                        else
                        {
                            // RandomItem on any other element type falls back to the element's own
                            // parameter.
                            parameters.Add(Parameter.Create(property.FormElement));
                        }
                        break;
                    default:
                        // Default and None both end here, so None also yields the element's own
                        // parameter.
                        parameters.Add(Parameter.Create(property.FormElement));
                        break;
                }
            }
            return parameters;
        }

        /// <summary>
        /// Add new default rule for form element. If exists: override.
        /// </summary>
        /// <param name="formElement"></param>
        /// <param name="formElementType"></param>
        public void AddDefaultProperty(IFormElement formElement, FormElementType formElementType)
        {
            // A new DefaultProperty is always appended; any earlier property for the same element
            // stays in the list.
            var property = new DefaultProperty(this);
            property.FormElement = formElement;
            property.FormElementType = formElementType;
            Properties.Add(property);
        }

        /// <summary>
        /// Clone the PropertySet.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy keeps the same Form and Id, so it refers to the same stored record.
            var newPropertySet = new PropertySet(Form);
            newPropertySet.Id = this.Id;
            newPropertySet.Name = this.Name;
            foreach (IProperty property in Properties)
            {
                switch (property.Type)
                {
                    // Each case casts to the concrete class matching Type; a Type that disagrees
                    // with the runtime class throws InvalidCastException.
                    case PropertyType.None:
                        newPropertySet.Properties.Add((NoneProperty)((NoneProperty)property).Clone());
                        break;
                    case PropertyType.Empty:
                        newPropertySet.Properties.Add((EmptyProperty)((EmptyProperty)property).Clone());
                        break;
                    case PropertyType.Text:
                        newPropertySet.Properties.Add((TextProperty)((TextProperty)property).Clone());
                        break;
                    case PropertyType.Random:
                        newPropertySet.Properties.Add((RandomProperty)((RandomProperty)property).Clone());
                        break;
                    case PropertyType.RandomItem:
                        newPropertySet.Properties.Add((RandomItemProperty)((RandomItemProperty)property).Clone());
                        break;
                    // Anything not listed, including Default, is cloned as a DefaultProperty.
                    default:
                        newPropertySet.Properties.Add((DefaultProperty)((DefaultProperty)property).Clone());
                        break;
                }
                // Clone copies Set, so the clone just added is pointed at the new set.
                newPropertySet.Properties[newPropertySet.Properties.Count - 1].Set = newPropertySet;
            }
            return newPropertySet;
        }
    }
}
