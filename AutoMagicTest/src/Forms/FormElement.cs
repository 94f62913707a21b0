using System;
using System.Collections.Generic;

namespace AutoMagicTest.Forms
{
    /// <summary>
    /// Base for all form elements; Form is set once at construction and never changed.
    /// </summary>
    public abstract class FormElement
    {
        /// <summary>
        /// Id of the form element. Is the same as database Id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Form where the element is stored into.
        /// </summary>
        public Form Form { get; private set; }

        /// <summary>
        /// Name of the form element (key).
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Abstract class (base) for all visited form elements.
        /// </summary>
        /// <param name="form"></param>
        public FormElement(Form form)
        {
            this.Form = form;
        }
    }

    /// <summary>
    /// InputText element.
    /// </summary>
    public class TextInput : FormElement, IFormElement
    {
        /// <summary>
        /// Value of the element.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Type of the element (text, hidden, password ...).
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Maximum chars, which the input can store.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// InputText form element.
        /// </summary>
        /// <param name="form"></param>
        public TextInput(Form form) : base(form) { }
    }

    /// <summary>
    /// CheckBox element.
    /// </summary>
    public class CheckBox : FormElement, IFormElement
    {
        /// <summary>
        /// Value of the element.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Type of the element (checkbox).
        /// </summary>
        public string Type
        {
            // The type is fixed, unlike TextInput, whose Type comes from the page.
            get { return "checkbox"; }
        }

        /// <summary>
        /// Default state.
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// CheckBox form element.
        /// </summary>
        /// <param name="form"></param>
        public CheckBox(Form form) : base(form) { }
    }

    /// <summary>
    /// RadioButton element.
    /// </summary>
    public class RadioButton : FormElement, IFormElement
    {
        /// <summary>
        /// Value of the element.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Type of the element (radio).
        /// </summary>
        public string Type
        {
            get { return "radio"; }
        }

        /// <summary>
        /// Collection of values, which this RadioButton can have.
        /// If not empty, it will overide Value property.
        /// Each RadioButton element can contain more radio buttons.
        /// </summary>
        public List<RadioButtonValue> Values { get; private set; }

        /// <summary>
        /// RadioButton form element.
        /// </summary>
        /// <param name="form"></param>
        public RadioButton(Form form) : base(form)
        {
            // One RadioButton holds the whole group of same-named radio inputs, one
            // RadioButtonValue each.
            Values = new List<RadioButtonValue>();
        }
    }

    /// <summary>
    /// Value element for RadioButton element.
    /// </summary>
    public class RadioButtonValue
    {
        /// <summary>
        /// Link to parent RadioButton.
        /// </summary>
        public RadioButton RadioButton { get; private set; }

        /// <summary>
        /// Value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Default state.
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// Value of RadioButton element.
        /// </summary>
        /// <param name="radioButton"></param>
        public RadioButtonValue(RadioButton radioButton)
        {
            this.RadioButton = radioButton;
        }
    }

    /// <summary>
    /// Select element.
    /// </summary>
    public class Select : FormElement, IFormElement
    {
        /// <summary>
        /// Value.
        /// </summary>
        public string Value
        {
            get
            {
                // SelectedOptions are joined by their Value via SelectOption.ToString, e.g. "a,
                // b"; no selection gives an empty string.
                return String.Join(", ", SelectedOptions);
            }
        }

        /// <summary>
        /// Type of the element (select).
        /// </summary>
        public string Type
        {
            get { return "select"; }
        }

        /// <summary>
        /// Collection of available options.
        /// </summary>
        public List<SelectOption> Options { get; private set; }

        /// <summary>
        /// Collection of selected options.
        /// </summary>
        public List<SelectOption> SelectedOptions { get; private set; }

        /// <summary>
        /// Flag if multiple options can be selected.
        /// </summary>
        public bool Multiple { get; set; }

        /// <summary>
        /// Select form element.
        /// </summary>
        /// <param name="form"></param>
        public Select(Form form) : base(form)
        {
            Options = new List<SelectOption>();
            // Options and SelectedOptions are separate lists; the shown code fills neither from
            // the other.
            SelectedOptions = new List<SelectOption>();
        }
    }

    /// <summary>
    /// Option element for Select element.
    /// </summary>
    public class SelectOption
    {
        /// <summary>
        /// Link to parent Select.
        /// </summary>
        public Select Select { get; private set; }

        /// <summary>
        /// Name of the element.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Value of the element.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Default state.
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Option of Select element.
        /// </summary>
        /// <param name="select"></param>
        public SelectOption(Select select)
        {
            this.Select = select;
        }

        public override string ToString()
        {
            // Returns Value, not Name, so Select.Value joins option values.
            return this.Value;
        }
    }

    /// <summary>
    /// Textarea element.
    /// </summary>
    public class Textarea : FormElement, IFormElement
    {
        /// <summary>
        /// Value of the element.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Type of the element (textarea).
        /// </summary>
        public string Type { get { return "textarea"; } }

        /// <summary>
        /// Textarea form element.
        /// </summary>
        /// <param name="form"></param>
        public Textarea(Form form) : base(form) { }
    }
}
