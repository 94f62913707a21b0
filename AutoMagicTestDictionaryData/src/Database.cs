/*
 * Stores property definitions in a SQLite database: one Property row holds the type and
 * description, PropertyName rows hold the names, and TextProperty or RandomProperty rows hold the
 * type-specific details, all keyed by the property id. The add, save and delete methods open the
 * inherited _connection and run every statement through one command inside one transaction. They
 * either commit or, on a SQLiteException, log it, roll back and return false. GetAllProperty reads
 * in two phases: it builds the objects from the Property rows first, then queries names and
 * details for each object. CreateStructure builds the tables and seeds the PropertyType lookup
 * rows.
 */
using AutoMagicTest.Custom;
using AutoMagicTest.DictionaryData;
using System;
using System.Collections.Generic;
using System.Text;
using SQLite = System.Data.SQLite;

namespace AutoMagicTestDictionaryData {
    /// <summary>
    /// Each public method opens and closes the connection itself, so no call expects the connection
    /// to be open already or leaves it open after a normal return.
    /// </summary>
    public class Database : AutoMagicTest.Custom.Database {
        public Database(String databasePath) : base(databasePath) {
        }

        /// <summary>
        /// Inserts a new property with its names and detail rows, then writes the generated id back
        /// into property.Id. Returns true after the commit, or false after logging and rolling back
        /// a SQLiteException.
        /// </summary>
        public Boolean AddProperty(IProperty property) {
            Boolean status = true;

            _connection.Open();

            // The transaction makes the Property row, its names and its details land together or
            // not at all.
            SQLite.SQLiteTransaction transaction = _connection.BeginTransaction();
            SQLite.SQLiteCommand command = _connection.CreateCommand();
            // Binding the command to the transaction puts every statement it runs into the one
            // commit or rollback below.
            command.Transaction = transaction;

            try {
                command.CommandText = "INSERT INTO Property (Type, Description) VALUES (@Type, @Description);";
                // The enum is stored as its integer value, and GetAllProperty casts that integer
                // back to PropertyType, so changing enum values changes what existing rows mean.
                command.Parameters.AddWithValue("Type", (Int32)property.Type);
                command.Parameters.AddWithValue("Description", property.Description);
                command.ExecuteNonQuery();

                // Taken straight after the Property insert and before any child insert.
                // property.Id keeps this value even if a later step fails and the row is rolled
                // back.
                property.Id = GetLastInsertedId(command);
                // Parameters build up on the single command; this one PropertyId parameter serves
                // every child insert that follows.
                command.Parameters.AddWithValue("PropertyId", property.Id);
                // An empty Names collection inserts no PropertyName rows and is not an error.
                foreach (String name in property.Names) {
                    command.CommandText = "INSERT INTO PropertyName (PropertyId, Name) VALUES (@PropertyId, @Name);";
                    command.Parameters.AddWithValue("Name", name);
                    command.ExecuteNonQuery();
                }

                // Only Text and Random have detail tables written here; any other type stores just
                // the Property row and its names.
                switch (property.Type) {
                    case PropertyType.Text:
                        // The `as` cast needs property.Type to match the runtime class; otherwise
                        // it yields null and the loop throws, which the SQLiteException handler
                        // does not catch.
                        foreach (String text in (property as TextProperty).Texts) {
                            command.CommandText = "INSERT INTO TextProperty (PropertyId, Text) VALUES (@PropertyId, @Text);";
                            command.Parameters.AddWithValue("Text", text);
                            command.ExecuteNonQuery();
                        }
                        break;
                    case PropertyType.Random:
                        RandomProperty randomProperty = property as RandomProperty;
                        // A single row per property, because PropertyId is the primary key of
                        // RandomProperty.
                        command.CommandText = @"INSERT INTO RandomProperty (PropertyId, MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, OtherCharacters) 
                                                VALUES (@PropertyId, @MinCharacters, @MaxCharacters, @SmallLetters, @BigLetters, @Digits, @OtherCharacters);";
                        command.Parameters.AddWithValue("MinCharacters", randomProperty.MinCharacters);
                        command.Parameters.AddWithValue("MaxCharacters", randomProperty.MaxCharacters);
                        command.Parameters.AddWithValue("SmallLetters", randomProperty.SmallLetters);
                        command.Parameters.AddWithValue("BigLetters", randomProperty.BigLetters);
                        command.Parameters.AddWithValue("Digits", randomProperty.Digits);
                        command.Parameters.AddWithValue("OtherCharacters", randomProperty.OtherCharacters);
                        command.ExecuteNonQuery();
                        break;
                }

                transaction.Commit();
            } catch(SQLite.SQLiteException e) {
                status = false;

                Log.Write(e);
                transaction.Rollback();
            } finally {
                command.Dispose();
                transaction.Dispose();
            }

            _connection.Close();

            return status;
        }

        /// <summary>
        /// Replaces the stored data of an existing property with the object's current state, in one
        /// transaction. The child rows are deleted and rewritten rather than diffed. Returns false
        /// after logging and rolling back a SQLiteException.
        /// </summary>
        public Boolean SaveProperty(IProperty property) {
            Boolean status = true;

            _connection.Open();

            SQLite.SQLiteTransaction transaction = _connection.BeginTransaction();
            SQLite.SQLiteCommand command = _connection.CreateCommand();
            command.Transaction = transaction;
            
            // Bound before the try, so the deletes and the later inserts share this PropertyId
            // value.
            command.Parameters.AddWithValue("PropertyId", property.Id);

            try {
                // All three child tables are cleared whatever the old or new type is, so changing
                // a property from Text to Random leaves no stale TextProperty rows.
                command.CommandText = "DELETE FROM PropertyName WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();
                command.CommandText = "DELETE FROM TextProperty WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();
                command.CommandText = "DELETE FROM RandomProperty WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();

                // If no Property row has this Id, the UPDATE changes nothing without error, yet
                // the inserts below still write child rows for that id.
                command.CommandText = "UPDATE Property SET Type = @Type, Description = @Description WHERE Id = @Id;";
                command.Parameters.AddWithValue("Type", (Int32)property.Type);
                command.Parameters.AddWithValue("Description", property.Description);
                // Same value as PropertyId, under a second name because this statement refers to
                // @Id.
                command.Parameters.AddWithValue("Id", property.Id);
                command.ExecuteNonQuery();

                foreach (String name in property.Names) {
                    command.CommandText = "INSERT INTO PropertyName (PropertyId, Name) VALUES (@PropertyId, @Name);";
                    command.Parameters.AddWithValue("Name", name);
                    command.ExecuteNonQuery();
                }

                // Same detail writing as AddProperty, and with the same need for Type to match the
                // runtime class.
                switch (property.Type) {
                    case PropertyType.Text:
                        foreach (String text in (property as TextProperty).Texts) {
                            command.CommandText = "INSERT INTO TextProperty (PropertyId, Text) VALUES (@PropertyId, @Text);";
                            command.Parameters.AddWithValue("Text", text);
                            command.ExecuteNonQuery();
                        }
                        break;
                    case PropertyType.Random:
                        RandomProperty randomProperty = property as RandomProperty;
                        command.CommandText = @"INSERT INTO RandomProperty (PropertyId, MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, OtherCharacters) 
                                                VALUES (@PropertyId, @MinCharacters, @MaxCharacters, @SmallLetters, @BigLetters, @Digits, @OtherCharacters);";
                        command.Parameters.AddWithValue("MinCharacters", randomProperty.MinCharacters);
                        command.Parameters.AddWithValue("MaxCharacters", randomProperty.MaxCharacters);
                        command.Parameters.AddWithValue("SmallLetters", randomProperty.SmallLetters);
                        command.Parameters.AddWithValue("BigLetters", randomProperty.BigLetters);
                        command.Parameters.AddWithValue("Digits", randomProperty.Digits);
                        command.Parameters.AddWithValue("OtherCharacters", randomProperty.OtherCharacters);
                        command.ExecuteNonQuery();
                        break;
                }

                transaction.Commit();
            } catch (SQLite.SQLiteException e) {
                status = false;

                Log.Write(e);
                transaction.Rollback();
            } finally {
                command.Dispose();
                transaction.Dispose();
            }

            _connection.Close();

            return status;
        }

        /// <summary>
        /// Removes a property's child rows and then its Property row in one transaction. Deleting
        /// an id that has no rows still commits and returns true, because a DELETE that matches
        /// nothing is not an error.
        /// </summary>
        public Boolean DeleteProperty(IProperty property) {
            Boolean status = true;

            _connection.Open();

            SQLite.SQLiteTransaction transaction = _connection.BeginTransaction();
            SQLite.SQLiteCommand command = _connection.CreateCommand();
            command.Transaction = transaction;

            try {
                // Shared by the three child deletes; the Property delete below uses the separate
                // @Id parameter with the same value.
                command.Parameters.AddWithValue("PropertyId", property.Id);

                // Child rows are removed before the parent, so at no point inside the transaction
                // does a Property row go missing while its children remain.
                command.CommandText = "DELETE FROM PropertyName WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();
                command.CommandText = "DELETE FROM TextProperty WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();
                command.CommandText = "DELETE FROM RandomProperty WHERE PropertyId = @PropertyId;";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM Property WHERE Id = @Id;";
                command.Parameters.AddWithValue("Id", property.Id);
                command.ExecuteNonQuery();

                transaction.Commit();
            } catch (SQLite.SQLiteException e) {
                status = false;

                Log.Write(e);
                transaction.Rollback();
            } finally {
                command.Dispose();
                transaction.Dispose();
            }

            _connection.Close();

            return status;
        }

        /// <summary>
        /// Loads every stored property. The first phase reads Property rows and picks the concrete
        /// class from the stored type. The second phase runs per-property queries for names and
        /// details. That gives one query per property for names plus one for Text or Random
        /// details.
        /// </summary>
        public List<IProperty> GetAllProperty() {
            List<IProperty> properties = new List<IProperty>();

            _connection.Open();

            // The connection is closed in the finally block; exceptions are not caught here and
            // reach the caller.
            try {
            using (SQLite.SQLiteCommand command = _connection.CreateCommand()) {
                command.CommandText = "SELECT Id, Type, Description FROM Property;";

                using (SQLite.SQLiteDataReader dataReader = command.ExecuteReader()) {
                    while (dataReader.Read()) {

                        // Column 1 is Type; the integer is cast straight to the enum without a
                        // range check.
                        PropertyType type = (PropertyType)dataReader.GetInt32(1);
                        IProperty property;
                        switch(type) {
                            case PropertyType.Text:
                                property = new TextProperty();
                                break;
                            case PropertyType.Random:
                                property = new RandomProperty();
                                break;
                            default:
                                // Any stored type other than Text or Random becomes a
                                // DefaultProperty, and no detail rows are read for it.
                                property = new DefaultProperty();
                                break;
                        }

                        // Type is not assigned from the row; the second phase switches on
                        // property.Type as the created object reports it.
                        property.Id = dataReader.GetInt32(0);
                        property.Description = dataReader.GetString(2);

                        properties.Add(property);
                    }
                }
            }

            // Starts only after the first reader is disposed, so each follow-up query runs with no
            // other reader open on the connection.
            foreach (IProperty property in properties) {
                using (SQLite.SQLiteCommand command = _connection.CreateCommand()) {
                    command.CommandText = "SELECT Name FROM PropertyName WHERE PropertyId = @PropertyId;";
                    command.Parameters.AddWithValue("PropertyId", property.Id);

                    using (SQLite.SQLiteDataReader dataReader = command.ExecuteReader()) {
                        while (dataReader.Read()) {
                            // Names are appended in the order the query returns them; the query
                            // has no ORDER BY, so that order is not guaranteed.
                            property.Names.Add(dataReader.GetString(0));
                        }
                    }
                }

                switch (property.Type) {
                    case PropertyType.Text:
                        TextProperty textProperty = property as TextProperty;

                        using (SQLite.SQLiteCommand command = _connection.CreateCommand()) {
                            command.CommandText = "SELECT Text FROM TextProperty WHERE PropertyId = @PropertyId;";
                            command.Parameters.AddWithValue("PropertyId", property.Id);

                            using (SQLite.SQLiteDataReader dataReader = command.ExecuteReader()) {
                                while (dataReader.Read()) {
                                    textProperty.Texts.Add(dataReader.GetString(0));
                                }
                            }
                        }
                        break;
                    case PropertyType.Random:
                        RandomProperty randomProperty = property as RandomProperty;

                        using (SQLite.SQLiteCommand command = _connection.CreateCommand()) {
                            command.CommandText = @"SELECT MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, OtherCharacters 
                                                        FROM RandomProperty WHERE PropertyId = @PropertyId;";
                            command.Parameters.AddWithValue("PropertyId", property.Id);

                            using (SQLite.SQLiteDataReader dataReader = command.ExecuteReader()) {
                                // At most one row can match, because PropertyId is the key of
                                // RandomProperty. With no row, the object keeps whatever values it
                                // was created with.
                                if (dataReader.Read()) {
                                    randomProperty.MinCharacters = dataReader.GetInt32(0);
                                    randomProperty.MaxCharacters = dataReader.GetInt32(1);
                                    randomProperty.SmallLetters = dataReader.GetBoolean(2);
                                    randomProperty.BigLetters = dataReader.GetBoolean(3);
                                    randomProperty.Digits = dataReader.GetBoolean(4);
                                    // OtherCharacters is read with GetString; the column is NOT
                                    // NULL, so the NOT NULL constraint rules out a null value
                                    // here.
                                    randomProperty.OtherCharacters = dataReader.GetString(5);
                                }
                            }
                        }
                        break;
                }
            }
            } finally {
                _connection.Close();
            }

            return properties;
        }


        /// <summary>
        /// Creates the whole schema in one transaction, so if any statement fails, for example
        /// because a table already exists, none of the tables remain and false is returned after
        /// logging.
        /// </summary>
        protected override Boolean CreateStructure() {
            Boolean status = true;

            _connection.Open();

            SQLite.SQLiteTransaction transaction = _connection.BeginTransaction();
            SQLite.SQLiteCommand command = _connection.CreateCommand();
            command.Transaction = transaction;

            try {     
                // Id is an INTEGER PRIMARY KEY, so SQLite assigns it on insert; AddProperty relies
                // on this when it reads back the new id.
                command.CommandText = @"CREATE TABLE Property (
                                        Id          INTEGER       PRIMARY KEY NOT NULL,
                                        Type        INTEGER (2)   NOT NULL,
                                        Description VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();


                // A lookup table naming the type integers; no foreign key ties Property.Type to
                // it.
                command.CommandText = @"CREATE TABLE PropertyType (
                                        Id   INTEGER (2)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
                command.ExecuteNonQuery();

                // Seeds the lookup rows in the same transaction, so the table never exists empty
                // after a successful run.
                command.CommandText = @"INSERT INTO PropertyType (Id, Name) VALUES
                                        (1, 'None'),
                                        (2, 'Empty'),
                                        (3, 'Default'),
                                        (4, 'Text'),
                                        (5, 'Random'),
                                        (6, 'RandomItem')";
                command.ExecuteNonQuery();


                // Has its own Id key, so a property can have any number of names, including
                // duplicate ones.
                command.CommandText = @"CREATE TABLE PropertyName (
                                        Id         INTEGER       PRIMARY KEY NOT NULL,
                                        PropertyId INTEGER       NOT NULL,
                                        Name       VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();


                // Like PropertyName, this has its own Id key, so a property can have any number of
                // text rows.
                command.CommandText = @"CREATE TABLE TextProperty (
                                        Id         INTEGER       PRIMARY KEY NOT NULL,
                                        PropertyId INTEGER       NOT NULL,
                                        Text       VARCHAR (255) NOT NULL
                                      );";
                command.ExecuteNonQuery();


                // PropertyId is the key and there is no rowid, which limits each property to one
                // row of random settings.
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

                transaction.Commit();
            } catch (SQLite.SQLiteException e) {
                status = false;

                Log.Write(e);
                transaction.Rollback();
            } finally {
                command.Dispose();
                transaction.Dispose();
            }

            _connection.Close();

            return status;
        }
    }
}
