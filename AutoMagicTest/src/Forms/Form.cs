/*
 * Models one HTML form that was found on a visited page: its resolved action URL, its HTTP method,
 * its name, its input elements grouped by kind, and the rule sets (PropertySets) attached to it.
 * Create builds an empty form from a page and turns the raw action attribute into an absolute URL,
 * and callers then fill the element lists. CreateParameters turns the elements directly into
 * request parameters. GetDefaultPropertySet wraps every element in a DefaultProperty instead.
 * FindForm recognises a form that was already recorded by comparing its structure.
 */
using AutoMagicTest.Core;
using AutoMagicTest.Forms.Data;
using AutoMagicTest.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace AutoMagicTest.Forms
{
    /// <summary>
    /// Form class holds information about visited forms.
    /// </summary>
    public class Form
    {
        /// <summary>
        /// Id of the form. Is the same as database Id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Link to the project.
        /// </summary>
        public Project Project { get; private set; }

        /// <summary>
        /// The default is "GET" until Method is assigned. The setter upper-cases the value, so
        /// "post" is stored as "POST", and the exact string comparison in FindForm then ignores
        /// case. The assigned value must not be null, because ToUpper is called on it.
        /// </summary>
        private string _method = "GET";

        /// <summary>
        /// Method of the form (GET, POST). 
        /// </summary>
        public string Method
        {
            get
            {
                return _method;
            }
            set
            {
                _method = value.ToUpper();
            }
        }

        /// <summary>
        /// Action URL of the form.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Form name from form header.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// If form lead to other page (with new parameters stored for processing).
        /// </summary>
        public bool LeadingToDifferentPages
        {
            // This is false for both zero and one PropertySet, and true only from two upward.
            get { return PropertySets.Count > 1; }
        }

        /// <summary>
        /// Collection of TextInput elements.
        /// </summary>
        public List<TextInput> TextInputs { get; private set; }

        /// <summary>
        /// Collection of CheckBox elements.
        /// </summary>
        public List<CheckBox> CheckBoxes { get; private set; }

        /// <summary>
        /// Collection of RadioButton elements.
        /// </summary>
        public List<RadioButton> RadioButtons { get; private set; }

        /// <summary>
        /// Collection of Select elements.
        /// </summary>
        public List<Select> Selects { get; private set; }

        /// <summary>
        /// Collection of Textarea elements.
        /// </summary>
        public List<Textarea> Textareas { get; private set; }

        /// <summary>
        /// Collection of rules.
        /// </summary>
        public List<PropertySet> PropertySets { get; private set; }

        /// <summary>
        /// Returns if Form is already stored in database.
        /// </summary>
        public bool IsStored
        {
            // A freshly constructed form keeps Id 0, so it reads as not stored until an Id is
            // assigned.
            get { return this.Id > 0; }
        }

        /// <summary>
        /// Form class holds information about visited forms and about their content (elements).
        /// </summary>
        /// <param name="project"></param>
        public Form(Project project)
        {
            Project = project;
            // Every collection starts empty, never null, so Create's callers and the loops below
            // can add to them or iterate over them without null checks.
            TextInputs = new List<TextInput>();
            CheckBoxes = new List<CheckBox>();
            RadioButtons = new List<RadioButton>();
            Selects = new List<Select>();
            Textareas = new List<Textarea>();
            PropertySets = new List<PropertySet>();
        }

        /// <summary>
        /// Create form object.
        /// </summary>
        /// <param name="page"></param>
        /// <param name="action"></param>
        /// <param name="method"></param>
        /// <param name="name"></param>
        public static Form Create(Page page, string action, string method, string name, Uri responseUri, string baseUrl)
        {
            // The form belongs to the project of the page's version, not to an argument passed by
            // the caller.
            var project = page.Version.Project;
            var form = new Form(project);
            // The value goes through the Method setter, so it is upper-cased here.
            form.Method = method;
            form.Name = name;
            // Surrounding whitespace and any fragment are removed, e.g. " /send#top " becomes
            // "/send". An action of only "#x" becomes empty and then falls back to the page URL.
            action = action.Trim().Split('#')[0];
            if (action.Length == 0)
            {
                // An empty action submits back to the page the form was found on.
                action = page.Url;
            }
            else if (!Regex.IsMatch(action, @"^https?://"))
            {
                if (baseUrl.Length > 0)
                {
                    action = baseUrl + action;
                }
                else
                {
                    if (action[0] == '/')
                    {
                        action = responseUri.Scheme + "://" + responseUri.Authority + action;
                    }
                    else
                    {
                        var pos = responseUri.AbsoluteUri.LastIndexOf('/');
                        action = responseUri.AbsoluteUri.Substring(0, pos + 1) + action.TrimStart('/');
                    }
                }
            }
            if (action.Split('/').Length == 3)
            {
                action += "/";
            }
            form.Action = action;
            return form;
        }

        /// <summary>
        /// Creates form parameters with no pre-defined rules from properties.
        /// </summary>
        /// <returns></returns>
        public List<Core.Parameter> CreateParameters()
        {
            // Builds one parameter per element, in the fixed order text inputs, check boxes, radio
            // buttons, selects, textareas. The single value variable is overwritten for each
            // element.
            var parameters = new List<Parameter>();
            var value = string.Empty;

            //TextInput - random string or value
            foreach (TextInput textInput in TextInputs)
            {
                // An existing value is kept, and only an empty one is replaced by
                // ValueGenerator.GetString with the input's MaxLength. The candidate is then
                // passed to Helper.GetDictionaryDataPropertyValue together with the name and the
                // original value, and that result is what gets sent.
                value = textInput.Value.Length > 0 ? textInput.Value : ValueGenerator.GetString(textInput.MaxLength);
                value = Helper.GetDictionaryDataPropertyValue(textInput.Name, textInput.Value, value);
                parameters.Add(Parameter.Create(textInput.Name, value));
            }

            //CheckBox - its value or empty
            foreach (CheckBox checkBox in CheckBoxes)
            {
                // A check box always sends its own Value, whatever its Checked state.
                value = checkBox.Value;
                value = Helper.GetDictionaryDataPropertyValue(checkBox.Name, checkBox.Value, value);
                parameters.Add(Parameter.Create(checkBox.Name, value));
            }

            //RadioButton - random value  
            foreach (RadioButton radioButton in RadioButtons)
            {
                // One value is picked by a random index into Values. The original value passed to
                // the helper is the radio button's single Value, not the value that was picked.
                value = radioButton.Values[ValueGenerator.GetInteger(radioButton.Values.Count)].Value;
                value = Helper.GetDictionaryDataPropertyValue(radioButton.Name, radioButton.Value, value);
                parameters.Add(Parameter.Create(radioButton.Name, value));
            }

            //Select - random value  
            foreach (Select select in Selects)
            {
                // A select with no options sends an empty string and bypasses the helper.
                if (select.Options.Count > 0)
                {
                    // Exactly one option is picked, even when Multiple is set. The original value
                    // given to the helper is the comma-joined list of selected options.
                    value = select.Options[ValueGenerator.GetInteger(select.Options.Count)].Value;
                    value = Helper.GetDictionaryDataPropertyValue(select.Name, select.Value, value);
                }
                else
                {
                    value = string.Empty;
                }
                parameters.Add(Parameter.Create(select.Name, value));
            }

            //Textarea - random string or value
            foreach (Textarea textarea in Textareas)
            {
                // An empty textarea gets a generated string, with 255 passed to GetString.
                value = textarea.Value.Length > 0 ? textarea.Value : ValueGenerator.GetString(255);
                value = Helper.GetDictionaryDataPropertyValue(textarea.Name, textarea.Value, value);
                parameters.Add(Parameter.Create(textarea.Name, value));
            }
            return parameters;
        }

        /// <summary>
        /// Creates new PropertySet with default PropertySets for form elements.
        /// </summary>
        /// <returns></returns>
        public PropertySet GetDefaultPropertySet()
        {
            // The new set refers back to this form but is not added to PropertySets. Its
            // properties follow the same element order as CreateParameters, and each property is
            // tagged with its element type so PropertySet.CreateParameters can branch on it.
            var propertySet = new PropertySet(this);
            foreach (TextInput textInput in TextInputs)
            {
                propertySet.AddDefaultProperty(textInput, FormElementType.TextInput);
            }
            foreach (CheckBox checkBox in CheckBoxes)
            {
                propertySet.AddDefaultProperty(checkBox, FormElementType.CheckBox);
            }
            foreach (RadioButton radioButton in RadioButtons)
            {
                propertySet.AddDefaultProperty(radioButton, FormElementType.RadioButton);
            }
            foreach (Select select in Selects)
            {
                propertySet.AddDefaultProperty(select, FormElementType.Select);
            }
            foreach (Textarea textarea in Textareas)
            {
                propertySet.AddDefaultProperty(textarea, FormElementType.Textarea);
            }
            return propertySet;
        }

        /// <summary>
        /// Finds the correct form within the list of forms.
        /// </summary>
        /// <param name="searchedForm"></param>
        /// <param name="formList"></param>
        /// <returns></returns>
        public static Form FindForm(Form searchedForm, List<Form> formList)
        {
            // The LINQ filter keeps only forms whose Action, Method and Name match exactly and
            // whose element counts match for every kind. The loop below then compares candidates
            // element by element.
            bool found = false;
            var forms = formList.Where(x =>
                x.Action == searchedForm.Action &&
                x.Method == searchedForm.Method &&
                x.Name == searchedForm.Name &&
                x.TextInputs.Count == searchedForm.TextInputs.Count &&
                x.CheckBoxes.Count == searchedForm.CheckBoxes.Count &&
                x.RadioButtons.Count == searchedForm.RadioButtons.Count &&
                x.Selects.Count == searchedForm.Selects.Count &&
                x.Textareas.Count == searchedForm.Textareas.Count
                );
                // Candidates are tried in list order, and the first one that passes every check is
                // returned. found is reset to true for each candidate.
                foreach(Form form in forms)
                {
                    found = true;
                    // Each text input name in the searched form must exist in the candidate. Only
                    // names are compared, not values or types.
                    foreach (TextInput textInput in searchedForm.TextInputs)
                    {
                        var testForm = form.TextInputs.Find(x => x.Name == textInput.Name);
                        if (testForm == null)
                        {
                            found = false;
                            break;
                        }
                    }
                    if (found)
                    {
                        foreach (CheckBox checkBox in searchedForm.CheckBoxes)
                        {
                            var testForm = form.CheckBoxes.Find(x => x.Name == checkBox.Name);
                            if (testForm == null)
                            {
                                found = false;
                                break;
                            }
                        }
                    }
                    if (found)
                    {
                        foreach (RadioButton radioButton in searchedForm.RadioButtons)
                        {
                            // A radio button must match by name, and every one of its values must
                            // appear among the candidate's values. A break in the value loop
                            // leaves only that loop, but found stays false, so the checks that
                            // follow are skipped.
                            var testForm = form.RadioButtons.Find(x => x.Name == radioButton.Name);
                            if (testForm == null)
                            {
                                found = false;
                                break;
                            }
                            foreach (RadioButtonValue value in radioButton.Values)
                            {
                                var testValues = testForm.Values.Find(x => x.Value == value.Value);
                                if (testValues == null)
                                {
                                    found = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (found)
                    {
                        foreach (Select select in searchedForm.Selects)
                        {
                            // A select must match by name, by the Multiple flag and by option
                            // count, and then each option must match by both Name and Value.
                            var testSelect = form.Selects.Find(x => x.Name == select.Name && x.Multiple == select.Multiple && x.Options.Count == select.Options.Count);
                            if (testSelect == null)
                            {
                                found = false;
                                break;
                            }
                            foreach (SelectOption option in select.Options)
                            {
                                var testOption = testSelect.Options.Find(x => x.Name == option.Name && x.Value == option.Value);
                                if (testOption == null)
                                {
                                    found = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (found)
                    {
                        foreach (Textarea textarea in searchedForm.Textareas)
                        {
                            // Textareas are matched by name only, like text inputs and check
                            // boxes.
                            var testForm = form.Textareas.Find(x => x.Name == textarea.Name);
                            if (testForm == null)
                            {
                                found = false;
                                break;
                            }
                        }
                    }
                    if (found)
                    {
                        return form;
                    }
                }

            // The result is null when the filter left no candidates or every candidate failed a
            // check.
            return null;
        }

        public override string ToString()
        {
            // The label falls back from Name to Action to Method. Because Method defaults to
            // "GET", "<form>" appears only if Method was set to a blank string.
            if (Name.Trim().Length > 0)
                return Name;
            if (Action.Trim().Length > 0)
                return Action;
            if (Method.Trim().Length > 0)
                return Method;
            return "<form>";
        }
    }
}
