/*
 * Maps the errors found on pages to a SQLite Error table and back. CreateStructure builds that
 * table and seeds two id/name lookup tables, whose integers are the ones stored in Error.Type and
 * Error.Group. AddByVersion and DeleteByVersion run on a command the caller supplies, so the
 * caller owns the connection and any transaction. The load and count methods instead open the
 * shared Database.Connection themselves and close it when done, so they expect it closed on entry.
 * Loaded rows become Error objects attached to Page objects that must already be in memory with
 * their ids set.
 */
using System;
using System.Data.SQLite;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using System.Collections.Generic;

namespace AutoMagicTest.ProjectDatabase
{
    using Error = AutoMagicTest.Core.Error;

    /// <summary>
    /// Every method reaches error rows through their PageId, either directly or through a join with
    /// the Page table on its VersionId.
    /// </summary>
    public class ErrorTable : Table, ITable
    {
        public ErrorTable(Database database)
            : base(database) { }

        public override string GetName()
        {
            return "Error";
        }

        public void CreateStructure(SQLiteCommand command)
        {
            // 'Group' is quoted because GROUP is an SQL keyword. Line and LinePosition may be NULL
            // and are read back as 0. None of the inserts below set IsNotError, so new rows take
            // its default of 0.
            command.CommandText = @"CREATE TABLE Error (
                                        Id           INTEGER     PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        PageId       INTEGER     NOT NULL,
                                        Type         INTEGER (1) NOT NULL,
                                        'Group'      INTEGER (1) NOT NULL,
                                        Line         INTEGER,
                                        LinePosition INTEGER,
                                        Content1     VARCHAR(255),
                                        Content2     VARCHAR(255),
                                        Content3     VARCHAR(255),
                                        Content4     VARCHAR(255),
                                        IsNotError   BOOLEAN     NOT NULL DEFAULT (0)
                                      );";
            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE ErrotType (
                                        Id   INTEGER (1)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
            command.ExecuteNonQuery();

            // Ids 1 to 6 and 101 to 115 form two separate ranges. LoadFilteredByPageList refers to
            // 3 to 6 by number, so renumbering here changes what that filter hides.
            command.CommandText = @"INSERT INTO ErrotType (Id, Name) VALUES
                                        (1, 'LinkToErrorPage'),
                                        (2, 'EmptyLink'),
                                        (3, 'TagNotClosed'),
                                        (4, 'TagNotOpened'),
                                        (5, 'EndTagInvalidHere'),
                                        (6, 'CharsetMismatch'),
                                        (101, 'TitleNotExists'),
                                        (102, 'TitleToManyCharacters'),
                                        (103, 'TitleToManyWords'),
                                        (104, 'DescriptionNotExists'),
                                        (105, 'DescriptionToManyCharacters'),
                                        (106, 'DescriptionToManyWords'),
                                        (107, 'UrlToManyCharacters'),
                                        (108, 'UrlIsNotNice'),
                                        (109, 'ToManyExternalLinks'),
                                        (110, 'UseFrame'),
                                        (111, 'NotUseH1Tag'),
                                        (112, 'ATagsNoTitle'),
                                        (113, 'ImgTagsNoTitle'),
                                        (114, 'ImgTagsNoAlt'),
                                        (115, 'BrokenLinksExists');";
            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE ErrorGroup (
                                        Id   INTEGER (1)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
            command.ExecuteNonQuery();

            // These ids are the values stored in Error.'Group' and compared against the errorGroup
            // argument of the first loader.
            command.CommandText = @"INSERT INTO ErrorGroup (Id, Name) VALUES
                                        (1, 'Main'),
                                        (2, 'SEO');";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the errors of one group for the pages of a version and appends each one to its
        /// page's Errors list. Pages are matched from the given list, not from version.Pages, so it
        /// can fill a separate or partial set of Page objects.
        /// </summary>
        public void LoadAllByVersion (Core.Version version, List<Page> pages, ErrorGroup errorGroup)
        {
            Database.Connection.Open();
            // This sentinel holds Id 0, so the first row with any other PageId triggers the lookup
            // below.
            Page currentPage = new Page(version) { Id = 0 };

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // Sorting by PageId keeps each page's rows together, so the lookup below runs once
                // per page. For example, rows with PageIds 5, 5, 7 call Find twice, not three
                // times.
                command.CommandText = @"SELECT e.Type, e.'Group', e.Line, e.LinePosition, e.Content1, e.Content2, e.Content3, e.Content4, e.PageId
                                            FROM Error AS e 
                                            INNER JOIN Page AS p ON p.Id = e.PageId
                                            WHERE p.VersionId = @VersionId AND e.[Group] = @ErrorGroup
                                            ORDER BY e.PageId";
                command.Parameters.AddWithValue("VersionId", version.Id);
                // The enum is bound as its integer so that it compares with the stored Group
                // column.
                command.Parameters.AddWithValue("ErrorGroup", (int) errorGroup);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int pageId = reader.GetInt32(8);

                        if (currentPage.Id != pageId)
                        {
                            // Find scans the list linearly. Its result becomes the cached page for
                            // the following rows with the same id.
                            currentPage = pages.Find(page => page.Id == pageId);
                        }

                        Error errorCandidate = new Error(currentPage);
                        errorCandidate.Type = (ErrorType) reader.GetInt32(0);
                        errorCandidate.Group = (ErrorGroup) reader.GetInt32(1);
                        // A NULL Line or LinePosition loads as 0. After a load and a later
                        // AddByVersion, the column therefore holds 0 rather than NULL.
                        errorCandidate.Line = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                        errorCandidate.LinePosition = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);
                        errorCandidate.Content1 = reader.GetString(4);
                        errorCandidate.Content2 = reader.GetString(5);
                        errorCandidate.Content3 = reader.GetString(6);
                        errorCandidate.Content4 = reader.GetString(7);

                        currentPage.Errors.Add(errorCandidate);
                    }
                }
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Loads errors of every group for all pages in version.Pages. It then appends each page
        /// holding at least one error to version.ErrorPages, the list that AddByVersion and
        /// DeleteByVersion iterate.
        /// </summary>
        public void LoadAllByVersion(Core.Version version)
        {
            Database.Connection.Open();
            Page currentPage = new Page(version) { Id = 0 };

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                command.CommandText = @"SELECT e.Type, e.'Group', e.Line, e.LinePosition, e.Content1, e.Content2, e.Content3, e.Content4, e.PageId
                                            FROM Error AS e 
                                            INNER JOIN Page AS p ON p.Id = e.PageId
                                            WHERE p.VersionId = @VersionId
                                            ORDER BY e.PageId";
                command.Parameters.AddWithValue("VersionId", version.Id);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int pageId = reader.GetInt32(8);

                        if (currentPage.Id != pageId)
                        {
                            currentPage = version.Pages.Find(page => page.Id == pageId);
                        }

                        Error errorCandidate = new Error(currentPage);
                        errorCandidate.Type = (ErrorType) reader.GetInt32(0);
                        errorCandidate.Group = (ErrorGroup)reader.GetInt32(1);
                        errorCandidate.Line = reader.IsDBNull(2) ? 0 : reader.GetInt32(2);
                        errorCandidate.LinePosition = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);
                        errorCandidate.Content1 = reader.GetString(4);
                        errorCandidate.Content2 = reader.GetString(5);
                        errorCandidate.Content3 = reader.GetString(6);
                        errorCandidate.Content4 = reader.GetString(7);

                        currentPage.Errors.Add(errorCandidate);
                    }
                }
            }

            // This runs after the reader finishes, so a page is added once however many errors it
            // has. Errors already in a page's list before this call also count toward the check.
            foreach (Page page in version.Pages)
            {
                if (page.Errors.Count > 0)
                    version.ErrorPages.Add(page);
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Wraps the page in a one-element list so that a single page goes through the same
        /// filtering path.
        /// </summary>
        public void LoadFilteredByPage(Page page, VersionsComparer versionsComparer)
        {
            List<Page> pages = new List<Page>();
            pages.Add(page);

            LoadFilteredByPageList(pages, versionsComparer);
        }

        /// <summary>
        /// Issues one query per page instead of a join and appends the matching errors to that
        /// page's Errors list. What is left out depends on the two flags of versionsComparer.
        /// </summary>
        public void LoadFilteredByPageList(List<Page> pages, VersionsComparer versionsComparer)
        {
            Database.Connection.Open();

            foreach (Page page in pages)
            {
                using (SQLiteCommand command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Type, [Group], Line, LinePosition, Content1, Content2, Content3, Content4 FROM Error WHERE PageId = @PageId";
                    command.Parameters.AddWithValue("PageId", page.Id);

                    // Types 3 to 6 are the seeded TagNotClosed through CharsetMismatch entries.
                    // They are left out when HTML errors are not compared.
                    if (!versionsComparer.CompareHtmlErrors)
                        command.CommandText += " AND Type NOT IN(3,4,5,6)";

                    // This clause also leaves out rows whose Content4 is NULL, since != is not
                    // true against NULL.
                    if (!versionsComparer.CompareExternalPageErrors)
                        command.CommandText += " AND Content4 != 'EXTERNAL_PAGE'";

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Error newError = new Error(page)
                            {
                                Type = (ErrorType) reader.GetInt32(0),
                                Group = (ErrorGroup) reader.GetInt32(1),
                                Line = reader.IsDBNull(2) ? 0 : reader.GetInt32(2),
                                LinePosition = reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
                                Content1 = reader.GetString(4),
                                Content2 = reader.GetString(5),
                                Content3 = reader.GetString(6),
                                Content4 = reader.GetString(7)
                            };

                            page.Errors.Add(newError);
                        }
                    }
                }
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Writes one row per error of each page in version.ErrorPages, using the caller's command.
        /// Pages missing from ErrorPages are not written even if their Errors list is filled, and
        /// each page's Id must already be set.
        /// </summary>
        public void AddByVersion(SQLiteCommand command, Core.Version version)
        {
            foreach (Page page in version.ErrorPages)
            {
                foreach (Error error in page.Errors)
                {
                    command.CommandText = @"INSERT INTO Error (PageId, Type, 'Group', Line, LinePosition, Content1, Content2, Content3, Content4) 
                                                VALUES (@PageId, @Type, @Group, @Line, @LinePosition, @Content1, @Content2, @Content3, @Content4);";
                    command.Parameters.AddWithValue("PageId", page.Id);
                    command.Parameters.AddWithValue("Type", (int) error.Type);
                    command.Parameters.AddWithValue("Group", (int)error.Group);
                    command.Parameters.AddWithValue("Line", error.Line);
                    command.Parameters.AddWithValue("LinePosition", error.LinePosition);
                    command.Parameters.AddWithValue("Content1", error.Content1);
                    command.Parameters.AddWithValue("Content2", error.Content2);
                    command.Parameters.AddWithValue("Content3", error.Content3);
                    command.Parameters.AddWithValue("Content4", error.Content4);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Removes stored errors only for pages listed in version.ErrorPages. That list has to be
        /// built, for example by the version-wide loader, before this is called.
        /// </summary>
        public void DeleteByVersion(SQLiteCommand command, Core.Version version)
        {
            foreach (Page page in version.ErrorPages)
            {
                command.CommandText = "DELETE FROM Error WHERE PageId = @PageId;";
                command.Parameters.AddWithValue("PageId", page.Id);
                command.ExecuteNonQuery();
            }
        }

        public long CountAllByVersion(Core.Version version)
        {
            Database.Connection.Open();
            long result;

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // DISTINCT on the primary key counts each error row once across the join.
                command.CommandText = @"SELECT COUNT(DISTINCT e.Id) 
                                        FROM Error AS e 
                                        INNER JOIN Page AS p ON p.Id = e.PageId
                                        WHERE p.VersionId = @VersionId";
                command.Parameters.AddWithValue("VersionId", version.Id);

                // Any failure of the scalar query or of the cast to long yields 0 instead of an
                // exception, and the connection is still closed afterwards.
                try
                {
                    result = (long) command.ExecuteScalar();
                }
                catch (Exception)
                {
                    result = 0;
                }
            }
            Database.Connection.Close();

            return result;
        }
    }
}
