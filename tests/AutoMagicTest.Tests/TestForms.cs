using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AutoMagicTest.Custom;

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// What the window tests share: the language plug-in from the output folder, and a window's
    /// private fields and handlers reached by name (test files import it with using static).
    /// </summary>
    public static class TestForms
    {
        public static void LoadLanguage()
        {
            if (LanguageManager.Instance.SelectedFile == null)
            {
                LanguageManager.Instance.LoadFilesFromPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../bin/languages"), "Language", "AutoMagicTest");
                LanguageManager.Instance.SelectFile(LanguageManager.Instance.Files[0]);
            }
        }

        public static T Get<T>(object form, string name)
        {
            return (T) form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Press(Form form, string handler, EventArgs args = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, args ?? EventArgs.Empty });
        }

        public static object Call(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }
    }
}
