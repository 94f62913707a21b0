/*
 * Describes one language assembly loaded from a file. The constructor reads its code, name and
 * destiny by calling an exported Language.Config type through dynamic binding. LoadSections later
 * turns each embedded resource into a LanguageSection, keyed by name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace AutoMagicTest.Custom
{
    public class LanguageFile
    {
        public Dictionary<string, LanguageSection> Sections { get; private set; }

        public string Code { get; private set; }

        public string Name { get; private set; }

        public string Destiny { get; private set; }

        public string FileName { get; private set; }

        public LanguageFile(string fileName)
        {
            Sections = new Dictionary<string, LanguageSection>();
            FileName = fileName;
            Code = string.Empty;
            Assembly assembly = Assembly.LoadFile(fileName);

            // If no exported type is named Language.Config, Code stays empty and Name and Destiny
            // stay null.
            foreach (Type type in assembly.GetExportedTypes())
            {
                if (type.FullName == "Language.Config")
                {
                    dynamic language = Activator.CreateInstance(type);
                    Code = language.GetCode();
                    Name = language.GetName();
                    Destiny = language.GetDestiny();

                    break;
                }
            }
        }

        public void LoadSections()
        {
            Assembly assembly;
            string name;
            string[] array;

            // Runs only while no sections are held, so repeated calls do nothing. LanguageManager
            // clears the dictionary when another file is selected.
            if (Sections.Count == 0)
            {
                assembly = Assembly.LoadFile(FileName);

                foreach (string item in assembly.GetManifestResourceNames())
                {
                    // The second-to-last dot segment is the section name, so
                    // "Language.Main.resources" gives "Main" and the base name "Language.Main".
                    // Two resources that end in the same segment make Add throw.
                    array = item.Split('.');
                    name = array[array.Length - 2];

                    Sections.Add(name, new LanguageSection(new ResourceManager("Language." + name, assembly), Code));
                }
            }
        }
    }
}
