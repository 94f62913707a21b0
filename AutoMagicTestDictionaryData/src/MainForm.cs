using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AutoMagicTestDictionaryData.Properties;
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using Microsoft.Win32;

namespace AutoMagicTestDictionaryData
{
    public partial class MainForm : Form
    {
        LanguageSection _l;
        List<IProperty> _properties = new List<IProperty>();
        Database _db;
        /// <summary>
        /// Running total of Names.Count over every listed property, kept in step by AddItemToList,
        /// Edit and Delete rather than recounted.
        /// </summary>
        int _nameCount;

        /// <summary>
        /// Shows the exception message and then ends the application; if that message cannot be
        /// shown, a generic one is tried and the application exits anyway.
        /// </summary>
        public static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                MessageBox.Show(t.Exception.Message, "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
                try
                {
                    MessageBox.Show("Windows Forms Fatal error", "AutoMagicTest", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Application.Exit();
                }
            }
            Application.Exit();
        }

        public MainForm()
        {
            InitializeComponent();

            // Trims a trailing backslash so appended paths get exactly one separator, e.g. "C:\"
            // becomes "C:" and then "C:\logs\".
            string appPath = Application.StartupPath.TrimEnd(new char[] { '\\' });
            string logsPath = appPath + "\\logs\\";

            if (!Directory.Exists(logsPath))
                Directory.CreateDirectory(logsPath);

            Log.FileName = logsPath + "DictionaryData.txt";

            _db = new Database(appPath + "\\DictionaryData.db");

            lvProperties.ListViewItemSorter = new ListViewPropertyComparer();

            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\AutoMagicTest", true);
            if (regKey == null)
                regKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\AutoMagicTest");
            else
                regKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\AutoMagicTest", true);

            LanguageManager lManager = LanguageManager.Instance;
            // An empty value means no language was remembered, so the selection is left to the
            // dialog shown on load.
            string lang = regKey.GetValue("Language", string.Empty).ToString();
            lManager.LoadFilesFromPath(appPath + "\\languages\\", "dd", "AutoMagicTestDictionaryData");
            if (lang != string.Empty)
            {
                LanguageFile file = lManager.Files.Find(x => x.Code == lang);
                if (file != null)
                    lManager.SelectFile(file);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (LanguageManager.Instance.SelectedFile == null)
            {
                using (LanguagesForm form = new LanguagesForm())
                    form.ShowDialog();
            }
            // Still no language after the dialog means the user cancelled; _l would stay null and
            // every text lookup would fail, so the form closes.
            if (LanguageManager.Instance.SelectedFile != null)
            {
                LanguageManager lManager = LanguageManager.Instance;
                _l = lManager.SelectedSections["MainForm"];
                Text = _l.GetString("formTitle") + " - AutoMagicTest";
                lManager.UpdateControls(Controls, new string[] { "MainForm" });
                lManager.UpdateToolStripItem(menuStrip.Items, new string[] { "MainForm" });
                lManager.UpdateToolStripItem(toolStrip.Items, new string[] { "MainForm" });
                lManager.UpdateListViewColumns(lvProperties, new string[] { "MainForm" });
                _properties = _db.GetAllProperty();
                foreach (IProperty property in _properties)
                    AddItemToList(property);
                (lvProperties.ListViewItemSorter as ListViewPropertyComparer).Reset();
                lvProperties.Sort();
                UpdateStatuses();
            }
            else
                Close();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            using (PropertyForm form = new PropertyForm(_properties))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The in-memory list and the view change only after the database accepts the
                    // entry, so they stay in step with what is stored.
                    if (_db.AddProperty(form.Property))
                    {
                        _properties.Add(form.Property);
                        AddItemToList(form.Property);
                        UpdateStatuses();
                        lvProperties.Sort();
                    }
                }
            }
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lvProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Editing needs exactly one selected entry, while deleting accepts any number.
            bEdit.Enabled = mEdit.Enabled = lvProperties.SelectedItems.Count == 1;
            bDelete.Enabled = mDelete.Enabled = lvProperties.SelectedItems.Count > 0;
        }

        private void lvProperties_DoubleClick(object sender, EventArgs e)
        {
            if (lvProperties.SelectedItems.Count == 1)
                Edit();
        }

        private void lvProperties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && lvProperties.SelectedItems.Count == 1)
            {
                Edit();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && lvProperties.SelectedItems.Count > 0)
            {
                Delete();
                e.Handled = true;
            }
        }

        private void AddItemToList(IProperty property)
        {
            ListViewItem item = new ListViewItem();
            item.Text = property.Description;
            item.SubItems.Add(string.Join(", ", property.Names));
            item.SubItems.Add(GetNicePropertyValue(property));
            item.Tag = property;
            item.ToolTipText = property.Description;
            lvProperties.Items.Add(item);
            _nameCount += property.Names.Count;
        }

        private void Edit()
        {
            using (PropertyForm form = new PropertyForm(_properties))
            {
                // Only reached with exactly one item selected: the buttons, the double-click and
                // the Enter key all check this first.
                IProperty property = lvProperties.SelectedItems[0].Tag as IProperty;
                form.Property = property;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (_db.SaveProperty(form.Property))
                    {
                        // Subtracts the old entry's names before the edited one's are added, so a
                        // change from 3 names to 5 moves the total by 2.
                        _nameCount -= property.Names.Count;
                        _properties.Remove(property);
                        _properties.Add(form.Property);
                        lvProperties.SelectedItems[0].Text = form.Property.Description;
                        lvProperties.SelectedItems[0].SubItems[1].Text = string.Join(", ", form.Property.Names);
                        lvProperties.SelectedItems[0].SubItems[2].Text = GetNicePropertyValue(form.Property);
                        lvProperties.SelectedItems[0].Tag = form.Property;
                        _nameCount += form.Property.Names.Count;
                        UpdateStatuses();
                        lvProperties.Sort();
                    }
                }
            }
        }

        private void Delete()
        {
            if (MessageBox.Show(_l.GetString("messageDelete"), "AutoMagicTest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Walks the selection backwards because removing an item also drops it from
                // SelectedItems; counting down keeps the remaining indices valid.
                for (int i = lvProperties.SelectedItems.Count - 1; i >= 0; i--)
                {
                    IProperty property = lvProperties.SelectedItems[i].Tag as IProperty;
                    if (_db.DeleteProperty(property))
                    {
                        _nameCount -= property.Names.Count;
                        _properties.Remove(property);
                        lvProperties.SelectedItems[i].Remove();
                        UpdateStatuses();
                    }
                }
            }
        }

        private void UpdateStatuses()
        {
            // Needs _l, so it is only called once a language has been selected on load.
            lPropertyCount.Text = _l.GetString("textPropertyCount") + ": " + _properties.Count;
            lNameCount.Text = _l.GetString("textNameCount") + ": " + _nameCount;
        }

        private string GetNicePropertyValue(IProperty property)
        {
            switch (property.Type)
            {
                case PropertyType.Text:
                    return string.Join(", ", (property as TextProperty).Texts);
                case PropertyType.Random:
                    StringBuilder sb = new StringBuilder();
                    RandomProperty random = property as RandomProperty;
                    if (random.SmallLetters)
                        sb.Append("a-z, ");
                    if (random.BigLetters)
                        sb.Append("A-Z, ");
                    if (random.Digits)
                        sb.Append("0-9, ");
                    if (random.OtherCharacters.Length > 0)
                        sb.Append(random.OtherCharacters + ", ");
                    // Drops the trailing ", " left by the last part, e.g. "a-z, 0-9, " becomes
                    // "a-z, 0-9"; with no part the builder is left empty.
                    if (sb.Length > 0)
                        sb.Remove(sb.Length - 2, 2);
                    return _l.GetString("textPropertyRandom", sb.ToString());
                default:
                    return _l.GetString("textPropertyDefault");
            }
        }

        private void lvProperties_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            (lvProperties.ListViewItemSorter as ListViewPropertyComparer).SetColumn(e.Column);
            lvProperties.Sort();
        }
    }
}
