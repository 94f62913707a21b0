/*
 * Exercises the helpers in AutoMagicTest.Custom one at a time: plural choice and key fallback in
 * LanguageSection, one-time structure creation in Database, and colours and tooltips from
 * ErrorManager validation. It also covers RSA encryption and signing, random value generation, the
 * machine identifier, window flashing, exception logging and URL checks. The tests share state
 * only through static fields. The database test resets the TestDatabase counters first, and the
 * log test points Log.FileName at a new temp file. Several tests touch the file system, and one
 * creates a real window handle.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AutoMagicTest.Custom;
using Xunit;

namespace Libraries.Tests
{
    public class CustomTests
    {
        /// <summary>
        /// Builds a section over the test assembly's embedded Texts resources; the pl and en tests
        /// show that the code decides which plural rule GetPluralString applies.
        /// </summary>
        private static LanguageSection Section(string code)
        {
            return new LanguageSection(new ResourceManager("Libraries.Tests.Texts", typeof(CustomTests).Assembly), code);
        }

        [Fact]
        public void LanguageSectionPicksPolishPluralForms()
        {
            LanguageSection pl = Section("pl");

            // Polish rule traced by these cases: 1 takes the singular; 22 ends in 2 outside 12–14,
            // so it takes the few form; 12 is in the teens and 25 ends in 5, so both take the many
            // form.
            Assert.Equal("1 plik", pl.GetPluralString("textFiles", 1));
            Assert.Equal("22 pliki", pl.GetPluralString("textFiles", 22));
            Assert.Equal("12 plików", pl.GetPluralString("textFiles", 12));
            Assert.Equal("25 plików", pl.GetPluralString("textFiles", 25));
        }

        [Fact]
        public void LanguageSectionPicksRussianPluralForms()
        {
            // The returned number is the form index: 21 ends in 1 but not 11, giving 1; 3 ends in
            // 2–4, giving 2; 12 and 5 fall to 0.
            Assert.Equal(1, LanguageSection.GetPluralNumber("ru", 21));
            Assert.Equal(2, LanguageSection.GetPluralNumber("ru", 3));
            Assert.Equal(0, LanguageSection.GetPluralNumber("ru", 12));
            Assert.Equal(0, LanguageSection.GetPluralNumber("ru", 5));
        }

        [Fact]
        public void LanguageSectionUsesTwoFormsForOtherLanguagesAndFallsBackToTheKey()
        {
            LanguageSection en = Section("en");

            // With a two-form language, 5 gets the second form of the same textFiles resource;
            // reusing the Polish text is fine because only the chosen form index is being checked.
            Assert.Equal("1 plik", en.GetPluralString("textFiles", 1));
            Assert.Equal("5 pliki", en.GetPluralString("textFiles", 5));
            // A key with no resource returns the key itself rather than null or an exception.
            Assert.Equal("textMissing", en.GetString("textMissing"));
        }

        /// <summary>
        /// Counts CreateStructure calls in a static field so the test can see whether a second
        /// instance on the same path rebuilt the database; Result lets the test force a failure.
        /// </summary>
        private class TestDatabase : Database
        {
            public static int Created;
            public static bool Result = true;

            public TestDatabase(string path) : base(path)
            {
            }

            protected override bool CreateStructure()
            {
                Created++;
                if (!Result)
                {
                    return false;
                }

                _connection.Open();
                using (SQLiteCommand command = _connection.CreateCommand())
                {
                    command.CommandText = "CREATE TABLE Item (Id INTEGER PRIMARY KEY, Name TEXT);";
                    command.ExecuteNonQuery();
                    // Seeds two rows, giving Count a known total of 2.
                    command.CommandText = "INSERT INTO Item (Name) VALUES ('a'), ('b');";
                    command.ExecuteNonQuery();
                }
                _connection.Close();
                return true;
            }
        }

        [Fact]
        public void DatabaseCreatesItsStructureOnceAndRefusesAFailedOne()
        {
            // A new temp path guarantees the first constructor finds no file and creates the
            // structure.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            TestDatabase.Created = 0;
            TestDatabase.Result = true;

            using (TestDatabase database = new TestDatabase(path))
            {
                Assert.Equal(2, database.Count("Item", string.Empty, string.Empty));
                // The named parameter in the where clause is bound by the trailing
                // SQLiteParameter; only row 'b' matches, so the count is 1.
                Assert.Equal(1, database.Count("Item", "Name = @name", string.Empty, new SQLiteParameter("@name", "b")));
            }
            // Reopening the same path must reuse the file: Created stays 1 and the two seeded rows
            // are still counted.
            using (TestDatabase database = new TestDatabase(path))
            {
                Assert.Equal(2, database.Count("Item", string.Empty, string.Empty));
            }
            Assert.Equal(1, TestDatabase.Created);

            TestDatabase.Result = false;
            // On a new path with Result false, creation reports failure and the constructor is
            // expected to throw; Assert.Throws demands exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => new TestDatabase(path + ".failed"));
        }

        [Fact]
        public void ErrorFieldIsColouredAndRestoredByValidation()
        {
            ErrorManager manager = new ErrorManager();
            TextBox input = new TextBox { BackColor = Color.White };
            Label label = new Label { ForeColor = Color.Black };
            // Linking input and label to manager is what lets manager.Validate below reach this
            // error's handlers.
            Error error = new Error(manager, input, label);
            ErrorValidatedArgs validated = null;

            error.Validating += args =>
            {
                // Leaving args untouched counts as valid, as the second Validate shows once Text
                // is set.
                if (input.Text.Length == 0)
                {
                    args.IsValid = false;
                    args.Message = "empty";
                }
            };
            error.Validated += args => validated = args;

            // A failed pass paints the input background and label text in the manager's error
            // colours and puts the message in the label's tooltip.
            Assert.False(manager.Validate());
            Assert.Equal(manager.ErrorBackColor, input.BackColor);
            Assert.Equal(manager.ErrorForeColor, label.ForeColor);
            Assert.Equal("empty", manager.ToolTip.GetToolTip(label));
            Assert.False(validated.IsValid);

            input.Text = "x";
            Assert.True(manager.Validate());
            // A successful pass restores the colours set before validation, not system defaults.
            Assert.Equal(Color.White, input.BackColor);
            Assert.Equal(Color.Black, label.ForeColor);
            Assert.True(validated.IsValid);
        }

        [Fact]
        public void RsaEncryptsSignsAndVerifiesWithGivenKeys()
        {
            RSACryptography generated = new RSACryptography();
            // Both instances come from the generated pair, one holding only the public key and one
            // the private key, so data can cross between them.
            RSACryptography publicOnly = new RSACryptography(generated.PublicKey);
            RSACryptography privateKey = new RSACryptography(generated.PrivateKey);

            Assert.Equal("tajne", privateKey.Decrypt(publicOnly.Encrypt("tajne")));
            Assert.True(publicOnly.Verify("dane", generated.Sign("dane")));
            Assert.False(publicOnly.Verify("inne", generated.Sign("dane")));
            // Decrypting and signing need the private key, so the public-only instance must throw
            // for both.
            Assert.Throws<Exception>(() => publicOnly.Decrypt(generated.Encrypt("x")));
            Assert.Throws<Exception>(() => publicOnly.Sign("x"));
        }

        [Fact]
        public void ValueGeneratorKeepsLengthsAndGroups()
        {
            // The expectations show that lengths 0,0 give 16 characters, a range above 255 is
            // clamped to 255, and min 9 above max 4 gives 4; the last flag with "#" yields digits
            // plus "#", and the middle flag alone yields capitals.
            Assert.Equal(16, ValueGenerator.GetString(0, 0, true, false, false, string.Empty).Length);
            Assert.Equal(255, ValueGenerator.GetString(300, 400, true, false, false, string.Empty).Length);
            Assert.Equal(4, ValueGenerator.GetString(9, 4, true, false, false, string.Empty).Length);
            Assert.Matches("^[0-9#]{5,8}$", ValueGenerator.GetString(5, 8, false, false, true, "#"));
            Assert.Matches("^[A-Z]+$", ValueGenerator.GetString(30, 30, false, true, false, string.Empty));
            Assert.Equal(3, ValueGenerator.GetIntegerList(3, 3).Count);
        }

        [Fact]
        public void ComputerUidIsFortyHexDigitsInGroups()
        {
            // Get(true) gives the bare 40 hex digits and Get(false) the same digits split by
            // dashes into ten groups of four.
            string plain = ComputerUID.Get(true);
            string grouped = ComputerUID.Get(false);

            Assert.Matches("^[0-9A-F]{40}$", plain);
            Assert.Matches("^([0-9A-F]{4}-){9}[0-9A-F]{4}$", grouped);
            Assert.Equal(plain, grouped.Replace("-", string.Empty));
        }

        [Fact]
        public void FlashWindowCallsReachTheWindowManager()
        {
            using (Form form = new Form())
            {
                // Nothing is asserted; the test passes as long as these calls on a real window
                // handle do not throw.
                FlashWindow.Flash(form.Handle);
                FlashWindow.FlashForTime(form.Handle, 3);
                FlashWindow.StopFlashing(form.Handle);
            }
        }

        [Fact]
        public void LogAppendsExceptionsToItsFile()
        {
            // Log.FileName is static, and a new temp file keeps earlier output out of the check.
            Log.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

            Log.Write(new InvalidOperationException("first"));
            Log.Write(new ArgumentException("second"));

            string text = File.ReadAllText(Log.FileName);
            // Each entry is expected to hold the exception's type name followed by its message.
            Assert.Contains("InvalidOperationException: first", text);
            Assert.Contains("ArgumentException: second", text);
        }

        [Fact]
        public void ValidatorAcceptsOnlyHttpAddressesAndUrlPhrases()
        {
            // Only http and https addresses with a scheme pass; a URL phrase may hold a path and
            // query but not a space or empty text.
            Assert.True(Validator.IsValidUrl("http://127.0.0.1:8080/a?b=c"));
            Assert.True(Validator.IsValidUrl("https://example.com"));
            Assert.False(Validator.IsValidUrl("ftp://example.com"));
            Assert.False(Validator.IsValidUrl("example.com"));
            Assert.True(Validator.IsValidUrlPhrase("produkty/lista.php?id=1"));
            Assert.False(Validator.IsValidUrlPhrase("dwa słowa"));
            Assert.False(Validator.IsValidUrlPhrase(string.Empty));
        }
    }
}
