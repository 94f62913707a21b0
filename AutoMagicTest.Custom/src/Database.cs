/*
 * Base class for storage in a SQLite file. The constructor opens no connection itself: it records
 * whether the file existed, lets a derived class set up through Init, and on a new file asks the
 * derived CreateStructure to build the schema. Derived classes share the protected connection, the
 * helpers run scalar queries on it, and Dispose closes it for good.
 */
using System;
using System.IO;
using System.Data.SQLite;

namespace AutoMagicTest.Custom
{
    public abstract class Database : IDisposable
    {
        protected abstract bool CreateStructure();

        public string Path { get; private set; }

        protected SQLiteConnection _connection { get; private set; }

        public Database(string databasePath)
        {
            bool createStructure;

            // Checked before anything can touch the file, because opening a SQLite connection
            // creates a missing file and would hide that the schema still has to be built.
            createStructure = !File.Exists(databasePath);
            Path = databasePath;
            _connection = new SQLiteConnection("Data Source=" + databasePath + ";Version=3;");

            // Init and CreateStructure are virtual calls made from the base constructor. Their
            // overrides run before the derived constructor body, so they cannot rely on fields
            // that body sets.
            Init();

            if (createStructure)
            {
                if (!CreateStructure())
                {
                    // A false result from CreateStructure aborts construction, and the new file
                    // is removed so that the next run creates the structure again.
                    _connection.Close();
                    File.Delete(databasePath);
                    throw new Exception("Wystąpił problem z utworzeniem struktury bazy danych.");
                }
            }
        }

        public void Dispose()
        {
            _connection.Close();
            _connection = null;
        }

        protected virtual void Init()
        {
        }

        /// <summary>
        /// last_insert_rowid is kept per connection, so the command must belong to the connection
        /// that did the insert, and that connection must still be open.
        /// </summary>
        public long GetLastInsertedId(SQLiteCommand command)
        {
            command.CommandText = "select last_insert_rowid()";
            return (long)command.ExecuteScalar();
        }

        /// <summary>
        /// On an empty table MAX(Id) is NULL, which fails the cast, so the method returns 0; any
        /// other error also returns 0. The table name is pasted into the SQL as given.
        /// </summary>
        public long GetMaxId(SQLiteCommand command, string tableName)
        {
            command.CommandText = "SELECT MAX(Id) FROM " + tableName + ";";

            try
            {
                return (long)command.ExecuteScalar();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Opens the connection for the call and closes it afterwards, so it expects a closed
        /// connection on entry. where and groupBy must not be null, and an empty string leaves that
        /// clause out. With a GROUP BY only the first group's count is returned, and any error
        /// gives 0.
        /// </summary>
        public long Count(string tableName, string where, string groupBy, params SQLiteParameter[] parameters)
        {
            long result;

            _connection.Open();

            using (SQLiteCommand command = _connection.CreateCommand())
            {
                if (where.Length > 0)
                {
                    where = " WHERE " + where;
                }

                if (groupBy.Length > 0)
                {
                    groupBy = " GROUP BY " + groupBy;
                }

                if (parameters.Length > 0)
                {
                    command.Parameters.AddRange(parameters);
                }

                command.CommandText = "SELECT COUNT(*) FROM " + tableName + where + groupBy + ";";

                try
                {
                    result = (long)command.ExecuteScalar();
                }
                catch (Exception)
                {
                    result = 0;
                }
            }

            _connection.Close();

            return result;
        }
    }
}
