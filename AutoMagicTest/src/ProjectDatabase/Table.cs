/*
 * Base for table wrappers: each subclass supplies its table name, and the Count overloads fill in
 * empty where and group-by clauses before passing the query to the shared Database.
 */
using System;
using System.Linq;

namespace AutoMagicTest.ProjectDatabase
{
    public abstract class Table
    {
        public abstract string GetName();

        public Database Database { get; private set; }

        public Table(Database database)
        {
            this.Database = database;
        }

        /// <summary>
        /// Counts every row, passing empty clauses and no parameters.
        /// </summary>
        public long Count()
        {
            return this.Count(string.Empty, string.Empty, new System.Data.SQLite.SQLiteParameter[0]);
        }

        public long Count(string where, params System.Data.SQLite.SQLiteParameter[] parameters)
        {
            return this.Count(where, string.Empty, parameters);
        }

        public long Count(string where, string groupBy, params System.Data.SQLite.SQLiteParameter[] parameters)
        {
            return this.Database.Count(this.GetName(), where, groupBy, parameters);
        }
    }
}
