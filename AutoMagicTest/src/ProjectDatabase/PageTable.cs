/*
 * Stores the pages of a crawled version in SQLite and reads them back, either as a flat list or as
 * a parent-child tree, chosen by version.Config.ReduceMemoryRequirements. A Page row holds request
 * data, a review status and comment, and a set of boolean rule flags, while the page's query
 * parameters live in a separate PageParameter table keyed by the page Id. Write methods receive a
 * SQLiteCommand from the caller and reuse it for every statement. Read methods open and close
 * Database.Connection themselves, and nested helpers such as LoadParameters and LoadChildren must
 * run while it is open. Every insert path stores the new database Id on the Page at once, so its
 * parameters and child rows can refer to it. Comparison helpers return filtered Ids, rebuild pages
 * from Ids or find the stored page matching a given one, then pass pages on to the link, version
 * and error tables.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using AutoMagicTest.Custom;
using AutoMagicTest.ProjectDatabase;
using AutoMagicTest.Core;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.ProjectDatabase
{
    /// <summary>
    /// Table access for pages; links, forms and errors for the same pages are reached through the
    /// other tables on this.Database.
    /// </summary>
    public class PageTable : Table, ITable
    {
        /// <summary>
        /// Only forwards the database to the Table base; everything used later comes through its
        /// Database member.
        /// </summary>
        public PageTable(Database database) : base(database)
        {
        }

        /// <summary>
        /// Returns the name of the main table; the PageParameter and PageStatus tables created
        /// alongside it have no name getter here.
        /// </summary>
        public override string GetName()
        {
            return "Page";
        }

        /// <summary>
        /// Creates three tables and seeds one of them on a command supplied by the caller, so the
        /// caller's connection must already be open. Each statement is executed before CommandText
        /// is replaced, since one command carries them one at a time. Every rule flag defaults to
        /// 1, and Status defaults to 1, the 'None' row seeded below.
        /// </summary>
        public void CreateStructure(SQLiteCommand command)
        {
            command.CommandText = @"CREATE TABLE Page (
                                    Id                      INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                    VersionId               INTEGER       NOT NULL,
                                    PageId                  INTEGER,
                                    Title                   VARCHAR (255),
                                    Url                     VARCHAR (255) NOT NULL,
                                    Method                  VARCHAR (4)   NOT NULL,
                                    HttpCode                INTEGER (3)   NOT NULL,
                                    Size                    INTEGER       NOT NULL,
                                    Status                  INTEGER (1)   DEFAULT (1),
                                    Comment                 VARCHAR (255),
                                    IgnoreParameters        BOOLEAN       NOT NULL       DEFAULT (1),
                                    TitleExists             BOOLEAN       NOT NULL       DEFAULT (1),
                                    TitleCharacters         BOOLEAN       NOT NULL       DEFAULT (1),
                                    TitleWords              BOOLEAN       NOT NULL       DEFAULT (1),
                                    DescriptionExists       BOOLEAN       NOT NULL       DEFAULT (1),
                                    DescriptionCharacters   BOOLEAN       NOT NULL       DEFAULT (1),
                                    DescriptionWords        BOOLEAN       NOT NULL       DEFAULT (1),
                                    UrlCharacters           BOOLEAN       NOT NULL       DEFAULT (1),
                                    UrlIsNice               BOOLEAN       NOT NULL       DEFAULT (1),
                                    ExternalLinksAmount     BOOLEAN       NOT NULL       DEFAULT (1),
                                    NotUseFrame             BOOLEAN       NOT NULL       DEFAULT (1),
                                    UseH1Tag                BOOLEAN       NOT NULL       DEFAULT (1),
                                    ATagsHaveTitle          BOOLEAN       NOT NULL       DEFAULT (1),
                                    ImgTagsHaveTitle        BOOLEAN       NOT NULL       DEFAULT (1),
                                    ImgTagsHaveAlt          BOOLEAN       NOT NULL       DEFAULT (1),
                                    NoBrokenLinks           BOOLEAN       NOT NULL       DEFAULT (1) 
                                  );";
            command.ExecuteNonQuery();

            // PageParameter refers to Page.Id through PageId with no foreign key declared, so
            // nothing removes its rows when a Page row goes; DeleteByVersion deletes them
            // explicitly.
            command.CommandText = @"CREATE TABLE PageParameter (
                                    Id     INTEGER       PRIMARY KEY NOT NULL,
                                    PageId INTEGER       NOT NULL,
                                    Name   VARCHAR (255),
                                    Value  VARCHAR (255) 
                                  );";
            command.ExecuteNonQuery();

            // WITHOUT ROWID makes Id itself the storage key of this small lookup table.
            command.CommandText = @"CREATE TABLE PageStatus (
                                    Id   INTEGER (1)  PRIMARY KEY NOT NULL,
                                    Name VARCHAR (20) NOT NULL
                                  ) WITHOUT ROWID;";
            command.ExecuteNonQuery();

            // Seeds the status names for Ids 1 to 4. Page.Status stores these integers and the
            // readers below cast them back with (PageStatus), so the enum values have to keep
            // matching these Ids.
            command.CommandText = @"INSERT INTO PageStatus (Id, Name) VALUES
                                    (1, 'None'),
                                    (2, 'Pass'),
                                    (3, 'Fail'),
                                    (4, 'Restriction');";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces the contents of version.Pages with the stored pages of this version and loads
        /// their parameters, all within one opening of the shared connection. With
        /// ReduceMemoryRequirements every row of the version is read into a flat list. Otherwise
        /// only a root row (PageId IS NULL) is read, and LoadChildren walks down from it, also
        /// adding each descendant to version.Pages. Both paths end with every loaded page in that
        /// list before parameters are attached.
        /// </summary>
        public void LoadAllByVersion(Version version)
        {
            // The connection opened here stays open until the end of the method, because
            // LoadChildren and LoadParametersByList create commands on it without opening it.
            Database.Connection.Open();
            // Clearing first keeps repeated loads from duplicating pages in the list.
            version.Pages.Clear();
            Page page;

            if (version.Config.ReduceMemoryRequirements)
            {
                using (var command = this.Database.Connection.CreateCommand())
                {
                    command.CommandText = @"SELECT Id, Title, Url, Method, HttpCode, Size, Status, Comment,
                                            TitleExists, TitleCharacters, TitleWords,
                                            DescriptionExists, DescriptionCharacters, DescriptionWords,
                                            UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame,
                                            UseH1Tag, ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks
                                            FROM Page WHERE VersionId = @VersionId;";
                    // The column order of the SELECT fixes the ordinals used below: 0 is Id, 1 to
                    // 7 are Title through Comment, and 8 to 22 are the rule flags in the order of
                    // the SEORule assignments.
                    command.Parameters.AddWithValue("VersionId", version.Id);

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Title is the only column checked for NULL here and becomes
                            // string.Empty in that case; the other text columns are read directly.
                            page = new Page(version);
                            page.Id = reader.GetInt32(0);
                            page.Title = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            page.Url = reader.GetString(2);
                            page.Method = reader.GetString(3);
                            page.HttpCode = reader.GetInt32(4);
                            page.Size = reader.GetInt32(5);
                            // The stored integer is cast straight to the enum with no range check,
                            // so a stored 2 becomes (PageStatus)2.
                            page.Status = (PageStatus)reader.GetInt32(6);
                            page.Comment = reader.GetString(7);
                            page.SEORule.TitleExists = reader.GetBoolean(8);
                            page.SEORule.TitleCharacters = reader.GetBoolean(9);
                            page.SEORule.TitleWords = reader.GetBoolean(10);
                            page.SEORule.DescriptionExists = reader.GetBoolean(11);
                            page.SEORule.DescriptionCharacters = reader.GetBoolean(12);
                            page.SEORule.DescriptionWords = reader.GetBoolean(13);
                            page.SEORule.UrlCharacters = reader.GetBoolean(14);
                            page.SEORule.UrlIsNice = reader.GetBoolean(15);
                            page.SEORule.ExternalLinksAmount = reader.GetBoolean(16);
                            page.SEORule.NotUseFrame = reader.GetBoolean(17);
                            page.SEORule.UseH1Tag = reader.GetBoolean(18);
                            page.SEORule.ATagsHaveTitle = reader.GetBoolean(19);
                            page.SEORule.ImgTagsHaveTitle = reader.GetBoolean(20);
                            page.SEORule.ImgTagsHaveAlt = reader.GetBoolean(21);
                            page.SEORule.NoBrokenLinks = reader.GetBoolean(22);

                            version.Pages.Add(page);
                        }
                    }
                }
            }
            else //pobierz jako drzewo
            {
                using (var command = this.Database.Connection.CreateCommand())
                {
                    // Only rows with a NULL PageId count as roots; AddByVersion writes the root
                    // without PageId and every descendant with its parent's Id.
                    command.CommandText = @"SELECT Id, Title, Url, Method, HttpCode, Size, Status, Comment,
                                            TitleExists, TitleCharacters, TitleWords,
                                            DescriptionExists, DescriptionCharacters, DescriptionWords,
                                            UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame,
                                            UseH1Tag, ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks
                                            FROM Page WHERE VersionId = @VersionId AND PageId IS NULL;";
                    command.Parameters.AddWithValue("VersionId", version.Id);

                    using (var reader = command.ExecuteReader())
                    {
                        // Only the first root row is used, even if several rows of the version
                        // have a NULL PageId; when there is none, RootPage is not assigned here.
                        if (reader.Read())
                        {
                            page = new Page(version);
                            page.Id = reader.GetInt32(0);
                            page.Title = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            page.Url = reader.GetString(2);
                            page.Method = reader.GetString(3);
                            page.HttpCode = reader.GetInt32(4);
                            page.Size = reader.GetInt32(5);
                            page.Status = (PageStatus)reader.GetInt32(6);
                            page.Comment = reader.GetString(7);
                            page.SEORule.TitleExists = reader.GetBoolean(8);
                            page.SEORule.TitleCharacters = reader.GetBoolean(9);
                            page.SEORule.TitleWords = reader.GetBoolean(10);
                            page.SEORule.DescriptionExists = reader.GetBoolean(11);
                            page.SEORule.DescriptionCharacters = reader.GetBoolean(12);
                            page.SEORule.DescriptionWords = reader.GetBoolean(13);
                            page.SEORule.UrlCharacters = reader.GetBoolean(14);
                            page.SEORule.UrlIsNice = reader.GetBoolean(15);
                            page.SEORule.ExternalLinksAmount = reader.GetBoolean(16);
                            page.SEORule.NotUseFrame = reader.GetBoolean(17);
                            page.SEORule.UseH1Tag = reader.GetBoolean(18);
                            page.SEORule.ATagsHaveTitle = reader.GetBoolean(19);
                            page.SEORule.ImgTagsHaveTitle = reader.GetBoolean(20);
                            page.SEORule.ImgTagsHaveAlt = reader.GetBoolean(21);
                            page.SEORule.NoBrokenLinks = reader.GetBoolean(22);

                            version.Pages.Add(page);
                            // The root is both the first entry of version.Pages and the start of
                            // the tree that SaveByVersion and AddByVersion walk.
                            version.RootPage = page;
                        }
                    }
                }

                // Called after the reader above is disposed, so the recursive queries do not run
                // while this reader is still open; a null RootPage makes LoadChildren return at
                // once.
                LoadChildren(version.RootPage);
            }

            // Parameters are loaded for every page gathered above, one query per page, before the
            // connection is closed.
            LoadParametersByList(version.Pages);
            Database.Connection.Close();
        }

        /// <summary>
        /// Inserts every page of the version as new rows on the caller's command and writes each
        /// new Id back into its Page. In flat mode each page of version.Pages is inserted with no
        /// PageId. In tree mode the root is inserted with no PageId, and AddPage inserts its
        /// descendants depth first with their parent's Id. Tree mode writes nothing when there is
        /// no RootPage.
        /// </summary>
        public void AddByVersion(SQLiteCommand command, Version version)
        {
            if (version.Config.ReduceMemoryRequirements)
            {
                foreach (Page page in version.Pages)
                {
                    command.CommandText = @"INSERT INTO Page (VersionId, Title, Url, Method, HttpCode, Size, Status, Comment, IgnoreParameters,
                                            TitleExists, TitleCharacters, TitleWords, DescriptionExists, DescriptionCharacters,
                                            DescriptionWords, UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame, UseH1Tag,
                                            ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks)
                                            VALUES (@VersionId, @Title, @Url, @Method, @HttpCode, @Size, @Status, @Comment, @IgnoreParameters,
                                            @TitleExists, @TitleCharacters, @TitleWords, @DescriptionExists, @DescriptionCharacters,
                                            @DescriptionWords, @UrlCharacters, @UrlIsNice, @ExternalLinksAmount, @NotUseFrame, @UseH1Tag,
                                            @ATagsHaveTitle, @ImgTagsHaveTitle, @ImgTagsHaveAlt, @NoBrokenLinks);";

                    command.Parameters.AddWithValue("VersionId", version.Id);
                    command.Parameters.AddWithValue("Title", page.Title);
                    command.Parameters.AddWithValue("Url", page.Url);
                    command.Parameters.AddWithValue("Method", page.Method);
                    command.Parameters.AddWithValue("HttpCode", page.HttpCode);
                    command.Parameters.AddWithValue("Size", page.Size);
                    command.Parameters.AddWithValue("Status", page.Status);
                    command.Parameters.AddWithValue("Comment", page.Comment);
                    command.Parameters.AddWithValue("IgnoreParameters", page.IgnoreParameters);
                    command.Parameters.AddWithValue("TitleExists", page.SEORule.TitleExists);
                    command.Parameters.AddWithValue("TitleCharacters", page.SEORule.TitleCharacters);
                    command.Parameters.AddWithValue("TitleWords", page.SEORule.TitleWords);
                    command.Parameters.AddWithValue("DescriptionExists", page.SEORule.DescriptionExists);
                    command.Parameters.AddWithValue("DescriptionCharacters", page.SEORule.DescriptionCharacters);
                    command.Parameters.AddWithValue("DescriptionWords", page.SEORule.DescriptionWords);
                    command.Parameters.AddWithValue("UrlCharacters", page.SEORule.UrlCharacters);
                    command.Parameters.AddWithValue("UrlIsNice", page.SEORule.UrlIsNice);
                    command.Parameters.AddWithValue("ExternalLinksAmount", page.SEORule.ExternalLinksAmount);
                    command.Parameters.AddWithValue("NotUseFrame", page.SEORule.NotUseFrame);
                    command.Parameters.AddWithValue("UseH1Tag", page.SEORule.UseH1Tag);
                    command.Parameters.AddWithValue("ATagsHaveTitle", page.SEORule.ATagsHaveTitle);
                    command.Parameters.AddWithValue("ImgTagsHaveTitle", page.SEORule.ImgTagsHaveTitle);
                    command.Parameters.AddWithValue("ImgTagsHaveAlt", page.SEORule.ImgTagsHaveAlt);
                    command.Parameters.AddWithValue("NoBrokenLinks", page.SEORule.NoBrokenLinks);
                    command.ExecuteNonQuery();

                    // The new row Id is stored on the page before AddParameters runs, because each
                    // PageParameter row is written with page.Id.
                    page.Id = this.Database.GetLastInsertedId(command);

                    AddParameters(command, page);
                }
            }
            else //zapisz jako drzewo
            {
                if (version.RootPage != null)
                {
                    // This INSERT omits PageId and leaves it NULL, which is how LoadAllByVersion
                    // later finds the root.
                    command.CommandText = @"INSERT INTO Page (VersionId, Title, Url, Method, HttpCode, Size, Status, Comment, IgnoreParameters,
                                            TitleExists, TitleCharacters, TitleWords, DescriptionExists, DescriptionCharacters,
                                            DescriptionWords, UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame, UseH1Tag,
                                            ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks)
                                            VALUES (@VersionId, @Title, @Url, @Method, @HttpCode, @Size, @Status, @Comment, @IgnoreParameters,
                                            @TitleExists, @TitleCharacters, @TitleWords, @DescriptionExists, @DescriptionCharacters,
                                            @DescriptionWords, @UrlCharacters, @UrlIsNice, @ExternalLinksAmount, @NotUseFrame, @UseH1Tag,
                                            @ATagsHaveTitle, @ImgTagsHaveTitle, @ImgTagsHaveAlt, @NoBrokenLinks);";

                    command.Parameters.AddWithValue("VersionId", version.Id);
                    command.Parameters.AddWithValue("Title", version.RootPage.Title);
                    command.Parameters.AddWithValue("Url", version.RootPage.Url);
                    command.Parameters.AddWithValue("Method", version.RootPage.Method);
                    command.Parameters.AddWithValue("HttpCode", version.RootPage.HttpCode);
                    command.Parameters.AddWithValue("Size", version.RootPage.Size);
                    command.Parameters.AddWithValue("Status", version.RootPage.Status);
                    command.Parameters.AddWithValue("Comment", version.RootPage.Comment);
                    command.Parameters.AddWithValue("IgnoreParameters", version.RootPage.IgnoreParameters);
                    command.Parameters.AddWithValue("TitleExists", version.RootPage.SEORule.TitleExists);
                    command.Parameters.AddWithValue("TitleCharacters", version.RootPage.SEORule.TitleCharacters);
                    command.Parameters.AddWithValue("TitleWords", version.RootPage.SEORule.TitleWords);
                    command.Parameters.AddWithValue("DescriptionExists", version.RootPage.SEORule.DescriptionExists);
                    command.Parameters.AddWithValue("DescriptionCharacters", version.RootPage.SEORule.DescriptionCharacters);
                    command.Parameters.AddWithValue("DescriptionWords", version.RootPage.SEORule.DescriptionWords);
                    command.Parameters.AddWithValue("UrlCharacters", version.RootPage.SEORule.UrlCharacters);
                    command.Parameters.AddWithValue("UrlIsNice", version.RootPage.SEORule.UrlIsNice);
                    command.Parameters.AddWithValue("ExternalLinksAmount", version.RootPage.SEORule.ExternalLinksAmount);
                    command.Parameters.AddWithValue("NotUseFrame", version.RootPage.SEORule.NotUseFrame);
                    command.Parameters.AddWithValue("UseH1Tag", version.RootPage.SEORule.UseH1Tag);
                    command.Parameters.AddWithValue("ATagsHaveTitle", version.RootPage.SEORule.ATagsHaveTitle);
                    command.Parameters.AddWithValue("ImgTagsHaveTitle", version.RootPage.SEORule.ImgTagsHaveTitle);
                    command.Parameters.AddWithValue("ImgTagsHaveAlt", version.RootPage.SEORule.ImgTagsHaveAlt);
                    command.Parameters.AddWithValue("NoBrokenLinks", version.RootPage.SEORule.NoBrokenLinks);
                    command.ExecuteNonQuery();

                    // The root must have its Id before its parameters and children are written,
                    // since both refer to it.
                    version.RootPage.Id = this.Database.GetLastInsertedId(command);

                    AddParameters(command, version.RootPage);

                    // Children are inserted only after the root has its Id, because AddPage reads
                    // page.Parent.Id for the PageId column.
                    foreach (Page children in version.RootPage.Children)
                    {
                        AddPage(command, children);
                    }
                }
            }
        }

        /// <summary>
        /// Writes back only Status and Comment, matching rows by the Id each page got on insert or
        /// load; other columns are not updated here. Flat mode updates each page in version.Pages.
        /// Tree mode goes through SavePage from the root down and writes nothing when there is no
        /// RootPage.
        /// </summary>
        public void SaveByVersion(SQLiteCommand command, Version version)
        {
            if (version.Config.ReduceMemoryRequirements)
            {
                foreach (Page page in version.Pages)
                {
                    // A page whose Id has no stored row updates zero rows and raises no error.
                    command.CommandText = "UPDATE Page SET Status = @Status, Comment = @Comment WHERE Id = @Id;";

                    command.Parameters.AddWithValue("Status", page.Status);
                    command.Parameters.AddWithValue("Comment", page.Comment);
                    command.Parameters.AddWithValue("Id", page.Id);
                    command.ExecuteNonQuery();
                }
            }
            else
            {
                if (version.RootPage != null)
                {
                    SavePage(command, version.RootPage);
                }
            }
        }

        /// <summary>
        /// Removes the version's pages and their parameters through the caller's command. Parameter
        /// rows are deleted by the page Ids found in version.Pages, so they are removed only for
        /// pages in that list. Page rows are deleted by VersionId in one statement.
        /// </summary>
        public void DeleteByVersion(SQLiteCommand command, Version version)
        {
            // Runs one DELETE per page in the list; an empty list deletes no parameters.
            foreach (Page page in version.Pages)
            {
                command.CommandText = "DELETE FROM PageParameter WHERE PageId = @PageId;";
                command.Parameters.AddWithValue("PageId", page.Id);
                command.ExecuteNonQuery();
            }

            // Removes every Page row of the version, root and descendants alike, whichever mode
            // wrote them.
            command.CommandText = "DELETE FROM Page WHERE VersionId = @VersionId;";
            command.Parameters.AddWithValue("VersionId", version.Id);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the Ids of the version's pages that pass the comparer's URL filters, appending
        /// conditions to the base query. It opens and closes the connection itself. When no filter
        /// is switched off, every page Id of the version is returned.
        /// </summary>
        public List<long> GetFilteredIdsByVersion(Version version, VersionsComparer versionsComparer)
        {
            List<long> ids = new List<long>();
            Database.Connection.Open();

            using (var command = this.Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id FROM Page WHERE VersionId = @VersionId";
                command.Parameters.AddWithValue("VersionId", version.Id);

                if (versionsComparer.ComparePagesWithHttpScheme == false)
                {
                    command.CommandText += @" AND Url NOT LIKE 'http://%'";
                }
                else if (versionsComparer.ComparePagesWithHttpsScheme == false)
                {
                    command.CommandText += @" AND Url NOT LIKE 'https://%'";
                }

                if (versionsComparer.ComparePagesWithSubdomain == false)
                {
                    command.CommandText += @" AND Url NOT REGEXP ('^http(s)?://[^www\.]+\.' || @Host || '\.pl.+$')";
                    // The Host parameter is added only when the clause that uses it is appended.
                    command.Parameters.AddWithValue("Host", version.Project.Host);
                }

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Ids are read as 32-bit values and widened into the long list.
                        ids.Add(reader.GetInt32(0));
                    }
                }
            }

            Database.Connection.Close();
            return ids;
        }

        /// <summary>
        /// Overload that skips links and forms; filtered errors are still loaded.
        /// </summary>
        public List<Page> GetByIds(long[] ids, Version version, VersionsComparer versionsComparer)
        {
            return GetByIds(ids, version, versionsComparer, false);
        }

        /// <summary>
        /// Rebuilds Page objects for the given row Ids, with parameters and filtered errors. With
        /// allStuff it also loads forms, plus links when ComparePageElements is set. An empty array
        /// returns an empty list without touching the database. Pages come back in the order the
        /// query returns them, which need not follow the order of ids.
        /// </summary>
        public List<Page> GetByIds(long[] ids, Version version, VersionsComparer versionsComparer, bool allStuff)
        {
            List<Page> pages = new List<Page>();

            if (ids.Length > 0)
            {
                Database.Connection.Open();

                using (var command = this.Database.Connection.CreateCommand())
                {
                    // The Ids are joined into the SQL text rather than bound as parameters; for
                    // example {3, 7} gives 'WHERE Id IN(3,7);'. An Id with no stored row is simply
                    // missing from the result.
                    command.CommandText = @"SELECT Id, Title, Url, Method, HttpCode, Size, Status, Comment, IgnoreParameters FROM Page
                                        WHERE Id IN(" + string.Join<long>(",", ids) + ");";

                    Page page;
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            page = new Page(version);
                            page.Id = reader.GetInt32(0);
                            page.Title = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            page.Url = reader.GetString(2);
                            page.Method = reader.GetString(3);
                            page.HttpCode = reader.GetInt32(4);
                            page.Size = reader.GetInt32(5);
                            page.Status = (PageStatus)reader.GetInt32(6);
                            page.Comment = reader.GetString(7);
                            // This read takes IgnoreParameters but none of the rule flags, so
                            // SEORule stays as a new Page has it.
                            page.IgnoreParameters = reader.GetBoolean(8);

                            pages.Add(page);
                        }
                    }
                }

                // Has to run before Close, because LoadParameters uses the connection without
                // opening it.
                LoadParametersByList(pages);
                Database.Connection.Close();

                // Link and form loading runs after this method has closed the connection.
                if (allStuff)
                {
                    if (versionsComparer.ComparePageElements)
                    {
                        this.Database.LinkTable.LoadByPageList(pages);
                    }

                    this.Database.VersionTable.AllocateFormsByPageList(pages);
                }

                // Errors are attached to every returned page whether or not allStuff is set,
                // filtered by the comparer.
                this.Database.ErrorTable.LoadFilteredByPageList(pages, versionsComparer);
            }

            return pages;
        }

        /// <summary>
        /// Overload that skips links and forms for the found page.
        /// </summary>
        public Page GetSimilarPageByVersion(Version version, Page page, VersionsComparer versionsComparer)
        {
            return GetSimilarPageByVersion(version, page, versionsComparer, false);
        }

        /// <summary>
        /// Looks in the given version for the stored page matching page. A match needs the same
        /// Method and exact Url and the same IgnoreParameters flag. When parameters are not
        /// ignored, it also needs the same parameter set. The first candidate that passes wins, and
        /// null is returned when none does. Only a found page gets its errors loaded, and with
        /// allStuff also its forms and, when ComparePageElements is set, its links.
        /// </summary>
        public Page GetSimilarPageByVersion(Version version, Page page, VersionsComparer versionsComparer, bool allStuff)
        {
            List<Page> pages = new List<Page>();
            Page similar = null;

            Database.Connection.Open();

            using (var command = this.Database.Connection.CreateCommand())
            {
                command.CommandText = @"SELECT Id, Title, Url, Method, HttpCode, Size, Status, Comment, IgnoreParameters FROM Page 
                                        WHERE VersionId = @VersionId AND Method = @Method AND Url = @Url;";
                command.Parameters.AddWithValue("VersionId", version.Id);
                command.Parameters.AddWithValue("Method", page.Method);
                command.Parameters.AddWithValue("Url", page.Url);

                Page item;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        item = new Page(version);
                        item.Id = reader.GetInt32(0);
                        item.Title = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                        item.Url = reader.GetString(2);
                        item.Method = reader.GetString(3);
                        item.HttpCode = reader.GetInt32(4);
                        item.Size = reader.GetInt32(5);
                        item.Status = (PageStatus)reader.GetInt32(6);
                        item.Comment = reader.GetString(7);
                        item.IgnoreParameters = reader.GetBoolean(8);

                        pages.Add(item);
                    }
                }
            }

            if (pages.Count > 0)
            {
                bool ok;
                foreach (Page databasePage in pages)
                {
                    // A candidate with a different IgnoreParameters flag is never matched, even
                    // when URL and method agree.
                    ok = databasePage.IgnoreParameters == page.IgnoreParameters;
                    if (ok)
                    {
                        // When both sides ignore parameters, method and URL alone decide the
                        // match, and no parameters are loaded for the candidate.
                        if (!databasePage.IgnoreParameters)
                        {
                            LoadParameters(databasePage);

                            // The count check together with the lookup below compares name and
                            // value pairs regardless of order: stored [a=1, b=2] matches page
                            // [b=2, a=1], but not [a=1] or [a=1, b=3].
                            ok = databasePage.Parameters.Count == page.Parameters.Count;
                            if (ok)
                            {
                                foreach (Parameter parameter in databasePage.Parameters)
                                {
                                    if (page.Parameters.Find(x => x.Name == parameter.Name && x.Value == parameter.Value) == null)
                                    {
                                        ok = false;
                                        break;
                                    }
                                }
                            }
                        }

                        if (ok)
                        {
                            similar = databasePage;
                            break;
                        }
                    }
                }
            }

            // Closed only after the loop, because LoadParameters on each candidate needs the open
            // connection.
            Database.Connection.Close();
            
            if (similar != null)
            {
                if (allStuff)
                {
                    if (versionsComparer.ComparePageElements)
                    {
                        this.Database.LinkTable.LoadByPage(similar);
                    }

                    this.Database.VersionTable.AllocateFormsByPage(similar);
                }

                // Errors, filtered by the comparer, are loaded only for the page that was found.
                this.Database.ErrorTable.LoadFilteredByPage(similar, versionsComparer);
            }

            return similar;
        }

        /// <summary>
        /// Calls LoadParameters once per page, so it issues one query per page and needs the
        /// connection already open.
        /// </summary>
        public void LoadParametersByList(List<Page> pages)
        {
            foreach (Page page in pages)
            {
                LoadParameters(page);
            }
        }

        /// <summary>
        /// Appends the page's stored name and value pairs to page.Parameters without clearing the
        /// list first, so calling it twice for the same page doubles the list. It does not open
        /// Database.Connection; the caller must have opened it.
        /// </summary>
        public void LoadParameters(Page page)
        {
            using (var command = this.Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Name, Value FROM PageParameter WHERE PageId = @PageId";
                command.Parameters.AddWithValue("PageId", page.Id);

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Both columns are read with GetString, and the query has no ORDER BY, so
                        // rows arrive in no guaranteed order.
                        page.Parameters.Add(Parameter.Create(reader.GetString(0), reader.GetString(1)));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the direct children of parent by PageId, links each one to parent and to the
        /// version's page list, and then recurses into them, so the whole subtree is loaded depth
        /// first. A null parent ends the call at once, which covers a version with no root row.
        /// </summary>
        private void LoadChildren(Page parent)
        {
            if (parent != null)
            {
                Page page;

                using (var command = this.Database.Connection.CreateCommand())
                {
                    // Children are selected by PageId only; the version filter is not repeated
                    // here.
                    command.CommandText = @"SELECT Id, Title, Url, Method, HttpCode, Size, Status, Comment,
                                            TitleExists, TitleCharacters, TitleWords,
                                            DescriptionExists, DescriptionCharacters, DescriptionWords,
                                            UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame,
                                            UseH1Tag, ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks
                                            FROM Page WHERE PageId = @PageId;";
                    command.Parameters.AddWithValue("PageId", parent.Id);

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            page = new Page(parent.Version);
                            page.Id = reader.GetInt32(0);
                            page.Title = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            page.Url = reader.GetString(2);
                            page.Method = reader.GetString(3);
                            page.HttpCode = reader.GetInt32(4);
                            page.Size = reader.GetInt32(5);
                            page.Status = (PageStatus)reader.GetInt32(6);
                            page.Comment = reader.GetString(7);
                            page.SEORule.TitleExists = reader.GetBoolean(8);
                            page.SEORule.TitleCharacters = reader.GetBoolean(9);
                            page.SEORule.TitleWords = reader.GetBoolean(10);
                            page.SEORule.DescriptionExists = reader.GetBoolean(11);
                            page.SEORule.DescriptionCharacters = reader.GetBoolean(12);
                            page.SEORule.DescriptionWords = reader.GetBoolean(13);
                            page.SEORule.UrlCharacters = reader.GetBoolean(14);
                            page.SEORule.UrlIsNice = reader.GetBoolean(15);
                            page.SEORule.ExternalLinksAmount = reader.GetBoolean(16);
                            page.SEORule.NotUseFrame = reader.GetBoolean(17);
                            page.SEORule.UseH1Tag = reader.GetBoolean(18);
                            page.SEORule.ATagsHaveTitle = reader.GetBoolean(19);
                            page.SEORule.ImgTagsHaveTitle = reader.GetBoolean(20);
                            page.SEORule.ImgTagsHaveAlt = reader.GetBoolean(21);
                            page.SEORule.NoBrokenLinks = reader.GetBoolean(22);

                            // Each child is added both to the tree through AddChild and to the
                            // flat version.Pages list, which LoadAllByVersion later walks to load
                            // parameters.
                            parent.AddChild(page);
                            parent.Version.Pages.Add(page);
                        }
                    }
                }

                // Recursion starts only after the reader and command above are disposed, so each
                // level's query finishes before the next level runs.
                foreach (Page child in parent.Children)
                {
                    LoadChildren(child);
                }
            }
        }

        /// <summary>
        /// Inserts one non-root page with its parent's Id in PageId, stores the new row Id on the
        /// page, adds its parameters and then recurses into its children. Because of this order, a
        /// parent always has its Id before any child reads page.Parent.Id.
        /// </summary>
        private void AddPage(SQLiteCommand command, Page page)
        {
            command.CommandText = @"INSERT INTO Page (VersionId, PageId, Title, Url, Method, HttpCode, Size, Status, Comment, IgnoreParameters,
                                            TitleExists, TitleCharacters, TitleWords, DescriptionExists, DescriptionCharacters,
                                            DescriptionWords, UrlCharacters, UrlIsNice, ExternalLinksAmount, NotUseFrame, UseH1Tag,
                                            ATagsHaveTitle, ImgTagsHaveTitle, ImgTagsHaveAlt, NoBrokenLinks)
                                            VALUES (@VersionId, @PageId, @Title, @Url, @Method, @HttpCode, @Size, @Status, @Comment, @IgnoreParameters,
                                            @TitleExists, @TitleCharacters, @TitleWords, @DescriptionExists, @DescriptionCharacters,
                                            @DescriptionWords, @UrlCharacters, @UrlIsNice, @ExternalLinksAmount, @NotUseFrame, @UseH1Tag,
                                            @ATagsHaveTitle, @ImgTagsHaveTitle, @ImgTagsHaveAlt, @NoBrokenLinks);";
            command.Parameters.AddWithValue("VersionId", page.Version.Id);
            // page.Parent must be set and must already have its database Id; the root is written
            // separately by AddByVersion, without PageId.
            command.Parameters.AddWithValue("PageId", page.Parent.Id);
            command.Parameters.AddWithValue("Title", page.Title);
            command.Parameters.AddWithValue("Url", page.Url);
            command.Parameters.AddWithValue("Method", page.Method);
            command.Parameters.AddWithValue("HttpCode", page.HttpCode);
            command.Parameters.AddWithValue("Size", page.Size);
            command.Parameters.AddWithValue("Status", page.Status);
            command.Parameters.AddWithValue("Comment", page.Comment);
            command.Parameters.AddWithValue("IgnoreParameters", page.IgnoreParameters);
            command.Parameters.AddWithValue("TitleExists", page.SEORule.TitleExists);
            command.Parameters.AddWithValue("TitleCharacters", page.SEORule.TitleCharacters);
            command.Parameters.AddWithValue("TitleWords", page.SEORule.TitleWords);
            command.Parameters.AddWithValue("DescriptionExists", page.SEORule.DescriptionExists);
            command.Parameters.AddWithValue("DescriptionCharacters", page.SEORule.DescriptionCharacters);
            command.Parameters.AddWithValue("DescriptionWords", page.SEORule.DescriptionWords);
            command.Parameters.AddWithValue("UrlCharacters", page.SEORule.UrlCharacters);
            command.Parameters.AddWithValue("UrlIsNice", page.SEORule.UrlIsNice);
            command.Parameters.AddWithValue("ExternalLinksAmount", page.SEORule.ExternalLinksAmount);
            command.Parameters.AddWithValue("NotUseFrame", page.SEORule.NotUseFrame);
            command.Parameters.AddWithValue("UseH1Tag", page.SEORule.UseH1Tag);
            command.Parameters.AddWithValue("ATagsHaveTitle", page.SEORule.ATagsHaveTitle);
            command.Parameters.AddWithValue("ImgTagsHaveTitle", page.SEORule.ImgTagsHaveTitle);
            command.Parameters.AddWithValue("ImgTagsHaveAlt", page.SEORule.ImgTagsHaveAlt);
            command.Parameters.AddWithValue("NoBrokenLinks", page.SEORule.NoBrokenLinks);
            command.ExecuteNonQuery();

            // The Id is needed both by AddParameters and by the children inserted next.
            page.Id = this.Database.GetLastInsertedId(command);

            AddParameters(command, page);

            // Recursion goes depth first, so a whole subtree is written before the next sibling.
            foreach (Page children in page.Children)
            {
                AddPage(command, children);
            }
        }

        /// <summary>
        /// Updates Status and Comment for a page and then for each of its descendants, depth first,
        /// using the Ids set at load or insert.
        /// </summary>
        private void SavePage(SQLiteCommand command, Page page)
        {
            command.CommandText = "UPDATE Page SET Status = @Status, Comment = @Comment WHERE Id = @Id;";

            command.Parameters.AddWithValue("Status", page.Status);
            command.Parameters.AddWithValue("Comment", page.Comment);
            command.Parameters.AddWithValue("Id", page.Id);
            command.ExecuteNonQuery();

            foreach (Page children in page.Children)
            {
                SavePage(command, children);
            }
        }

        /// <summary>
        /// Writes one PageParameter row per parameter using page.Id, so it must follow the page's
        /// own insert; a page with no parameters writes nothing.
        /// </summary>
        private void AddParameters(SQLiteCommand command, Page page)
        {
            foreach (Parameter parameter in page.Parameters)
            {
                command.CommandText = @"INSERT INTO PageParameter (PageId, Name, Value) VALUES (@PageId, @Name, @Value);";
                command.Parameters.AddWithValue("PageId", page.Id);
                command.Parameters.AddWithValue("Name", parameter.Name);
                command.Parameters.AddWithValue("Value", parameter.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the version's pages that a user has marked: those whose Status differs from None
        /// or whose Comment is not empty, each read once and with parameters loaded. Title and the
        /// rule flags are not read, so they keep the values of a new Page.
        /// </summary>
        public List<Page> GetWithoutNoneStatusOrCommentByVersion(Version version)
        {
            Database.Connection.Open();
            Page page;
            List<Page> pages = new List<Page>();

            using (var command = this.Database.Connection.CreateCommand())
            {
                // Both SELECTs list the same columns, so UNION can merge them. Comment != '' is
                // not true for a NULL comment, so a page with a NULL Comment and None status is
                // left out.
                String commandText1 = @"SELECT Id, Url, Method, HttpCode, Size, Status, Comment FROM Page WHERE VersionId = @VersionId AND Status != @Status",
                       commandText2 = @"SELECT Id, Url, Method, HttpCode, Size, Status, Comment FROM Page WHERE VersionId = @VersionId AND Comment != ''";

                // UNION drops duplicate rows, so a page with both a non-None status and a comment
                // appears once.
                command.CommandText = commandText1 + " UNION " + commandText2;
                command.Parameters.AddWithValue("VersionId", version.Id);
                command.Parameters.AddWithValue("Status", PageStatus.None);

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        page = new Page(version);
                        page.Id = reader.GetInt32(0);
                        page.Url = reader.GetString(1);
                        page.Method = reader.GetString(2);
                        page.HttpCode = reader.GetInt32(3);
                        page.Size = reader.GetInt32(4);
                        page.Status = (PageStatus)reader.GetInt32(5);
                        page.Comment = reader.GetString(6);

                        pages.Add(page);
                    }
                }
            }

            LoadParametersByList(pages);
            Database.Connection.Close();

            return pages;
        }

        /// <summary>
        /// Finds the version's pages that have at least one error in errorGroup, reading only Id,
        /// Url and Method. It then loads their parameters and passes them to ErrorTable, which
        /// loads that group's errors. version.Pages is emptied here, and the found pages are
        /// returned in a new list without being added to it.
        /// </summary>
        public List<Page> GetWithErrorsByVersion(Version version, ErrorGroup errorGroup)
        {
            Database.Connection.Open();
            version.Pages.Clear();
            Page page;
            List<Page> pages = new List<Page>();

            using (var command = this.Database.Connection.CreateCommand())
            {
                // Group is bracketed because GROUP is an SQL keyword. The INNER JOIN keeps only
                // pages that have a matching error, and GROUP BY p.Id collapses them, so a page
                // with three errors in the group is returned once.
                command.CommandText = @"SELECT p.Id, p.Url, p.Method FROM Page AS p
                                        INNER JOIN Error AS e ON e.PageId = p.Id AND e.[Group] = @ErrorGroup
                                        WHERE p.VersionId = @VersionId
                                        GROUP BY p.Id;";
                // The group is bound as its int value to compare with the stored [Group] column.
                command.Parameters.AddWithValue("ErrorGroup", (int)errorGroup);
                command.Parameters.AddWithValue("VersionId", version.Id);

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        page = new Page(version);
                        page.Id = reader.GetInt32(0);
                        page.Url = reader.GetString(1);
                        page.Method = reader.GetString(2);

                        pages.Add(page);
                    }
                }
            }

            // Parameters are loaded while the connection opened at the start is still open.
            LoadParametersByList(pages);
            Database.Connection.Close();

            // Runs after the connection is closed, receiving the version, the found pages and the
            // same error group.
            this.Database.ErrorTable.LoadAllByVersion(version, pages, errorGroup);

            return pages;
        }
    }
}
