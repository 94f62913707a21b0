using System;
using AutoMagicTest.Custom;
using System.Data.SQLite;


namespace AutoMagicTest.ProjectDatabase {
    /// <summary>
    /// Class representing a database
    /// </summary>
    public class Database : Custom.Database {
        /// <summary>
        /// Object for project operations
        /// </summary>
        public ProjectTable ProjectTable { get; private set; }

        /// <summary>
        /// Object for version operations
        /// </summary>
        public VersionTable VersionTable { get; private set; }

        /// <summary>
        /// Object for form operations
        /// </summary>
        public FormTable FormTable { get; private set; }

        /// <summary>
        /// Object for page operations
        /// </summary>
        public PageTable PageTable { get; private set; }

        /// <summary>
        /// Object for link operations
        /// </summary>
        public LinkTable LinkTable { get; private set; }

        /// <summary>
        /// Object for error operations
        /// </summary>
        public ErrorTable ErrorTable { get; private set; }

        /// <summary>
        /// Object for content file operations
        /// </summary>
        public ContentFileTable ContentFileTable { get; private set; }

        /// <summary>
        /// Object for page rule operations
        /// </summary>
        public PageRuleTable PageRuleTable { get; private set; }

        /// <summary>
        /// Database connection
        /// </summary>
        internal SQLiteConnection Connection => base._connection;

        /// <param name="databasePath">Path to the database</param>

        public Database(string databasePath)
            : base(databasePath) {
        }    
        /// <summary>
        /// Initializes part of the class
        /// </summary>
        protected override void Init() {
            // Table objects are created here rather than in the constructor so that the base class
            // can call CreateStructure with them already in place.
            ProjectTable = new ProjectTable(this);
            VersionTable = new VersionTable(this);
            FormTable = new FormTable(this);
            PageTable = new PageTable(this);
            LinkTable = new LinkTable(this);
            ErrorTable = new ErrorTable(this);
            PageRuleTable = new PageRuleTable(this);
            ContentFileTable = new ContentFileTable(this);
        }
        /// <summary>
        /// Creates a new database structure
        /// </summary>
        /// <returns></returns>
        protected override bool CreateStructure() {
            bool isCreated = true;
            Connection.Open();
            // All tables are created in one transaction, so a failure leaves no partly built
            // schema.
            SQLiteTransaction transaction = Connection.BeginTransaction();
            SQLiteCommand cmd = Connection.CreateCommand();
            cmd.Transaction = transaction;
            try {
                ProjectTable.CreateStructure(cmd);
                VersionTable.CreateStructure(cmd);
                FormTable.CreateStructure(cmd);
                PageTable.CreateStructure(cmd);
                LinkTable.CreateStructure(cmd);
                ErrorTable.CreateStructure(cmd);
                PageRuleTable.CreateStructure(cmd);
                ContentFileTable.CreateStructure(cmd);
                transaction.Commit();
            } catch (SQLiteException ex) {
                isCreated = false;
                Log.Write(ex);
                transaction.Rollback();
            } finally {
                cmd.Dispose();
                transaction.Dispose();
            }
            // The connection is closed after the structure is created and reopened by later
            // operations as needed.
            Connection.Close();
            return isCreated;
        }
    }
}
