/*
 * Process-wide registry of language files and the one currently selected. Files are found by
 * LoadFilesFromPath or added by LoadAndSelectFile, and SelectFile loads the chosen file's sections
 * and frees those of the previous one. The Update methods then walk controls, tool strip items and
 * list view columns. They replace each text with the first translation found for its Name,
 * searching the given sections in the order given.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AutoMagicTest.Custom
{
    public class LanguageManager
    {
        /// <summary>
        /// volatile, together with the second null check inside the lock, keeps two threads from
        /// each creating an instance and keeps readers from seeing a half-built one.
        /// </summary>
        private static volatile LanguageManager _instance;
        private static object _syncRoot = new object();

        public static LanguageManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new LanguageManager();
                        }
                    }
                }

                return _instance;
            }
        }

        public List<LanguageFile> Files { get; private set; }

        public LanguageFile SelectedFile { get; private set; }

        /// <summary>
        /// Throws NullReferenceException while no file is selected.
        /// </summary>
        public Dictionary<string, LanguageSection> SelectedSections { get { return SelectedFile.Sections; } }

        private LanguageManager()
        {
            SelectedFile = null;
            Files = new List<LanguageFile>();
        }

        /// <summary>
        /// Selects the file without loading its sections or clearing the previous file's sections,
        /// so SelectedSections stays empty until LoadSections is called.
        /// </summary>
        public void LoadAndSelectFile(string fileName)
        {
            LanguageFile file;

            file = new LanguageFile(fileName);

            Files.Add(file);
            SelectedFile = file;
        }

        public void LoadFilesFromPath(string path, string languageFileName, string destiny)
        {
            string[] folders;
            string file;
            LanguageFile languageFile;
            
            folders = Directory.GetDirectories(path);

            foreach (string item in folders)
            {
                // Looks only one level down: a folder "Lang\pl" and the name "Texts" give
                // "Lang\pl\Texts.dll". Every assembly found is loaded to read its destiny, but
                // only those that match are kept.
                file = item.TrimEnd('\\') + "\\" + languageFileName + ".dll";

                if (File.Exists(file))
                {
                    languageFile = new LanguageFile(file);

                    if (languageFile.Destiny == destiny)
                    {
                        Files.Add(languageFile);
                    }
                }
            }
        }

        public void SelectFile(LanguageFile file)
        {
            // Clearing lets the old file reload its sections the next time it is selected;
            // selecting the same file again clears it and reloads it.
            if (SelectedFile != null)
            {
                SelectedFile.Sections.Clear();
            }

            SelectedFile = file;
            SelectedFile.LoadSections();
        }

        /// <summary>
        /// A missing translation comes back as the name itself, so a text equal to the name counts
        /// as not found and the next section is tried. A section name that is not loaded throws
        /// KeyNotFoundException. Child controls are updated recursively whether or not the parent
        /// matched.
        /// </summary>
        public void UpdateControls(Control.ControlCollection controls, params string[] sectionNames)
        {
            string newText;

            foreach (Control control in controls)
            {
                foreach (string sectionName in sectionNames)
                {
                    newText = SelectedSections[sectionName].GetString(control.Name);

                    if (newText != control.Name)
                    {
                        control.Text = newText;
                        break;
                    }
                }

                UpdateControls(control.Controls, sectionNames);
            }
        }

        public void UpdateToolStripItem(ToolStripItemCollection items, params string[] sectionNames)
        {
            string newText;

            foreach (ToolStripItem item in items)
            {
                // Drop-down items get their text updated and their sub-items walked. Labels and
                // buttons also copy the text to their tooltip, text boxes get only their text, and
                // other item kinds are left as they are.
                if (item is ToolStripDropDownItem)
                {
                    foreach (string sectionName in sectionNames)
                    {
                        newText = SelectedSections[sectionName].GetString(item.Name);

                        if (newText != item.Name)
                        {
                            item.Text = newText;
                            break;
                        }
                    }

                    UpdateToolStripItem((item as ToolStripDropDownItem).DropDownItems, sectionNames);
                }
                else if (item is ToolStripLabel || item is ToolStripButton)
                {
                    foreach (string sectionName in sectionNames)
                    {
                        newText = SelectedSections[sectionName].GetString(item.Name);

                        if (newText != item.Name)
                        {
                            item.Text = newText;
                            item.ToolTipText = newText;
                            break;
                        }
                    }
                }
                else if (item is ToolStripTextBox)
                {
                    foreach (string sectionName in sectionNames)
                    {
                        newText = SelectedSections[sectionName].GetString(item.Name);

                        if (newText != item.Name)
                        {
                            item.Text = newText;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Columns are matched by Name, not by Text, so a column needs its Name set for a
        /// translation to apply.
        /// </summary>
        public void UpdateListViewColumns(ListView listView, params string[] sectionNames)
        {
            string newText;

            foreach (ColumnHeader column in listView.Columns)
            {
                foreach (string sectionName in sectionNames)
                {
                    newText = SelectedSections[sectionName].GetString(column.Name);

                    if (newText != column.Name)
                    {
                        column.Text = newText;
                        break;
                    }
                }
            }
        }
    }
}
