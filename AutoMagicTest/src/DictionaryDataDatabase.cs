/*
 * Reads and creates the SQLite schema for dictionary properties. GetAllProperty loads every
 * Property row into a concrete class chosen by its Type column. It then fills each object from the
 * name, text or random-settings tables, all keyed by PropertyId. CreateStructure creates those
 * tables, plus a seeded PropertyType lookup, inside one transaction. Both methods open and close
 * the inherited connection themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using AutoMagicTest.DictionaryData;
using AutoMagicTest.Custom;

namespace AutoMagicTest
{
    public class DictionaryDataDatabase : Database
    {
        public DictionaryDataDatabase(String databasePath) : base(databasePath) { }

        /// <summary>
        /// Returns every stored property with its names and type-specific settings, and an empty
        /// Property table yields an empty list. Loading runs in two passes: all base rows are read
        /// and the reader disposed first, then one or two queries run per property.
        /// </summary>
        public List<IProperty> GetAllProperty()
        {
            var properties = new List<IProperty>();

            _connection.Open();

            try
            {
            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"SELECT Id, Type, Description FROM Property;";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IProperty property;

                        // Column 1 is cast straight to PropertyType; only Text and Random get
                        // specialised classes, and every other value becomes a DefaultProperty.
                        var propType = (PropertyType)reader.GetInt32(1);
                        switch (propType)
                        {
                            case PropertyType.Text:
                                property = new TextProperty();
                                break;
                            case PropertyType.Random:
                                property = new RandomProperty();
                                break;
                            default:
                                property = new DefaultProperty();
                                break;
                        }
                        // Column indexes follow the SELECT order, 0 being Id and 2 Description;
                        // Description is NOT NULL in the schema, so GetString never meets a null
                        // here.
                        property.Id = reader.GetInt32(0);
                        property.Description = reader.GetString(2);

                        properties.Add(property);
                    }
                }
            }
            
            // Each property's Names list gains one entry per PropertyName row that carries its Id;
            // with no rows the list is left as the class created it.
            foreach (var property in properties)
            {
                using (var command = _connection.CreateCommand())
                {
                    command.CommandText = @"SELECT Name FROM PropertyName WHERE PropertyId = @PropertyId;";
                    // The Id is bound as a named parameter rather than concatenated into the SQL
                    // text.
                    command.Parameters.AddWithValue("PropertyId", property.Id);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            property.Names.Add(reader.GetString(0));
                        }
                    }
                }

                // The as-casts below rely on Type Text and Random being reported only by the
                // TextProperty and RandomProperty objects created above; any other object gives
                // null from the cast.
                switch (property.Type)
                {
                    case PropertyType.Text:
                        var textProp = property as TextProperty;
                        using (var command = _connection.CreateCommand())
                        {
                            command.CommandText = @"SELECT Text FROM TextProperty WHERE PropertyId = @PropertyId;";
                            command.Parameters.AddWithValue("PropertyId", property.Id);
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // TextProperty rows carry their own Id, so several texts can
                                    // share one PropertyId and each adds an entry.
                                    textProp.Texts.Add(reader.GetString(0));
                                }
                            }
                        }
                        break;
                    case PropertyType.Random:
                        var randomProp = property as RandomProperty;
                        using (var command = _connection.CreateCommand())
                        {
                            command.CommandText = @"SELECT MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, OtherCharacters 
                                                        FROM RandomProperty WHERE PropertyId = @PropertyId;";
                            command.Parameters.AddWithValue("PropertyId", property.Id);
                            using (var reader = command.ExecuteReader())
                            {
                                // RandomProperty has PropertyId as its primary key, so at most one
                                // row exists; with none, the object keeps the values its class
                                // starts with.
                                if (reader.Read())
                                {
                                    randomProp.MinCharacters = reader.GetInt32(0);
                                    randomProp.MaxCharacters = reader.GetInt32(1);
                                    randomProp.SmallLetters = reader.GetBoolean(2);
                                    randomProp.BigLetters = reader.GetBoolean(3);
                                    randomProp.Digits = reader.GetBoolean(4);
                                    randomProp.OtherCharacters = reader.GetString(5);
                                }
                            }
                        }
                        break;
                }
            }

            }
            finally
            {
                // Runs whether or not a query throws, so the connection is always closed.
                _connection.Close();
            }

            return properties;
        }

        /// <summary>
        /// Creates the whole schema atomically: if any statement throws an SQLiteException, the
        /// error is logged, the transaction is rolled back so no partial tables remain, and false
        /// is returned; otherwise true.
        /// </summary>
        protected override Boolean CreateStructure()
        {
            var success = true;

            _connection.Open();
            // One command object is reused for every statement and bound to the transaction, so
            // each ExecuteNonQuery runs inside it.
            var transaction = _connection.BeginTransaction();
            var command = _connection.CreateCommand();
            command.Transaction = transaction;

            try
            {
                // Id INTEGER PRIMARY KEY makes Id the SQLite rowid alias, so an insert that omits
                // Id gets one assigned.
                command.CommandText = @"CREATE TABLE Property (
                                        Id          INTEGER       PRIMARY KEY NOT NULL,
                                        Type        INTEGER (2)   NOT NULL,
                                        Description VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();
                command.CommandText = @"CREATE TABLE PropertyType (
                                        Id   INTEGER (2)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
                command.ExecuteNonQuery();
                // Seeds six type names with fixed Ids 1 to 6.
                command.CommandText = @"INSERT INTO PropertyType (Id, Name) VALUES
                                        (1, 'None'),
                                        (2, 'Empty'),
                                        (3, 'Default'),
                                        (4, 'Text'),
                                        (5, 'Random'),
                                        (6, 'RandomItem')";
                command.ExecuteNonQuery();
                // PropertyName and TextProperty have their own Id column, which allows several
                // rows per PropertyId.
                command.CommandText = @"CREATE TABLE PropertyName (
                                        Id         INTEGER       PRIMARY KEY NOT NULL,
                                        PropertyId INTEGER       NOT NULL,
                                        Name       VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();
                command.CommandText = @"CREATE TABLE TextProperty (
                                        Id         INTEGER       PRIMARY KEY NOT NULL,
                                        PropertyId INTEGER       NOT NULL,
                                        Text       VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();
                // RandomProperty and RandomItemProperty are keyed by PropertyId in WITHOUT ROWID
                // tables, giving at most one settings row per property.
                command.CommandText = @"CREATE TABLE RandomProperty (
                                        PropertyId      INTEGER PRIMARY KEY NOT NULL,
                                        MinCharacters   INTEGER NOT NULL,
                                        MaxCharacters   INTEGER NOT NULL,
                                        SmallLetters    BOOLEAN NOT NULL,
                                        BigLetters      BOOLEAN NOT NULL,
                                        Digits          BOOLEAN NOT NULL,
                                        OtherCharacters VARCHAR NOT NULL
                                      ) WITHOUT ROWID;";
                command.ExecuteNonQuery();
                command.CommandText = @"CREATE TABLE RandomItemProperty (
                                        PropertyId INTEGER PRIMARY KEY NOT NULL,
                                        MinItems   INTEGER NOT NULL,
                                        MaxItems   INTEGER NOT NULL
                                      ) WITHOUT ROWID;";
                command.ExecuteNonQuery();

                // Reached only after every statement above has succeeded, so the tables are
                // committed together.
                transaction.Commit();
            }
            catch (SQLiteException e)
            {
                success = false;
                Log.Write(e);
                transaction.Rollback();
            }
            finally
            {
                // Disposed on both the commit path and the rollback path.
                command.Dispose();
                transaction.Dispose();
            }

            _connection.Close();

            return success;
        }
    }

}
