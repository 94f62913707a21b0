using System;
using System.IO;
using AutoMagicTest;
using AutoMagicTest.Custom;
using Xunit;

// Settings and Helper are static: the tests of this assembly run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoMagicTest.Tests
{
    /// <summary>
    /// A temporary program folder for the tests: the log file, Settings.Init and a fresh projects
    /// folder per test.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string ApplicationPath;

        static TestEnvironment()
        {
            ApplicationPath = Path.Combine(Path.GetTempPath(), "amt-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ApplicationPath);
            Log.FileName = Path.Combine(ApplicationPath, "log.txt");
            Settings.Init(ApplicationPath);
        }

        /// <summary>
        /// Points Settings.ProjectDatabasesPath at a new empty folder and returns it.
        /// </summary>
        public static string NewProjectsFolder()
        {
            string path = Path.Combine(ApplicationPath, Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(path);
            Settings.ProjectDatabasesPath = path;
            return path;
        }
    }
}
