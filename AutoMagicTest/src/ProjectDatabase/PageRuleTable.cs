/*
 * Stores page rules in SQLite and moves them between the database and a Config. White rules and
 * black rules live in separate tables, and each row is tied to a Version or, when VersionId is
 * NULL, is global to the project. CreateStructure builds the tables and seeds the type lookup, and
 * Load reads rows back, turning the stored type number into the matching rule class. Save replaces
 * the global rows, while Add and Delete insert or remove one version's rows, and the writes put
 * each rule's new database Id back onto the rule object. Callers pass in the command for writes,
 * while Load opens its own on Database.Connection.
 */
using AutoMagicTest.Core;
using AutoMagicTest.Core.PageRules;
using AutoMagicTest.Custom;
using System.Data.SQLite;

namespace AutoMagicTest.ProjectDatabase
{
    public class PageRuleTable : Table, ITable
    {
        public PageRuleTable(Database database) : base(database)
        {
        }

        /// <summary>
        /// The rows this class handles are spread over three tables (PageRuleType, WhitePageRule
        /// and BlackPageRule), none of them named by this string.
        /// </summary>
        public override string GetName()
        {
            return "PageRule";
        }

        public void CreateStructure(SQLiteCommand command)
        {
            // WITHOUT ROWID requires the explicit primary key, so Id here is a plain key rather
            // than an alias for a rowid.
            command.CommandText =
                @"CREATE TABLE PageRuleType (
                                    Id   INTEGER      PRIMARY KEY NOT NULL,
                                    Name VARCHAR (20) NOT NULL UNIQUE
                                  ) WITHOUT ROWID;";
            command.ExecuteNonQuery();

            // The seeded names match the PageRuleType members the loaders switch on, and the Type
            // columns below reference these Ids as a foreign key.
            command.CommandText =
                @"INSERT INTO PageRuleType (Id, Name) VALUES
                                        (1, 'Equal'),
                                        (2, 'SubUrl'),
                                        (3, 'Phrases'),
                                        (4, 'Pattern');";
            command.ExecuteNonQuery();

            // A NULL VersionId marks a global rule, which is the filter both Load(Project) and
            // Save rely on. NumberOfOccurrences defaults to 0 and exists only for white rules.
            command.CommandText =
                @"CREATE TABLE WhitePageRule (
                                    Id                  INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                    VersionId           INTEGER       REFERENCES Version (Id) DEFAULT NULL,
                                    Type                INTEGER       NOT NULL REFERENCES PageRuleType (Id),
                                    Content             VARCHAR (255) NOT NULL,
                                    NumberOfOccurrences INTEGER       NOT NULL DEFAULT(0)
                                  );";
            command.ExecuteNonQuery();

            // Same layout as WhitePageRule minus NumberOfOccurrences, so black rules carry no
            // count.
            command.CommandText =
                @"CREATE TABLE BlackPageRule (
                                    Id        INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                    VersionId INTEGER       REFERENCES Version (Id) DEFAULT NULL,
                                    Type      INTEGER       NOT NULL REFERENCES PageRuleType (Id),
                                    Content   VARCHAR (255) NOT NULL
                                  );";
            command.ExecuteNonQuery();
        }


        /// <summary>
        /// Loads global page rules into configuration.
        /// </summary>
        /// <param name="project"></param>
        public void Load(Project project)
        {
            // One command serves both queries. Only CommandText changes, and each reader is
            // disposed inside its loader before the next query runs.
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Type, Content, NumberOfOccurrences FROM WhitePageRule WHERE VersionId IS NULL";
                LoadWhiteList(command, project.Config);

                command.CommandText = "SELECT Id, Type, Content FROM BlackPageRule WHERE VersionId IS NULL";
                LoadBlackList(command, project.Config);
            }
        }

        /// <summary>
        /// Loads version page rules into configuration.
        /// </summary>
        /// <param name="version"></param>
        public void Load(Version version)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Type, Content, NumberOfOccurrences FROM WhitePageRule WHERE VersionId = @VersionId";
                // The parameter is added once and stays on the command, so the BlackPageRule query
                // below binds the same version Id.
                command.Parameters.AddWithValue("VersionId", version.Id);
                LoadWhiteList(command, version.Config);

                command.CommandText = "SELECT Id, Type, Content FROM BlackPageRule WHERE VersionId = @VersionId";
                LoadBlackList(command, version.Config);
            }
        }

        private void LoadWhiteList(SQLiteCommand command, Config config)
        {
            // Clearing first makes the list mirror the query exactly. With no matching rows it
            // ends empty rather than keeping earlier rules.
            config.WhitePageRules.Clear();
            using (var dataReader = command.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    // Column indexes follow the SELECT order: 0 Id, 1 Type, 2 Content, 3
                    // NumberOfOccurrences. The stored integer is cast straight to PageRuleType,
                    // and any value outside the four listed cases falls to default and becomes a
                    // WhiteEqual rule.
                    var type = (PageRuleType)dataReader.GetInt32(1);
                    IWhitePageRule rule;
                    switch (type)
                    {
                        case PageRuleType.Equal:
                            rule = new WhiteEqual();
                            break;
                        case PageRuleType.SubUrl:
                            rule = new WhiteSubUrl();
                            break;
                        case PageRuleType.Phrases:
                            rule = new WhitePhrases();
                            break;
                        case PageRuleType.Pattern:
                            rule = new WhitePattern();
                            break;
                        default:
                            rule = new WhiteEqual();
                            break;
                    }

                    rule.Id = dataReader.GetInt32(0);
                    rule.Content = dataReader.GetString(2);
                    rule.NumberOfOccurrences = dataReader.GetInt32(3);
                    config.WhitePageRules.Add(rule);
                }
            }
        }

        private void LoadBlackList(SQLiteCommand command, Config config)
        {
            // As with white rules, the list is emptied first, so it holds only the rows this query
            // returns.
            config.BlackPageRules.Clear();
            using (var dataReader = command.ExecuteReader())
            {
                while (dataReader.Read())
                {
                    // The black query selects only Id, Type and Content, so no count is read here.
                    // An unlisted type value likewise becomes a BlackEqual rule.
                    var type = (PageRuleType)dataReader.GetInt32(1);
                    IBlackPageRule pageRule;
                    switch (type)
                    {
                        case PageRuleType.Equal:
                            pageRule = new BlackEqual();
                            break;
                        case PageRuleType.SubUrl:
                            pageRule = new BlackSubUrl();
                            break;
                        case PageRuleType.Phrases:
                            pageRule = new BlackPhrases();
                            break;
                        case PageRuleType.Pattern:
                            pageRule = new BlackPattern();
                            break;
                        default:
                            pageRule = new BlackEqual();
                            break;
                    }

                    pageRule.Id = dataReader.GetInt32(0);
                    pageRule.Content = dataReader.GetString(2);
                    config.BlackPageRules.Add(pageRule);
                }
            }
        }

        public void Save(SQLiteCommand command, Project project)
        {
            // Save replaces rather than updates. All global rows are removed and every rule in the
            // config is inserted again, so each gets a fresh AUTOINCREMENT Id. Version-bound rows
            // are untouched because both deletes filter on VersionId IS NULL.
            command.CommandText = "DELETE FROM WhitePageRule WHERE VersionId IS NULL";
            command.ExecuteNonQuery();
            command.CommandText = "DELETE FROM BlackPageRule WHERE VersionId IS NULL";
            command.ExecuteNonQuery();

            foreach (IWhitePageRule pageRule in project.Config.WhitePageRules)
            {
                // VersionId is left out so its DEFAULT NULL marks the row as global, which
                // Load(Project) will later select.
                command.CommandText = "INSERT INTO WhitePageRule (Type, Content, NumberOfOccurrences) VALUES(@Type, @Content, @NumberOfOccurrences)";
                command.Parameters.AddWithValue("Type", (int)pageRule.Type);
                command.Parameters.AddWithValue("Content", pageRule.Content);
                command.Parameters.AddWithValue("NumberOfOccurrences", pageRule.NumberOfOccurrences);
                command.ExecuteNonQuery();
                // The new Id is written back so the in-memory rule matches its row after the
                // reinsert.
                pageRule.Id = Database.GetLastInsertedId(command);
            }

            foreach (IBlackPageRule pageRule in project.Config.BlackPageRules)
            {
                // Black rows are stored with Type and Content only, matching the narrower
                // BlackPageRule table.
                command.CommandText = "INSERT INTO BlackPageRule (Type, Content) VALUES(@Type, @Content)";
                command.Parameters.AddWithValue("Type", (int)pageRule.Type);
                command.Parameters.AddWithValue("Content", pageRule.Content);
                command.ExecuteNonQuery();
                pageRule.Id = Database.GetLastInsertedId(command);
            }
        }

        /// <summary>
        /// Add only inserts. It does not remove rows already stored for this version, so it writes
        /// the version's rules as new rows alongside any existing ones.
        /// </summary>
        public void Add(SQLiteCommand command, Version version)
        {
            foreach (IWhitePageRule pageRule in version.Config.WhitePageRules)
            {
                command.CommandText = "INSERT INTO WhitePageRule (VersionId, Type, Content, NumberOfOccurrences) VALUES(@VersionId, @Type, @Content, @NumberOfOccurrences)";
                // The version's Id is stored explicitly, which ties these rows to that version and
                // keeps them out of the global set.
                command.Parameters.AddWithValue("VersionId", version.Id);
                command.Parameters.AddWithValue("Type", (int)pageRule.Type);
                command.Parameters.AddWithValue("Content", pageRule.Content);
                command.Parameters.AddWithValue("NumberOfOccurrences", pageRule.NumberOfOccurrences);
                command.ExecuteNonQuery();
                pageRule.Id = Database.GetLastInsertedId(command);
            }

            foreach (IBlackPageRule pageRule in version.Config.BlackPageRules)
            {
                command.CommandText = "INSERT INTO BlackPageRule (VersionId, Type, Content) VALUES(@VersionId, @Type, @Content)";
                command.Parameters.AddWithValue("VersionId", version.Id);
                command.Parameters.AddWithValue("Type", (int)pageRule.Type);
                command.Parameters.AddWithValue("Content", pageRule.Content);
                command.ExecuteNonQuery();
                pageRule.Id = Database.GetLastInsertedId(command);
            }
        }

        public void Delete(SQLiteCommand command, Version version)
        {
            // The parameter is added once before both statements, so both DELETEs bind the same
            // version Id while only the text changes.
            command.Parameters.AddWithValue("VersionId", version.Id);

            command.CommandText = "DELETE FROM WhitePageRule WHERE VersionId = @VersionId";
            command.ExecuteNonQuery();

            command.CommandText = "DELETE FROM BlackPageRule WHERE VersionId = @VersionId";
            command.ExecuteNonQuery();
        }
    }
}
