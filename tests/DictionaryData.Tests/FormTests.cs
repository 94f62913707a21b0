/*
 * Loads the DictionaryData language plug-ins from the product output once, and selects Russian
 * before each test. Each test builds a window, shows it, and finds its controls by name anywhere
 * in the control tree. It then sets values and clicks buttons, and checks DialogResult, the fields
 * marked in red, and the contents of the lists. The sorter test uses a bare form. The languages
 * test saves the registry value it changes and restores it when done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using AutoMagicTestDictionaryData;
using Microsoft.Win32;
using Xunit;

namespace DictionaryData.Tests
{
    /// <summary>
    /// The windows of DictionaryData, driven through their controls (needs an X display). Their
    /// texts come from the program's plug-in in bin/languages/ru/dd.dll.
    /// </summary>
    public class FormTests
    {
        // tests/DictionaryData.Tests/bin/ -> bin/languages/ of the product output
        private static readonly string LanguagesPath = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(FormTests).Assembly.Location), "../../../bin/languages/"));

        /// <summary>
        /// A static constructor runs once for the type, so the plug-ins are loaded once for all
        /// tests.
        /// </summary>
        static FormTests()
        {
            LanguageManager.Instance.LoadFilesFromPath(LanguagesPath, "dd", "AutoMagicTestDictionaryData");
        }

        public FormTests()
        {
            // Single throws unless exactly one loaded file has the code "ru".
            LanguageManager.Instance.SelectFile(LanguageManager.Instance.Files.Single(x => x.Code == "ru"));
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Find searches child controls at every depth, and Single throws unless exactly one
            // control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The form is shown first, and the description and names are set afterwards. Names go
        /// straight into the list box, without AddPropertyNameForm.
        /// </summary>
        private static PropertyForm ShowPropertyForm(List<IProperty> properties, string description, params string[] names)
        {
            PropertyForm form = new PropertyForm(properties);
            form.Show();
            Find<TextBox>(form, "tbDescription").Text = description;
            foreach (string name in names)
                Find<ListBox>(form, "lbNames").Items.Add(name);
            return form;
        }

        /// <summary>
        /// With a description but no names, Save keeps the window open and marks the names label
        /// red.
        /// </summary>
        [Fact]
        public void PropertyFormRefusesAnEmptyNameList()
        {
            using (PropertyForm form = ShowPropertyForm(new List<IProperty>(), "Komentarz"))
            {
                Find<Button>(form, "bSave").PerformClick();

                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(Color.Red, Find<Label>(form, "lNames").ForeColor);
            }
        }

        [Fact]
        public void PropertyFormRefusesAnEmptyTextList()
        {
            using (PropertyForm form = ShowPropertyForm(new List<IProperty>(), "E-mail", "email"))
            {
                Find<RadioButton>(form, "rbText").Checked = true;
                Find<Button>(form, "bSave").PerformClick();

                // Only the missing texts are marked; the name list is valid and its label is not
                // turned red.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(Color.Red, Find<Label>(form, "lTexts").ForeColor);
                Assert.NotEqual(Color.Red, Find<Label>(form, "lNames").ForeColor);
            }
        }

        [Fact]
        public void PropertyFormKeepsTheLengthsInOrderAndRefusesRandomWithoutCharacters()
        {
            // Trace: max 8 and then min 10 leaves min at 8; max 5 then leaves max at 8. A random
            // property with no character class selected is refused, and the digits box is marked
            // red.
            using (PropertyForm form = ShowPropertyForm(new List<IProperty>(), "Login", "login"))
            {
                Find<RadioButton>(form, "rbRandom").Checked = true;
                NumericUpDown min = Find<NumericUpDown>(form, "nudMinCharacters");
                NumericUpDown max = Find<NumericUpDown>(form, "nudMaxCharacters");
                max.Value = 8;
                min.Value = 10;
                Assert.Equal(8, min.Value);
                max.Value = 5;
                Assert.Equal(8, max.Value);

                Find<Button>(form, "bSave").PerformClick();

                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(Color.Red, Find<CheckBox>(form, "chbDigits").ForeColor);
            }
        }

        [Fact]
        public void PropertyFormEditsAStoredRandomPropertyIntoANewObjectWithItsId()
        {
            RandomProperty stored = new RandomProperty { Id = 7, Description = "Login", MinCharacters = 20, MaxCharacters = 30, Digits = true, OtherCharacters = "_" };
            stored.Names.Add("login");
            using (PropertyForm form = new PropertyForm(new List<IProperty> { stored }))
            {
                // Property is set before Show, so the window opens with the stored values.
                form.Property = stored;
                form.Show();
                // Loaded as stored: 20..30 is not clamped to the initial maximum of 16.
                Assert.Equal(20, Find<NumericUpDown>(form, "nudMinCharacters").Value);
                Find<ListBox>(form, "lbNames").Items.Add("user");
                Find<CheckBox>(form, "chbSmallLetters").Checked = true;

                Find<Button>(form, "bSave").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.NotSame(stored, form.Property);
                // The same id 7 and the old range of 20 to 30. The names are now login and user,
                // with small letters on, big letters off, digits on, and "_" as the other
                // characters.
                Assert.Equal("7 Random Login [login,user] 20-30 TrueFalseTrue _", DatabaseTests.Describe(form.Property));
            }
        }

        [Fact]
        public void AddPropertyNameFormRefusesANameAnotherPropertyHolds()
        {
            // properties[1] is the Login property being edited, and the list already holds its
            // name "login".
            List<IProperty> properties = DatabaseTests.Sample();
            ListBox names = new ListBox();
            names.Items.Add("login");
            // Editing the Login property: its own stored name may come back, E-mail's may not.
            using (AddPropertyNameForm form = new AddPropertyNameForm(names, properties, properties[1]))
            {
                form.Show();
                TextBox name = Find<TextBox>(form, "tbName");
                Button add = Find<Button>(form, "bAdd");

                // Trace: the blank name is refused, "email" belongs to E-mail and is refused,
                // "login" is already in the list, and " user " is added trimmed. After the last
                // good add, DialogResult is OK.
                foreach (string text in new[] { "   ", "email", "login", " user " })
                {
                    name.Text = text;
                    add.PerformClick();
                }

                Assert.Equal(new[] { "login", "user" }, names.Items.Cast<string>());
                Assert.Equal(DialogResult.OK, form.DialogResult);

                // Once "login" is removed from the list it can be added again, because it belongs
                // to the property being edited; it goes to the end of the list.
                names.Items.Remove("login");
                name.Text = "login";
                add.PerformClick();
                Assert.Equal(new[] { "user", "login" }, names.Items.Cast<string>());
            }
        }

        [Fact]
        public void AddPropertyTextFormRefusesEmptyAndRepeatedTexts()
        {
            ListBox texts = new ListBox();
            using (AddPropertyTextForm form = new AddPropertyTextForm(texts))
            {
                form.Show();
                TextBox text = Find<TextBox>(form, "tbText");

                // The empty text and the repeated address are refused, while a single space is
                // kept as it is, without trimming.
                foreach (string value in new[] { "", "jan@example.com", "jan@example.com", " " })
                {
                    text.Text = value;
                    Find<Button>(form, "bAdd").PerformClick();
                }

                Assert.Equal(new[] { "jan@example.com", " " }, texts.Items.Cast<string>());
            }
        }

        [Fact]
        public void ComparerSortsByTheClickedColumnAndReversesOnASecondClick()
        {
            using (Form form = new Form())
            {
                // ListView sorts only once its handle exists.
                ListView list = new ListView();
                form.Controls.Add(list);
                form.Show();
                list.Items.Add(new ListViewItem(new[] { "Login", "login", "b" }));
                list.Items.Add(new ListViewItem(new[] { "E-mail", "mail", "c" }));
                list.Items.Add(new ListViewItem(new[] { "Komentarz", "comment", "a" }));
                // Trace: after Reset the sort uses the first column, ascending. Column 2 (a, b, c)
                // gives Komentarz Login E-mail, and a second SetColumn(2) reverses that. Moving to
                // column 1 sorts ascending again: comment, login, mail.
                ListViewPropertyComparer comparer = new ListViewPropertyComparer();
                list.ListViewItemSorter = comparer;
                Func<string> order = () => string.Join(" ", list.Items.Cast<ListViewItem>().Select(x => x.Text));

                comparer.Reset();
                list.Sort();
                Assert.Equal("E-mail Komentarz Login", order());

                comparer.SetColumn(2);
                list.Sort();
                Assert.Equal("Komentarz Login E-mail", order());

                comparer.SetColumn(2);
                list.Sort();
                Assert.Equal("E-mail Login Komentarz", order());

                comparer.SetColumn(1);
                list.Sort();
                Assert.Equal("Komentarz Login E-mail", order());
            }
        }

        [Fact]
        public void LanguagesFormSelectsTheChosenLanguageAndRemembersItsCode()
        {
            // The current Language value is saved and replaced with a code other than "ru", so the
            // test sees the form write "ru". The finally block restores the old value, or deletes
            // it if there was none.
            object before;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\AutoMagicTest"))
            {
                before = key.GetValue("Language");
                key.SetValue("Language", "xx");
            }
            try
            {
                using (LanguagesForm form = new LanguagesForm())
                {
                    form.Show();
                    ComboBox languages = Find<ComboBox>(form, "cbLanguage");
                    // Uses the position of "ru" in the loaded files as its index in the combo box.
                    languages.SelectedIndex = LanguageManager.Instance.Files.FindIndex(x => x.Code == "ru");
                    Find<Button>(form, "bOK").PerformClick();

                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    using (RegistryKey saved = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\AutoMagicTest"))
                        Assert.Equal("ru", saved.GetValue("Language"));
                }
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\AutoMagicTest"))
                {
                    // With false as the second argument, DeleteValue does not throw when the value
                    // is missing.
                    if (before == null)
                        key.DeleteValue("Language", false);
                    else
                        key.SetValue("Language", before);
                }
            }
        }
    }
}
