/*
 * Maps Core.Version objects to the Version table and the VersionPageForm link table in an embedded
 * SQLite database. CreateStructure builds both tables. LoadAll reads every version into
 * project.Versions, newest first, and then passes each one to PageRuleTable. The Allocate methods
 * rebuild the links between pages and forms in memory from VersionPageForm. Add, Save and Delete
 * each open Database.Connection and run one transaction through a single command, which they also
 * pass to the other table classes; they roll back and return false on an SQLiteException, then
 * close the connection again.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using AutoMagicTest.ProjectDatabase;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms;
using AutoMagicTest.Core;

namespace AutoMagicTest.ProjectDatabase
{
    using VersionForm = AutoMagicTest.Core.VersionForm;

    /// <summary>
    /// Classe responsável por interagir diretamente com a tabela Version do banco de dados
    /// </summary>
    public class VersionTable : Table, ITable
    {
        /// <summary>
        /// Cria uma nova instância de VersionTable
        /// </summary>
        /// <param name="database">Instância do banco de dados embarcado</param>
        public VersionTable(Database database) : base(database) { }

        /// <summary>
        /// Returns the literal table name, the same name that CreateStructure uses in its first
        /// CREATE TABLE.
        /// </summary>
        public override string GetName()
        {
            return "Version";
        }

        /// <summary>
        /// Cria as tabelas de versão no banco de dados do projeto
        /// </summary>
        /// <param name="command">Objeto responsável por executar os comandos no banco de dados</param>
        public void CreateStructure(SQLiteCommand command)
        {
            // Runs on whatever connection and transaction the caller set on command; this method
            // neither opens nor closes the connection. Each Version row holds a version's crawl
            // settings next to its result counters, and the DEFAULT clauses let a row be inserted
            // without naming those columns, although Add names all of them.
            command.CommandText = @"CREATE TABLE Version (
                                    Id                                 INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                    Name                               VARCHAR (50),
                                    CreateDate                         DATETIME      NOT NULL,
                                    Duration                           INTEGER       NOT NULL,
                                    IsCompleted                        BOOLEAN       NOT NULL,
                                    IncludeUrlsWithHttpScheme          BOOLEAN       NOT NULL,
                                    IncludeUrlsWithHttpsScheme         BOOLEAN       NOT NULL,
                                    IncludeUrlsWithSubdomain           BOOLEAN       NOT NULL DEFAULT (0),
                                    CheckExternalLinks                 BOOLEAN       NOT NULL DEFAULT (0),
                                    DisableHtmlStructureErrors         BOOLEAN       NOT NULL DEFAULT (1),
                                    TreatUnmetRulesAsErrors            BOOLEAN       NOT NULL DEFAULT (0),
                                    ReduceMemoryRequirements           BOOLEAN       NOT NULL DEFAULT (0),
                                    Locale                             VARCHAR (16)  NOT NULL,
                                    HttpAuthorizationRequired          BOOLEAN       NOT NULL DEFAULT (0),
                                    HttpAuthorizationUserName          VARCHAR (255),
                                    HttpAuthorizationPassword          VARCHAR (255),
                                    LoginRequired                      BOOLEAN       NOT NULL DEFAULT (0),
                                    LoginUrl                           VARCHAR (255),
                                    LoginBeforeBeingAnalyzed           BOOLEAN       NOT NULL DEFAULT (0),
                                    UseProxy                           BOOLEAN       NOT NULL DEFAULT (0),
                                    ProxyUrl                           VARCHAR (255),
                                    ProxyAuthorizationRequired         BOOLEAN       NOT NULL DEFAULT (0),
                                    ProxyUserName                      VARCHAR (255),
                                    ProxyPassword                      VARCHAR (255),
                                    AnalyzeAllPages                    BOOLEAN       NOT NULL DEFAULT (1),
                                    NumberOfPages                      INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfErrorPages                 INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfMainErrorPages             INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfSeoErrorPages              INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfForms                      INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfErrors                     INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfMainErrors                 INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfSeoErrors                  INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfPagesWithErrorHttpCode     INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfPagesWithPassStatus        INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfPagesWithFailStatus        INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfPagesWithRestrictionStatus INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfCSSFiles                   INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfJSFiles                    INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfImageFiles                 INTEGER       NOT NULL DEFAULT (0),
                                    NumberOfFontFiles                  INTEGER       NOT NULL DEFAULT (0),
                                    TotalCSSFilesSize                  INTEGER       NOT NULL DEFAULT (0),
                                    TotalJSFilesSize                   INTEGER       NOT NULL DEFAULT (0),
                                    TotalImageFilesSize                INTEGER       NOT NULL DEFAULT (0),
                                    TotalFontFilesSize                 INTEGER       NOT NULL DEFAULT (0),
                                    TotalPagesSize                     INTEGER       NOT NULL DEFAULT (0),
                                    RootPageSize                       INTEGER       NOT NULL DEFAULT (0),
                                    BiggestPageSize                    INTEGER       NOT NULL DEFAULT (0)
                                  );";

            // The two CREATE TABLE statements run as separate ExecuteNonQuery calls on the same
            // command, so if the first throws, for example because a Version table already exists,
            // the second never runs.
            command.ExecuteNonQuery();

            // Holds one row per page and form within a version. The composite primary key rejects
            // a second identical (PageId, FormId, VersionId) triple, so inserting the same link
            // twice raises a constraint error.
            command.CommandText = @"CREATE TABLE VersionPageForm (
                                        VersionId INTEGER NOT NULL,
                                        PageId    INTEGER NOT NULL,
                                        FormId    INTEGER NOT NULL,
                                        PRIMARY KEY (PageId, FormId, VersionId)
                                      );";

            command.ExecuteNonQuery();            
        }

        /// <summary>
        /// Carrega todos as versões do banco de dados
        /// </summary>
        /// <param name="project">Instância de Project que será associado as versões</param>
        public void LoadAll(Project project)
        {            
            // The connection stays open for the whole method, including the PageRuleTable.Load
            // calls in the second loop, and is closed only at the end.
            Database.Connection.Open();
            // Clearing first makes a reload replace the list instead of appending a second copy of
            // every version.
            project.Versions.Clear();

            // The reader ordinals below follow this column list exactly, so adding, removing or
            // moving a column means renumbering every reader.Get call after it.
            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // ORDER BY CreateDate DESC puts the newest version first in project.Versions.
                command.CommandText = @"SELECT Id, Name, CreateDate, Duration, IsCompleted,
                                        IncludeUrlsWithHttpScheme, IncludeUrlsWithHttpsScheme, IncludeUrlsWithSubdomain, CheckExternalLinks, 
                                        DisableHtmlStructureErrors, TreatUnmetRulesAsErrors, ReduceMemoryRequirements, Locale, 
                                        HttpAuthorizationRequired, HttpAuthorizationUserName, HttpAuthorizationPassword,
                                        LoginRequired, LoginUrl, LoginBeforeBeingAnalyzed,
                                        UseProxy, ProxyUrl, ProxyAuthorizationRequired, ProxyUserName, ProxyPassword,
                                        AnalyzeAllPages,
                                        NumberOfPages, NumberOfErrorPages, NumberOfMainErrorPages, NumberOfSeoErrorPages, 
                                        NumberOfForms, NumberOfErrors, NumberOfMainErrors, NumberOfSeoErrors, NumberOfPagesWithErrorHttpCode,
                                        NumberOfPagesWithPassStatus, NumberOfPagesWithFailStatus, NumberOfPagesWithRestrictionStatus,
                                        NumberOfCSSFiles, NumberOfJSFiles, NumberOfImageFiles, NumberOfFontFiles,
                                        TotalCSSFilesSize, TotalJSFilesSize, TotalImageFilesSize, TotalFontFilesSize, TotalPagesSize,
                                        RootPageSize, BiggestPageSize
                                        FROM Version ORDER BY CreateDate DESC;";
                // One variable is reused across rows, but each iteration assigns a new instance,
                // so the entries already added to Versions are not touched.
                Core.Version version;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A new Version is created for each row and tied to project before any of
                        // its fields are set.
                        version = new Core.Version(project);
                        version.Id = reader.GetInt32(0);
                        version.Name = reader.GetString(1);
                        version.CreateDate = reader.GetDateTime(2);
                        // Duration is stored as a tick count, as written from Duration.Ticks in
                        // Add; for example, 900,000,000 ticks read back as 90 seconds.
                        version.Duration = TimeSpan.FromTicks(reader.GetInt64(3));
                        version.IsCompleted = reader.GetBoolean(4);
                        version.Config.IncludeUrlsWithHttpScheme = reader.GetBoolean(5);
                        version.Config.IncludeUrlsWithHttpsScheme = reader.GetBoolean(6);
                        version.Config.IncludeUrlsWithSubdomain = reader.GetBoolean(7);
                        version.Config.CheckExternalLinks = reader.GetBoolean(8);
                        version.Config.DisableHtmlStructureErrors = reader.GetBoolean(9);
                        version.Config.TreatUnmetRulesAsErrors = reader.GetBoolean(10);
                        version.Config.ReduceMemoryRequirements = reader.GetBoolean(11);
                        // Locale is NOT NULL in the schema, so it is read without the null check
                        // that the optional credential and URL columns below get.
                        version.Config.Locale = reader.GetString(12);
                        version.Config.HttpAuthorizationRequired = reader.GetBoolean(13);
                        // The nullable text columns are turned into an empty string when NULL, so
                        // none of the fields read at ordinals 14, 15, 17, 20, 22 and 23 is ever
                        // null after this load.
                        version.Config.HttpAuthorizationUserName = reader.IsDBNull(14) ? "" : reader.GetString(14);
                        version.Config.HttpAuthorizationPassword = reader.IsDBNull(15) ? "" : reader.GetString(15);
                        version.Config.LoginRequired = reader.GetBoolean(16);
                        version.Config.LoginUrl = reader.IsDBNull(17) ? "" : reader.GetString(17);
                        version.Config.LoginBeforeBeingAnalyzed = reader.GetBoolean(18);
                        version.Config.UseProxy = reader.GetBoolean(19);
                        version.Config.ProxyUrl = reader.IsDBNull(20) ? "" : reader.GetString(20);
                        version.Config.ProxyAuthorizationRequired = reader.GetBoolean(21);
                        version.Config.ProxyUserName = reader.IsDBNull(22) ? "" : reader.GetString(22);
                        version.Config.ProxyPassword = reader.IsDBNull(23) ? "" : reader.GetString(23);
                        version.Config.AnalyzeAllPages = reader.GetBoolean(24);
                        // The counters start at ordinal 25, right after AnalyzeAllPages, and are
                        // all read as 32-bit integers.
                        version.NumberOfPages = reader.GetInt32(25);
                        version.NumberOfErrorPages = reader.GetInt32(26);
                        version.NumberOfMainErrorPages = reader.GetInt32(27);
                        version.NumberOfSeoErrorPages = reader.GetInt32(28);
                        version.NumberOfForms = reader.GetInt32(29);
                        version.NumberOfErrors = reader.GetInt32(30);
                        version.NumberOfMainErrors = reader.GetInt32(31);
                        version.NumberOfSeoErrors = reader.GetInt32(32);
                        version.NumberOfPagesWithErrorHttpCode = reader.GetInt32(33);
                        version.NumberOfPagesWithPassStatus = reader.GetInt32(34);
                        version.NumberOfPagesWithFailStatus = reader.GetInt32(35);
                        version.NumberOfPagesWithRestrictionStatus = reader.GetInt32(36);
                        version.NumberOfCSSFiles = reader.GetInt32(37);
                        version.NumberOfJSFiles = reader.GetInt32(38);
                        version.NumberOfImageFiles = reader.GetInt32(39);
                        version.NumberOfFontFiles = reader.GetInt32(40);
                        // The size totals are read with GetInt32, the same as the counts.
                        version.TotalCSSFilesSize = reader.GetInt32(41);
                        version.TotalJSFilesSize = reader.GetInt32(42);
                        version.TotalImageFilesSize = reader.GetInt32(43);
                        version.TotalFontFilesSize = reader.GetInt32(44);
                        version.TotalPagesSize = reader.GetInt32(45);
                        version.RootPageSize = reader.GetInt32(46);
                        version.BiggestPageSize = reader.GetInt32(47);
                        // Versions are appended in query order, so the list stays newest first.
                        project.Versions.Add(version);
                    }
                }
            }
            
            // Page rules are loaded in a second pass, after the reader above has been disposed, so
            // each Load call runs its own query on the connection that is still open.
            foreach (Core.Version v in project.Versions)
            {
                Database.PageRuleTable.Load(v);
            }
            
            Database.Connection.Close();
        }

        /// <summary>
        /// Atribui os formulários a suas páginas que possuem vínculo com as mesmas
        /// </summary>
        /// <param name="version">Versão que possui vínculo com as páginas e os formulários</param>
        public void AllocateFormsToPages(Core.Version version)
        {
            // Rebuilds the links in both directions for every page in version: each matching
            // VersionForm gets the page in its Pages list, and the page gets that VersionForm in
            // its Forms list. It uses only the Forms already held by version and creates no form
            // objects, so version.Forms must be filled before this runs.
            Database.Connection.Open();

            VersionForm vform;
            foreach (Page page in version.Pages)
            {
                // A fresh command per page keeps the single @PageId parameter from piling up
                // across iterations.
                using (SQLiteCommand command = Database.Connection.CreateCommand())
                {
                    // GROUP BY FormId returns each form id once for the page, so one call links a
                    // page to a given form at most once.
                    command.CommandText = "SELECT FormId FROM VersionPageForm WHERE PageId = @PageId GROUP BY FormId;";
                    command.Parameters.AddWithValue("PageId", page.Id);

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each id read is matched against Form.Id of the version's VersionForm
                            // entries, and the first match is used. For example, page 12 with rows
                            // for FormId 3 and 8 is added to the Pages lists of forms 3 and 8, and
                            // both forms are added to page 12's Forms.
                            vform = version.Forms.Find(x => x.Form.Id == reader.GetInt32(0));

                            vform.Pages.Add(page);
                            page.Forms.Add(vform);
                        }
                    }
                }
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Atribui os formulários de uma página
        /// </summary>
        public void AllocateFormsByPage(Page page)
        {
            // Wraps the single page in a list so the one-page case shares the guard and query of
            // AllocateFormsByPageList.
            List<Page> pages = new List<Page>();
            pages.Add(page);
            
            AllocateFormsByPageList(pages);
        }
        
        /// <summary>
        /// Atribui os formulários de uma lista de páginas
        /// </summary>
        public void AllocateFormsByPageList(List<Page> pages)
        {
            // When there are no pages, or the first page's version holds no forms, all database
            // work is skipped, including opening the connection. The guard looks only at
            // pages[0].Version, while the loop below searches each page's own Version.Forms.
            if (pages.Count > 0 && pages[0].Version.Forms.Count > 0)
            {
                Database.Connection.Open();

                VersionForm vform;
                foreach (Page page in pages)
                {
                    // As in AllocateFormsToPages, each page gets its own command so that only one
                    // @PageId parameter is ever bound.
                    using (SQLiteCommand command = Database.Connection.CreateCommand())
                    {
                        command.CommandText = "SELECT FormId FROM VersionPageForm WHERE PageId = @PageId GROUP BY FormId;";
                        command.Parameters.AddWithValue("PageId", page.Id);

                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // The lookup uses page.Version rather than one fixed version, so
                                // each page is matched against the forms of the version it belongs
                                // to.
                                vform = page.Version.Forms.Find(x => x.Form.Id == reader.GetInt32(0));

                                vform.Pages.Add(page);
                                page.Forms.Add(vform);
                            }
                        }
                    }
                }

                Database.Connection.Close();
            }
        }

        /// <summary>
        /// Insere a versão no banco de dados do projeto
        /// </summary>
        /// <param name="version">Instância da versão</param>
        /// <returns>True em caso de sucesso e false em caso de falha no armazenamento</returns>
        public bool Add(Core.Version version)
        {
            // Writes a new version and everything that hangs on it in one transaction, in this
            // order: the Version row, page rules, pages, links, errors, content files, then forms
            // and their VersionPageForm rows. Either all of it commits, or on an SQLiteException
            // the whole set is rolled back and the method returns false.
            bool success = true;
            Database.Connection.Open();

            using (SQLiteTransaction transaction = Database.Connection.BeginTransaction())
            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // The same command object is passed to the other table classes below, so their
                // statements run under this transaction when they execute it.
                command.Transaction = transaction;

                try
                {
                    // Every column except Id is listed here; Id comes from AUTOINCREMENT and is
                    // read back after the insert.
                    command.CommandText = @"INSERT INTO Version (
                                        Name, 
                                        CreateDate, 
                                        Duration,
                                        IsCompleted,
                                        IncludeUrlsWithHttpScheme, 
                                        IncludeUrlsWithHttpsScheme, 
                                        IncludeUrlsWithSubdomain, 
                                        CheckExternalLinks, 
                                        DisableHtmlStructureErrors,
                                        TreatUnmetRulesAsErrors,
                                        ReduceMemoryRequirements,
                                        Locale,
                                        HttpAuthorizationRequired, 
                                        HttpAuthorizationUserName, 
                                        HttpAuthorizationPassword,
                                        LoginRequired, 
                                        LoginUrl,
                                        LoginBeforeBeingAnalyzed,
                                        UseProxy,
                                        ProxyUrl,
                                        ProxyAuthorizationRequired,
                                        ProxyUserName,
                                        ProxyPassword,
                                        AnalyzeAllPages,
                                        NumberOfPages, 
                                        NumberOfErrorPages, 
                                        NumberOfMainErrorPages, 
                                        NumberOfSeoErrorPages, 
                                        NumberOfForms, 
                                        NumberOfErrors, 
                                        NumberOfMainErrors, 
                                        NumberOfSeoErrors, 
                                        NumberOfPagesWithErrorHttpCode,
                                        NumberOfPagesWithPassStatus,
                                        NumberOfPagesWithFailStatus,
                                        NumberOfPagesWithRestrictionStatus,
                                        NumberOfCSSFiles,
                                        NumberOfJSFiles,
                                        NumberOfImageFiles,
                                        NumberOfFontFiles,
                                        TotalCSSFilesSize,
                                        TotalJSFilesSize,
                                        TotalImageFilesSize,
                                        TotalFontFilesSize,
                                        TotalPagesSize,
                                        RootPageSize,
                                        BiggestPageSize
                                      ) VALUES (
                                        @Name, 
                                        @CreateDate, 
                                        @Duration,
                                        @IsCompleted, 
                                        @IncludeUrlsWithHttpScheme, 
                                        @IncludeUrlsWithHttpsScheme, 
                                        @IncludeUrlsWithSubdomain, 
                                        @CheckExternalLinks, 
                                        @DisableHtmlStructureErrors,
                                        @TreatUnmetRulesAsErrors,
                                        @ReduceMemoryRequirements,
                                        @Locale,
                                        @HttpAuthorizationRequired, 
                                        @HttpAuthorizationUserName,
                                        @HttpAuthorizationPassword,
                                        @LoginRequired, 
                                        @LoginUrl, 
                                        @LoginBeforeBeingAnalyzed,
                                        @UseProxy,
                                        @ProxyUrl,
                                        @ProxyAuthorizationRequired,
                                        @ProxyUserName,
                                        @ProxyPassword,
                                        @AnalyzeAllPages,
                                        @NumberOfPages, 
                                        @NumberOfErrorPages, 
                                        @NumberOfMainErrorPages, 
                                        @NumberOfSeoErrorPages, 
                                        @NumberOfForms, 
                                        @NumberOfErrors, 
                                        @NumberOfMainErrors, 
                                        @NumberOfSeoErrors, 
                                        @NumberOfPagesWithErrorHttpCode,
                                        @NumberOfPagesWithPassStatus,
                                        @NumberOfPagesWithFailStatus,
                                        @NumberOfPagesWithRestrictionStatus,
                                        @NumberOfCSSFiles,
                                        @NumberOfJSFiles,
                                        @NumberOfImageFiles,
                                        @NumberOfFontFiles,
                                        @TotalCSSFilesSize,
                                        @TotalJSFilesSize,
                                        @TotalImageFilesSize,
                                        @TotalFontFilesSize,
                                        @TotalPagesSize,
                                        @RootPageSize,
                                        @BiggestPageSize
                                      );";

                    // Each INSERT column gets one parameter here, in the same order, so a new
                    // column needs both an entry in the SQL and a line here.
                    command.Parameters.AddWithValue("Name", version.Name);
                    command.Parameters.AddWithValue("CreateDate", version.CreateDate);
                    // Duration is written as its tick count; for example, 2.5 seconds is stored as
                    // 25,000,000.
                    command.Parameters.AddWithValue("Duration", version.Duration.Ticks);
                    command.Parameters.AddWithValue("IsCompleted", version.IsCompleted);
                    command.Parameters.AddWithValue("IncludeUrlsWithHttpScheme", version.Config.IncludeUrlsWithHttpScheme);
                    command.Parameters.AddWithValue("IncludeUrlsWithHttpsScheme", version.Config.IncludeUrlsWithHttpsScheme);
                    command.Parameters.AddWithValue("IncludeUrlsWithSubdomain", version.Config.IncludeUrlsWithSubdomain);
                    command.Parameters.AddWithValue("CheckExternalLinks", version.Config.CheckExternalLinks);
                    command.Parameters.AddWithValue("DisableHtmlStructureErrors", version.Config.DisableHtmlStructureErrors);
                    command.Parameters.AddWithValue("TreatUnmetRulesAsErrors", version.Config.TreatUnmetRulesAsErrors);
                    command.Parameters.AddWithValue("ReduceMemoryRequirements", version.Config.ReduceMemoryRequirements);
                    command.Parameters.AddWithValue("Locale", version.Config.Locale);
                    command.Parameters.AddWithValue("HttpAuthorizationRequired", version.Config.HttpAuthorizationRequired);
                    command.Parameters.AddWithValue("HttpAuthorizationUserName", version.Config.HttpAuthorizationUserName);
                    command.Parameters.AddWithValue("HttpAuthorizationPassword", version.Config.HttpAuthorizationPassword);
                    command.Parameters.AddWithValue("LoginRequired", version.Config.LoginRequired);
                    command.Parameters.AddWithValue("LoginUrl", version.Config.LoginUrl);
                    command.Parameters.AddWithValue("LoginBeforeBeingAnalyzed", version.Config.LoginBeforeBeingAnalyzed);
                    command.Parameters.AddWithValue("UseProxy", version.Config.UseProxy);
                    command.Parameters.AddWithValue("ProxyUrl", version.Config.ProxyUrl);
                    command.Parameters.AddWithValue("ProxyAuthorizationRequired", version.Config.ProxyAuthorizationRequired);
                    command.Parameters.AddWithValue("ProxyUserName", version.Config.ProxyUserName);
                    command.Parameters.AddWithValue("ProxyPassword", version.Config.ProxyPassword);
                    command.Parameters.AddWithValue("AnalyzeAllPages", version.Config.AnalyzeAllPages);
                    command.Parameters.AddWithValue("NumberOfPages", version.NumberOfPages);
                    command.Parameters.AddWithValue("NumberOfErrorPages", version.NumberOfErrorPages);
                    command.Parameters.AddWithValue("NumberOfMainErrorPages", version.NumberOfMainErrorPages);
                    command.Parameters.AddWithValue("NumberOfSeoErrorPages", version.NumberOfSeoErrorPages);
                    command.Parameters.AddWithValue("NumberOfForms", version.NumberOfForms);
                    command.Parameters.AddWithValue("NumberOfErrors", version.NumberOfErrors);
                    command.Parameters.AddWithValue("NumberOfMainErrors", version.NumberOfMainErrors);
                    command.Parameters.AddWithValue("NumberOfSeoErrors", version.NumberOfSeoErrors);
                    command.Parameters.AddWithValue("NumberOfPagesWithErrorHttpCode", version.NumberOfPagesWithErrorHttpCode);
                    command.Parameters.AddWithValue("NumberOfPagesWithPassStatus", version.NumberOfPagesWithPassStatus);
                    command.Parameters.AddWithValue("NumberOfPagesWithFailStatus", version.NumberOfPagesWithFailStatus);
                    command.Parameters.AddWithValue("NumberOfPagesWithRestrictionStatus", version.NumberOfPagesWithRestrictionStatus);
                    command.Parameters.AddWithValue("NumberOfCSSFiles", version.NumberOfCSSFiles);
                    command.Parameters.AddWithValue("NumberOfJSFiles", version.NumberOfJSFiles);
                    command.Parameters.AddWithValue("NumberOfImageFiles", version.NumberOfImageFiles);
                    command.Parameters.AddWithValue("NumberOfFontFiles", version.NumberOfFontFiles);
                    command.Parameters.AddWithValue("TotalCSSFilesSize", version.TotalCSSFilesSize);
                    command.Parameters.AddWithValue("TotalJSFilesSize", version.TotalJSFilesSize);
                    command.Parameters.AddWithValue("TotalImageFilesSize", version.TotalImageFilesSize);
                    command.Parameters.AddWithValue("TotalFontFilesSize", version.TotalFontFilesSize);
                    command.Parameters.AddWithValue("TotalPagesSize", version.TotalPagesSize);
                    command.Parameters.AddWithValue("RootPageSize", version.RootPageSize);
                    command.Parameters.AddWithValue("BiggestPageSize", version.BiggestPageSize);

                    // The Version row has to exist before the dependent rows below can refer to
                    // its id.
                    command.ExecuteNonQuery();
                    // The new key is copied into version.Id straight away, so the table calls
                    // below and the VersionId parameter use the real id.
                    version.Id = Database.GetLastInsertedId(command);
                    // VersionId stays on the shared command for the rest of the transaction, and
                    // the VersionPageForm insert below binds it by name.
                    command.Parameters.AddWithValue("VersionId", version.Id);

                    // The dependent data goes through the same command and transaction, so a
                    // failure in any of these calls also undoes the Version row.
                    Database.PageRuleTable.Add(command, version);
                    Database.PageTable.AddByVersion(command, version);
                    Database.LinkTable.AddByVersion(command, version);
                    Database.ErrorTable.AddByVersion(command, version);
                    Database.ContentFileTable.AddByVersion(command, version);                    

                    //Armazena os formulários compartilhados
                    foreach(VersionForm vform in version.Forms)
                    {
                        // Forms already stored are not inserted again. They are only linked
                        // through their existing Form.Id, so one form row can be shared by several
                        // versions.
                        if (vform.Form.IsStored == false)
                        {
                            Database.FormTable.Add(command, vform.Form);
                        }

                        // FormId is bound once per form, and PageId once per page inside the loop.
                        command.Parameters.AddWithValue("FormId", vform.Form.Id);
                        foreach (Page page in vform.Pages)
                        {
                            // Each page of the form yields one link row; for example, form 7 used
                            // on pages 4 and 9 of version 2 gives the rows (2, 4, 7) and (2, 9,
                            // 7).
                            command.CommandText = "INSERT INTO VersionPageForm (VersionId, PageId, FormId) VALUES (@VersionId, @PageId, @FormId);";
                            command.Parameters.AddWithValue("PageId", page.Id);
                            command.ExecuteNonQuery();
                        }
                    }

                    // The commit is reached only after every step above has succeeded, and it
                    // makes the version and all its dependent rows visible together.
                    transaction.Commit();

                }
                catch (SQLiteException ex)
                {
                    // On an SQLiteException the error is logged and everything since
                    // BeginTransaction is undone.
                    success = false;
                    Log.Write(ex);
                    transaction.Rollback();
                }
            }

            Database.Connection.Close();
            // True means the transaction committed.
            return success;
        }

        /// <summary>
        /// Salva as informações da versão após o término de uma análise
        /// </summary>
        public bool Save(Core.Version version)
        {
            // Writes back the results of a finished analysis for a version that already has a row:
            // first the name and the error and status counters, then the pages through
            // PageTable.SaveByVersion, then any forms not yet stored. Other columns, such as
            // NumberOfPages, NumberOfForms and the file sizes, keep the values that Add wrote.
            bool success = true;
            Database.Connection.Open();

            using (SQLiteTransaction transaction = Database.Connection.BeginTransaction())
            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                command.Transaction = transaction;

                try
                {
                    // WHERE Id = @Id targets the row created by Add; if version.Id matches no row,
                    // the UPDATE changes nothing and raises no error.
                    command.CommandText = @"UPDATE Version SET 
                                        Name = @Name,
                                        NumberOfErrorPages = @NumberOfErrorPages,
                                        NumberOfMainErrorPages = @NumberOfMainErrorPages,
                                        NumberOfSeoErrorPages = @NumberOfSeoErrorPages,
                                        NumberOfErrors = @NumberOfErrors,
                                        NumberOfMainErrors = @NumberOfMainErrors,
                                        NumberOfSeoErrors = @NumberOfSeoErrors,
                                        NumberOfPagesWithPassStatus = @NumberOfPagesWithPassStatus,
                                        NumberOfPagesWithFailStatus = @NumberOfPagesWithFailStatus,
                                        NumberOfPagesWithRestrictionStatus = @NumberOfPagesWithRestrictionStatus
                                        WHERE Id = @Id;";

                    command.Parameters.AddWithValue("Name", version.Name);
                    command.Parameters.AddWithValue("NumberOfErrorPages", version.NumberOfErrorPages);
                    command.Parameters.AddWithValue("NumberOfMainErrorPages", version.NumberOfMainErrorPages);
                    command.Parameters.AddWithValue("NumberOfSeoErrorPages", version.NumberOfSeoErrorPages);
                    command.Parameters.AddWithValue("NumberOfErrors", version.NumberOfErrors);
                    command.Parameters.AddWithValue("NumberOfMainErrors", version.NumberOfMainErrors);
                    command.Parameters.AddWithValue("NumberOfSeoErrors", version.NumberOfSeoErrors);
                    command.Parameters.AddWithValue("NumberOfPagesWithPassStatus", version.NumberOfPagesWithPassStatus);
                    command.Parameters.AddWithValue("NumberOfPagesWithFailStatus", version.NumberOfPagesWithFailStatus);
                    command.Parameters.AddWithValue("NumberOfPagesWithRestrictionStatus", version.NumberOfPagesWithRestrictionStatus);
                    // Id is bound last and is used only by the WHERE clause.
                    command.Parameters.AddWithValue("Id", version.Id);
                    command.ExecuteNonQuery();
                    
                    // Runs on the same command, which still carries the parameters added above,
                    // inside the same transaction.
                    Database.PageTable.SaveByVersion(command, version);

                    // Only forms missing from the database are inserted here; unlike Add, this
                    // method writes no VersionPageForm rows.
                    foreach (VersionForm vform in version.Forms)
                    {
                        if (vform.Form.IsStored == false)
                        {
                            Database.FormTable.Add(command, vform.Form);
                        }
                    }

                    // The counter update, the page save and the form inserts become visible
                    // together, or not at all if an SQLiteException triggers the rollback below.
                    transaction.Commit();
                }
                catch (SQLiteException ex)
                {
                    // The error is logged, the transaction is undone, and the method returns
                    // false.
                    success = false;
                    Log.Write(ex);
                    transaction.Rollback();
                }
            }

            Database.Connection.Close();
            return success;
        }

        /// <summary>
        /// Altera o nome da versão
        /// </summary>
        public void ChangeName(Core.Version version)
        {
            // Updates only the Name column, without a transaction, and opens and closes the
            // connection itself. A version whose Id matches no row leaves the table unchanged.
            Database.Connection.Open();

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                command.CommandText = "UPDATE Version SET Name = @Name WHERE Id = @Id;";
                command.Parameters.AddWithValue("Name", version.Name);
                command.Parameters.AddWithValue("Id", version.Id);
                command.ExecuteNonQuery();
            }

            Database.Connection.Close();
        }    

        /// <summary>
        /// Exclui uma versão do banco de dados
        /// </summary>
        public bool Delete(Core.Version version)
        {            
            // Removes a version and the rows tied to it in one transaction. The order is: forms
            // used by no other version, its VersionPageForm rows, rows reached through its pages
            // and content files, the other tables' rows for it, and last the Version row itself.
            bool success = true;
            Database.Connection.Open();

            // The form ids are read on the open connection before the transaction starts, and they
            // have to be read before the VersionPageForm rows that reveal them are deleted.
            List<long> formIds = GetFormIdsToDeleted(version);

            using (SQLiteTransaction transaction = Database.Connection.BeginTransaction())
            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                command.Transaction = transaction;

                try
                {
                    // VersionId is added once and stays on the command for every statement that
                    // follows, including the ones run by the table classes.
                    command.Parameters.AddWithValue("VersionId", version.Id);

                    foreach (long formId in formIds)
                    {
                        // Only ids were read from VersionPageForm, so a temporary Form carrying
                        // just that Id is passed.
                        Database.FormTable.Delete(command, new Form(version.Project) {  Id = formId });
                    }
                    
                    // These link rows are deleted after the forms they point to. Both deletes run
                    // in this transaction, so a later failure restores them together.
                    command.CommandText = "DELETE FROM VersionPageForm WHERE VersionId = @VersionId;";
                    command.ExecuteNonQuery();

                    // Rows hanging on the run's pages and files go by VersionId as well, since the
                    // lists the calls below walk are empty when the run's data was not loaded.
                    command.CommandText = @"DELETE FROM Link WHERE PageId IN (SELECT Id FROM Page WHERE VersionId = @VersionId);
                                            DELETE FROM Error WHERE PageId IN (SELECT Id FROM Page WHERE VersionId = @VersionId);
                                            DELETE FROM PageParameter WHERE PageId IN (SELECT Id FROM Page WHERE VersionId = @VersionId);
                                            DELETE FROM ContentFilePage WHERE ContentFileId IN (SELECT Id FROM ContentFile WHERE VersionId = @VersionId);
                                            DELETE FROM ContentFile WHERE VersionId = @VersionId;";
                    // ExecuteNonQuery runs each statement in the CommandText in turn.
                    // ContentFilePage goes before ContentFile because its subquery selects
                    // ContentFile rows by VersionId, and the Page rows that the first three
                    // subqueries need are removed only later, by PageTable.
                    command.ExecuteNonQuery();

                    // These calls come after the bulk deletes above, whose subqueries still need
                    // the version's Page rows.
                    Database.PageRuleTable.Delete(command, version);
                    Database.ContentFileTable.DeleteByVersion(command, version);
                    Database.ErrorTable.DeleteByVersion(command, version);
                    Database.LinkTable.DeleteByVersion(command, version);
                    Database.PageTable.DeleteByVersion(command, version);

                    // The Version row goes last, after everything that refers to its id.
                    command.CommandText = "DELETE FROM Version WHERE Id = @Id;";
                    // Id is a separate parameter from VersionId, holding the same value.
                    command.Parameters.AddWithValue("Id", version.Id);
                    command.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (SQLiteException ex)
                {
                    // The error is logged, every delete in the transaction is undone, and false is
                    // returned.
                    success = false;
                    Log.Write(ex);
                    transaction.Rollback();
                }
            }

            version.Project.Versions.Remove(version);
            Database.Connection.Close();
            return success;
        }

        /// <summary>
        /// Retorna os ids dos formulários que não possuem vínculo com outras versões
        /// </summary>
        private List<long> GetFormIdsToDeleted(Core.Version version)
        {
            // Runs on the connection that Delete has already opened, before its transaction
            // begins. It first collects every form id linked to version, then drops each id that
            // another version also links, leaving only the forms used by this version alone.
            // Example: version 5 links forms 3, 7 and 9, and version 2 also links form 7; the
            // second query returns 7, so the result is 3 and 9.
            List<long> formIds = new List<long>();
            int number;

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT FormId FROM VersionPageForm WHERE VersionId = @VersionId GROUP BY FormId;";
                command.Parameters.AddWithValue("VersionId", version.Id);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // GROUP BY FormId yields each id once, so the list holds no duplicates.
                        formIds.Add(reader.GetInt32(0));
                    }
                }
            }

            using (SQLiteCommand command = Database.Connection.CreateCommand())
            {
                // The ids are joined into the IN list as plain numbers, for example IN(3,7,9),
                // taken from the integer column just read.
                command.CommandText = "SELECT f.Id FROM Form AS f INNER JOIN VersionPageForm AS vpf ON vpf.FormId = f.Id " +
                    "WHERE vpf.VersionId != @VersionId AND vpf.FormId IN(" + string.Join(",", formIds) + ") GROUP BY f.Id;";
                command.Parameters.AddWithValue("VersionId", version.Id);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Every id returned here comes from formIds and appears only once because
                        // of GROUP BY f.Id, so FindIndex finds it and RemoveAt removes it exactly
                        // once.
                        number = formIds.FindIndex(x => x == reader.GetInt32(0));
                        formIds.RemoveAt(number);
                    }
                }
            }

            return formIds;
        }
    }
}
