/*
 * Checks that formatting a random-item property whose minimum equals its maximum reads only keys
 * the language plug-in holds. The "General" section's resource manager is taken out by reflection
 * and wrapped in a recorder. The wrapper goes into the shared SelectedSections dictionary for one
 * formatting call, and a finally block puts the original section back. Each recorded key is then
 * looked up against the unwrapped manager.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms.Data;
using Xunit;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// The texts the property lists show (version window, PropertySetForm) are read under keys
    /// the language plug-in holds.
    /// </summary>
    public class PropertyTextTests
    {
        /// <summary>Passes every look-up on to the plug-in's resources and notes the key.</summary>
        private sealed class RecordingResources : ResourceManager
        {
            private readonly ResourceManager _inner;
            /// <summary>
            /// Every name asked for, in call order, duplicates kept; the test reads it once the
            /// call is over.
            /// </summary>
            public readonly List<string> Keys = new List<string>();

            public RecordingResources(ResourceManager inner)
            {
                _inner = inner;
            }

            public override string GetString(string name)
            {
                Keys.Add(name);
                return _inner.GetString(name);
            }

            public override string GetString(string name, CultureInfo culture)
            {
                Keys.Add(name);
                return _inner.GetString(name, culture);
            }
        }

        public PropertyTextTests()
        {
            // Loads the plug-in so SelectedSections holds the "General" section replaced below.
            TestForms.LoadLanguage();
        }

        [Fact]
        public void RandomItemPropertyWithAFixedNumberReadsKeysThePlugInHolds()
        {
            Dictionary<string, LanguageSection> sections = LanguageManager.Instance.SelectedSections;
            LanguageSection general = sections["General"];
            // The manager lives in a private field; if it is renamed, GetField returns null and
            // the test fails here with a NullReferenceException.
            var inner = (ResourceManager) typeof(LanguageSection).GetField("_resourceManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(general);
            var recording = new RecordingResources(inner);
            sections["General"] = new LanguageSection(recording, general.Code);
            try
            {
                Helper.GetNicePropertyValue(new RandomItemProperty(new PropertySet(null)) { MinItems = 2, MaxItems = 2 });
            }
            finally
            {
                // Put back even on failure, as LanguageManager.Instance is shared by the other
                // tests.
                sections["General"] = general;
            }

            Assert.Contains(recording.Keys, x => x.StartsWith("textPositions"));
            // ResourceManager.GetString returns null for a missing key, so a text read under a key
            // the plug-in lacks fails here.
            Assert.All(recording.Keys, x => Assert.NotNull(inner.GetString(x)));
        }
    }
}
