/*
 * Stores one project per SQLite project file: its URL, database version, default config columns
 * and, through Database.PageRuleTable, its project-wide page rules. CreateStructure runs once on a
 * new file, while Load and Save work on an existing one through the shared Database.Connection;
 * each of them opens it and closes it again before returning. Load reads in two steps: first URL
 * and version, then the config columns, but the second step only runs when the stored version is
 * current. Save rewrites the row and the page rules inside one transaction, so a failure leaves
 * neither half written.
 */
using System;
using System.Data.SQLite;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;

namespace AutoMagicTest.ProjectDatabase
{
    /// <summary>
    /// The one row of a project database that holds the project's URL, the database version and
    /// the project's default config (the config columns of Version); the project-wide page rules
    /// are the rule rows with a NULL VersionId (PageRuleTable).
    /// </summary>
    public class ProjectTable : Table, ITable
    {
        /// <summary>
        /// The shared Database supplies the connection and the sibling PageRuleTable that Load and
        /// Save call into.
        /// </summary>
        public ProjectTable(Database database) : base(database)
        {
        }

        public override string GetName()
        {
            // Must stay equal to the table name used in CreateStructure and in every SQL statement
            // below.
            return "Project";
        }

        /// <summary>
        /// Only sets the text and runs it on the caller's command, so the caller decides connection
        /// and transaction. Each BOOLEAN default matches the value a new Config would have.
        /// </summary>
        public void CreateStructure(SQLiteCommand command)
        {
            // The defaults are those of a new Config.
            command.CommandText = @"CREATE TABLE Project (
                                    Id                         INTEGER       PRIMARY KEY NOT NULL,
                                    Url                        VARCHAR (255) NOT NULL,
                                    DatabaseVersion            INTEGER       NOT NULL,
                                    IncludeUrlsWithHttpScheme  BOOLEAN       NOT NULL DEFAULT (1),
                                    IncludeUrlsWithHttpsScheme BOOLEAN       NOT NULL DEFAULT (0),
                                    IncludeUrlsWithSubdomain   BOOLEAN       NOT NULL DEFAULT (0),
                                    CheckExternalLinks         BOOLEAN       NOT NULL DEFAULT (0),
                                    DisableHtmlStructureErrors BOOLEAN       NOT NULL DEFAULT (1),
                                    TreatUnmetRulesAsErrors    BOOLEAN       NOT NULL DEFAULT (0),
                                    ReduceMemoryRequirements   BOOLEAN       NOT NULL DEFAULT (0),
                                    Locale                     VARCHAR (16)  NOT NULL,
                                    HttpAuthorizationRequired  BOOLEAN       NOT NULL DEFAULT (0),
                                    HttpAuthorizationUserName  VARCHAR (255),
                                    HttpAuthorizationPassword  VARCHAR (255),
                                    LoginRequired              BOOLEAN       NOT NULL DEFAULT (0),
                                    LoginUrl                   VARCHAR (255),
                                    LoginBeforeBeingAnalyzed   BOOLEAN       NOT NULL DEFAULT (0),
                                    UseProxy                   BOOLEAN       NOT NULL DEFAULT (0),
                                    ProxyUrl                   VARCHAR (255),
                                    ProxyAuthorizationRequired BOOLEAN       NOT NULL DEFAULT (0),
                                    ProxyUserName              VARCHAR (255),
                                    ProxyPassword              VARCHAR (255),
                                    AnalyzeAllPages            BOOLEAN       NOT NULL DEFAULT (1)
                                  );";
            // Creates the table empty; Save inserts the row later.
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the project with its default config and project-wide page rules. Returns null
        /// for a file that holds no project (not a SQLite file, or no Project table or row). A
        /// project of an older database version is returned with its URL and DatabaseVersion
        /// only, since its other columns may differ.
        /// </summary>
        public Project Load()
        {
            // Stays null when the table has no row, so an empty Project table gives the same
            // result as a non-project file.
            Project project = null;

            // PageRuleTable.Load uses the connection as it finds it, so it is opened here.
            Database.Connection.Open();

            try
            {
                using (SQLiteCommand command = Database.Connection.CreateCommand())
                {
                    // Only these two columns are read first, because they exist in every version;
                    // ORDER BY Id LIMIT 1 picks one row even if several exist.
                    command.CommandText = "SELECT Url, DatabaseVersion FROM Project ORDER BY Id LIMIT 1;";

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            project = new Project(reader.GetString(0));
                            // DatabaseVersion is read as a 64-bit integer, matching the INTEGER
                            // column.
                            project.DatabaseVersion = reader.GetInt64(1);
                        }
                    }

                    // For an older file the config and page rules are skipped, so the project
                    // keeps the Config it was constructed with.
                    if (project != null && project.IsCurrentVersion)
                    {
                        // The config columns are read by position, so this column list must stay
                        // in the same order as the reader indices below. For example, index 7 is
                        // Locale and index 19 is AnalyzeAllPages.
                        command.CommandText = @"SELECT IncludeUrlsWithHttpScheme, IncludeUrlsWithHttpsScheme, IncludeUrlsWithSubdomain, CheckExternalLinks,
                                        DisableHtmlStructureErrors, TreatUnmetRulesAsErrors, ReduceMemoryRequirements, Locale,
                                        HttpAuthorizationRequired, HttpAuthorizationUserName, HttpAuthorizationPassword,
                                        LoginRequired, LoginUrl, LoginBeforeBeingAnalyzed,
                                        UseProxy, ProxyUrl, ProxyAuthorizationRequired, ProxyUserName, ProxyPassword,
                                        AnalyzeAllPages
                                        FROM Project ORDER BY Id LIMIT 1;";

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // Writes into the project's existing Config object rather than
                                // building a new one; if the second read finds no row, that object
                                // is left as constructed.
                                Config config = project.Config;
                                config.IncludeUrlsWithHttpScheme = reader.GetBoolean(0);
                                config.IncludeUrlsWithHttpsScheme = reader.GetBoolean(1);
                                config.IncludeUrlsWithSubdomain = reader.GetBoolean(2);
                                config.CheckExternalLinks = reader.GetBoolean(3);
                                config.DisableHtmlStructureErrors = reader.GetBoolean(4);
                                config.TreatUnmetRulesAsErrors = reader.GetBoolean(5);
                                config.ReduceMemoryRequirements = reader.GetBoolean(6);
                                config.Locale = reader.GetString(7);
                                config.HttpAuthorizationRequired = reader.GetBoolean(8);
                                // NULL text columns become empty strings, as in VersionTable.LoadAll.
                                config.HttpAuthorizationUserName = reader.IsDBNull(9) ? "" : reader.GetString(9);
                                // Because NULL becomes "", a Load followed by a Save stores ""
                                // where NULL was before.
                                config.HttpAuthorizationPassword = reader.IsDBNull(10) ? "" : reader.GetString(10);
                                config.LoginRequired = reader.GetBoolean(11);
                                config.LoginUrl = reader.IsDBNull(12) ? "" : reader.GetString(12);
                                config.LoginBeforeBeingAnalyzed = reader.GetBoolean(13);
                                config.UseProxy = reader.GetBoolean(14);
                                config.ProxyUrl = reader.IsDBNull(15) ? "" : reader.GetString(15);
                                config.ProxyAuthorizationRequired = reader.GetBoolean(16);
                                config.ProxyUserName = reader.IsDBNull(17) ? "" : reader.GetString(17);
                                config.ProxyPassword = reader.IsDBNull(18) ? "" : reader.GetString(18);
                                config.AnalyzeAllPages = reader.GetBoolean(19);
                            }
                        }

                        // Runs while the connection is still open from above, before the finally
                        // block closes it.
                        Database.PageRuleTable.Load(project);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // Not a project database.
                project = null;
                // The exception is logged and the caller only sees null, so a damaged file and a
                // non-project file look the same.
                Log.Write(ex);
            }
            finally
            {
                // Runs after success and after a caught SQLiteException alike, leaving the
                // connection closed as Save expects to find it.
                Database.Connection.Close();
            }

            return project;
        }

        /// <summary>
        /// Replaces the project row and the project-wide page rules in one transaction; a SQLite
        /// error is logged and rolls both back.
        /// </summary>
        public void Save(Project project)
        {
            // Save opens the connection itself, so it must not be called while Load or another
            // caller still holds it open.
            Database.Connection.Open();

            // The transaction and the command are disposed in reverse order when the block ends,
            // after Commit or Rollback has run.
            using (SQLiteTransaction transaction = Database.Connection.BeginTransaction())
            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // Every statement run on this command, including those PageRuleTable.Save runs on
                // it, belongs to this transaction.
                command.Transaction = transaction;

                try
                {
                    // Deleting every row and inserting with the fixed Id 1 keeps the table at
                    // exactly one row after each Save.
                    command.CommandText = "DELETE FROM Project;";
                    command.ExecuteNonQuery();

                    // Every column is written explicitly, so the DDL defaults are not used here.
                    // The parameter names must match the AddWithValue names below; AddWithValue
                    // takes them without the @ prefix.
                    command.CommandText = @"INSERT INTO Project (
                                        Id, Url, DatabaseVersion,
                                        IncludeUrlsWithHttpScheme, IncludeUrlsWithHttpsScheme, IncludeUrlsWithSubdomain, CheckExternalLinks,
                                        DisableHtmlStructureErrors, TreatUnmetRulesAsErrors, ReduceMemoryRequirements, Locale,
                                        HttpAuthorizationRequired, HttpAuthorizationUserName, HttpAuthorizationPassword,
                                        LoginRequired, LoginUrl, LoginBeforeBeingAnalyzed,
                                        UseProxy, ProxyUrl, ProxyAuthorizationRequired, ProxyUserName, ProxyPassword,
                                        AnalyzeAllPages
                                      ) VALUES (
                                        1, @Url, @DatabaseVersion,
                                        @IncludeUrlsWithHttpScheme, @IncludeUrlsWithHttpsScheme, @IncludeUrlsWithSubdomain, @CheckExternalLinks,
                                        @DisableHtmlStructureErrors, @TreatUnmetRulesAsErrors, @ReduceMemoryRequirements, @Locale,
                                        @HttpAuthorizationRequired, @HttpAuthorizationUserName, @HttpAuthorizationPassword,
                                        @LoginRequired, @LoginUrl, @LoginBeforeBeingAnalyzed,
                                        @UseProxy, @ProxyUrl, @ProxyAuthorizationRequired, @ProxyUserName, @ProxyPassword,
                                        @AnalyzeAllPages
                                      );";

                    // A null string in the config is passed as a null parameter value, which fails
                    // the NOT NULL constraint on Url or Locale.
                    Config config = project.Config;
                    command.Parameters.AddWithValue("Url", project.Url);
                    command.Parameters.AddWithValue("DatabaseVersion", project.DatabaseVersion);
                    command.Parameters.AddWithValue("IncludeUrlsWithHttpScheme", config.IncludeUrlsWithHttpScheme);
                    command.Parameters.AddWithValue("IncludeUrlsWithHttpsScheme", config.IncludeUrlsWithHttpsScheme);
                    command.Parameters.AddWithValue("IncludeUrlsWithSubdomain", config.IncludeUrlsWithSubdomain);
                    command.Parameters.AddWithValue("CheckExternalLinks", config.CheckExternalLinks);
                    command.Parameters.AddWithValue("DisableHtmlStructureErrors", config.DisableHtmlStructureErrors);
                    command.Parameters.AddWithValue("TreatUnmetRulesAsErrors", config.TreatUnmetRulesAsErrors);
                    command.Parameters.AddWithValue("ReduceMemoryRequirements", config.ReduceMemoryRequirements);
                    command.Parameters.AddWithValue("Locale", config.Locale);
                    command.Parameters.AddWithValue("HttpAuthorizationRequired", config.HttpAuthorizationRequired);
                    command.Parameters.AddWithValue("HttpAuthorizationUserName", config.HttpAuthorizationUserName);
                    command.Parameters.AddWithValue("HttpAuthorizationPassword", config.HttpAuthorizationPassword);
                    command.Parameters.AddWithValue("LoginRequired", config.LoginRequired);
                    command.Parameters.AddWithValue("LoginUrl", config.LoginUrl);
                    command.Parameters.AddWithValue("LoginBeforeBeingAnalyzed", config.LoginBeforeBeingAnalyzed);
                    command.Parameters.AddWithValue("UseProxy", config.UseProxy);
                    command.Parameters.AddWithValue("ProxyUrl", config.ProxyUrl);
                    command.Parameters.AddWithValue("ProxyAuthorizationRequired", config.ProxyAuthorizationRequired);
                    command.Parameters.AddWithValue("ProxyUserName", config.ProxyUserName);
                    command.Parameters.AddWithValue("ProxyPassword", config.ProxyPassword);
                    command.Parameters.AddWithValue("AnalyzeAllPages", config.AnalyzeAllPages);
                    // The project row must be inserted before the page rules, which are written
                    // through the same command and transaction.
                    command.ExecuteNonQuery();

                    // The method is handed the command that is already bound to the transaction,
                    // so the rule rows commit or roll back together with the project row.
                    Database.PageRuleTable.Save(command, project);

                    // Reached only when both the project row and the page rules were written
                    // without a SQLiteException.
                    transaction.Commit();
                }
                catch (SQLiteException ex)
                {
                    Log.Write(ex);
                    // Undoes the DELETE as well, so the previous project row and page rules remain
                    // in the file.
                    transaction.Rollback();
                }
            }

            // Closes the connection after both commit and rollback; the caller learns of a failure
            // only through the log.
            Database.Connection.Close();
        }
    }
}
