/*
 * Persists web-form definitions in SQLite: each form row, its text inputs, check boxes, radio
 * buttons, selects and textareas, and named property sets that attach a value rule (None, Empty,
 * Default, Text, Random, RandomItem) to individual elements. CreateStructure builds the schema
 * once. The Load methods rebuild object graphs for a project, a version or a list of pages by
 * filling elements first and then property sets, because each property finds its element by Id in
 * the element lists already loaded. Add, Delete and the property-set methods write the same graph
 * back. The tables carry no foreign keys, so child rows are inserted after and deleted before
 * their parents, explicitly.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using AutoMagicTest.Forms;
using AutoMagicTest.Forms.Data;

namespace AutoMagicTest.ProjectDatabase
{
    using VersionForm = AutoMagicTest.Core.VersionForm;

    /// <summary>
    /// Gives the form tables to the Database layer. The public load and property-set methods open
    /// and close Database.Connection themselves. Add and Delete take a caller-supplied command and
    /// leave connection and transaction handling to the caller.
    /// </summary>
    public class FormTable : Table, ITable
    {
        public FormTable(Database database) : base(database)
        {
           
        }

        // --- ITable implementation ---

        public override string GetName()
        {
            // Same name as the main table that CreateStructure creates first.
            return "Form";
        }

        /// <summary>
        /// Runs every CREATE and the seed INSERT through the one supplied command and returns
        /// nothing. Plain CREATE TABLE fails in SQLite if the table already exists, so this is for
        /// an empty database. If a statement throws, the tables already created remain unless the
        /// caller's transaction rolls them back. None of the tables declares a foreign key, so the
        /// links below (FormId, FormRadioButtonId, FormSelectId, FormPropertySetId, FormPropertyId)
        /// are kept only by the insert and delete code in this class.
        /// </summary>
        public void CreateStructure(SQLiteCommand command)
        {
            // Name may be NULL, which every loader turns into an empty string. Method and Action
            // are required, and the loaders read them with GetString without a null check.
            command.CommandText = @"CREATE TABLE Form (
                                    Id       INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                    Name     VARCHAR (255),
                                    Method   VARCHAR (4)   NOT NULL,
                                    [Action] VARCHAR (255) NOT NULL
                                  );";

            command.ExecuteNonQuery();

            // One row per text input, linked to its form through FormId. MaxLength defaults to 0
            // when an insert leaves it out, although AddElements always supplies it.
            command.CommandText = @"CREATE TABLE FormTextInput (
                                        Id        INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormId    INTEGER       NOT NULL,
                                        Name      VARCHAR (255),
                                        Value     VARCHAR (255),
                                        Type      VARCHAR (255),
                                        MaxLength INTEGER       NOT NULL DEFAULT (0)
                                      );";

            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE FormCheckBox (
                                        Id      INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormId  INTEGER       NOT NULL,
                                        Name    VARCHAR (255),
                                        Value   VARCHAR (255),
                                        Checked BOOLEAN       NOT NULL DEFAULT (0)
                                      );";

            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE FormRadioButton (
                                        Id      INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormId  INTEGER       NOT NULL,
                                        Name    VARCHAR (255)
                                      );";

            command.ExecuteNonQuery();

            // Values hang off a radio button, not the form, so reaching them from a form Id needs
            // a subquery through FormRadioButton, as Delete does.
            command.CommandText = @"CREATE TABLE FormRadioButtonValue (
                                        Id                INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormRadioButtonId INTEGER,
                                        Value             VARCHAR (255),
                                        Checked           BOOLEAN       NOT NULL DEFAULT (0)
                                      );";

            command.ExecuteNonQuery();

            // Multiple is stored as a BOOLEAN, which SQLite keeps as 0 or 1, and is read back with
            // GetBoolean.
            command.CommandText = @"CREATE TABLE FormSelect (
                                        Id       INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormId   INTEGER       NOT NULL,
                                        Name     VARCHAR (255),
                                        Multiple BOOLEAN       NOT NULL DEFAULT (0)
                                      );";

            command.ExecuteNonQuery();

            // Options hang off a select through FormSelectId, in the same two-level way as radio
            // button values.
            command.CommandText = @"CREATE TABLE FormSelectOption (
                                        Id           INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormSelectId INTEGER,
                                        Name         VARCHAR (255),
                                        Value        VARCHAR (255),
                                        Selected     BOOLEAN       NOT NULL DEFAULT (0)
                                      );";

            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE FormTextarea (
                                        Id     INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        FormId INTEGER       NOT NULL,
                                        Name   VARCHAR (255),
                                        Value  VARCHAR (255)
                                      );";

            command.ExecuteNonQuery();

            // INTEGER PRIMARY KEY without AUTOINCREMENT makes Id the rowid, so SQLite assigns it
            // when AddPropertySet omits it. After deletions SQLite may hand out an Id that was
            // used before.
            command.CommandText = @"CREATE TABLE FormPropertySet (
                                        Id     INTEGER       PRIMARY KEY NOT NULL,
                                        FormId INTEGER       NOT NULL,
                                        Name   VARCHAR (255) 
                                      );";

            command.ExecuteNonQuery();

            // FormElementId alone does not identify an element because each element kind has its
            // own Id sequence. FormElementType says which element table the Id belongs to. For
            // example, Id 3 with type CheckBox and Id 3 with type Select are different elements.
            command.CommandText = @"CREATE TABLE FormProperty (
                                        Id                INTEGER     NOT NULL PRIMARY KEY,
                                        FormPropertySetId INTEGER     NOT NULL,
                                        FormElementId     INTEGER     NOT NULL,
                                        FormElementType   INTEGER (1) NOT NULL,
                                        Type              INTEGER (2) NOT NULL
                                      );";

            command.ExecuteNonQuery();

            // Lookup table for the Type column of FormProperty. WITHOUT ROWID stores rows by the
            // explicit Id key.
            command.CommandText = @"CREATE TABLE FormPropertyType (
                                        Id   INTEGER (2)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) 
                                      ) WITHOUT ROWID;";

            command.ExecuteNonQuery();

            // Seeds the six rule names with fixed Ids 1 to 6. FormProperty.Type is written from
            // (int)property.Type, so these Ids are meant to line up with the PropertyType enum
            // values.
            command.CommandText = @"INSERT INTO FormPropertyType (Id, Name) VALUES
                                        (1, 'None'),
                                        (2, 'Empty'),
                                        (3, 'Default'),
                                        (4, 'Text'),
                                        (5, 'Random'),
                                        (6, 'RandomItem');";

            command.ExecuteNonQuery();

            // One row per text of a Text property. The composite key (FormPropertyId, Order)
            // allows each list index once per property. For example, texts ["a", "b"] are stored
            // as (id, 0, "a") and (id, 1, "b").
            command.CommandText = @"CREATE TABLE FormPropertyText (
                                        FormPropertyId INTEGER NOT NULL,
                                        [Order]        INTEGER NOT NULL,
                                        Value          VARCHAR NOT NULL,
                                        PRIMARY KEY (FormPropertyId, [Order])
                                    ) WITHOUT ROWID;";

            command.ExecuteNonQuery();

            // At most one row per property, because FormPropertyId is the whole key. Characters
            // holds the extra allowed characters that the code calls OtherCharacters.
            command.CommandText = @"CREATE TABLE FormPropertyRandom (
                                        FormPropertyId INTEGER PRIMARY KEY NOT NULL,
                                        MinCharacters  INTEGER NOT NULL,
                                        MaxCharacters  INTEGER NOT NULL,
                                        SmallLetters   BOOLEAN NOT NULL,
                                        BigLetters     BOOLEAN NOT NULL,
                                        Digits         BOOLEAN NOT NULL,
                                        Characters     VARCHAR NOT NULL
                                      ) WITHOUT ROWID;";

            command.ExecuteNonQuery();

            // At most one row per RandomItem property, holding the item-count bounds.
            command.CommandText = @"CREATE TABLE FormPropertyRandomItem (
                                        FormPropertyId INTEGER PRIMARY KEY NOT NULL,
                                        MinItems       INTEGER NOT NULL,
                                        MaxItems       INTEGER NOT NULL
                                      ) WITHOUT ROWID;";

            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Rebuilds project.Forms from every Form row in the database, including each form's
        /// elements and property sets. The connection is closed in finally, even if a load step
        /// throws.
        /// </summary>
        public void LoadAll(Project project)
        {
            Database.Connection.Open();

            try
            {

            // Clearing first makes the method a full reload, so calling it twice does not
            // duplicate forms.
            project.Forms.Clear();

            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name, Method, [Action] FROM Form;";
                Form form;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        form = new Form(project);

                        form.Id = reader.GetInt32(0);
                        // A NULL Name becomes an empty string. Method and Action are NOT NULL
                        // columns and are read directly.
                        form.Name = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1);
                        form.Method = reader.GetString(2);
                        form.Action = reader.GetString(3);

                        project.Forms.Add(form);
                    }
                }
            }

            // Runs as a second pass after the Form reader is disposed. LoadElements must come
            // before LoadPropertySets for each form, because property loading resolves each
            // property's element with Find over the element lists that LoadElements fills.
            foreach (Form form in project.Forms)
            {
                LoadElements(form);
                LoadPropertySets(form);
            }

            }
            finally
            {
                // Each public loader opens its own connection, so a loader must not be called
                // while another holds the connection open.
                Database.Connection.Close();
            }
        }

        /// <summary>
        /// Replaces the version's form list with the forms linked to it through VersionPageForm and
        /// loads their elements only. Property sets are loaded separately by LoadPropertySetsByVersion.
        /// </summary>
        public void LoadAllByVersion(Core.Version version)
        {
            Database.Connection.Open();

            try
            {

            version.Forms.Clear();

            using (var command = Database.Connection.CreateCommand())
            {
                // A form linked to several pages of the same version has one VersionPageForm row
                // per page, so the join returns it once per link. GROUP BY f.Id collapses those
                // rows. For example, a form on three pages of version 5 yields one VersionForm,
                // not three.
                command.CommandText = @"SELECT f.Id, f.Name, f.Method, f.Action 
                                        FROM Form AS f
                                        INNER JOIN VersionPageForm AS vpf ON vpf.FormId = f.Id
                                        WHERE vpf.VersionId = @VersionId
                                        GROUP BY f.Id;";
                // Bound as a parameter, so the Id value never becomes part of the SQL text.
                command.Parameters.AddWithValue("VersionId", version.Id);

                VersionForm vform;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes a VersionForm owned by the version. The fields are
                        // written into the VersionForm's inner Form.
                        vform = new VersionForm(version);

                        vform.Form.Id = reader.GetInt32(0);
                        vform.Form.Name = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1);
                        vform.Form.Method = reader.GetString(2);
                        vform.Form.Action = reader.GetString(3);

                        vform.SetExternalFlag();

                        version.Forms.Add(vform);
                    }
                }
            }

            // Fills only elements. Callers needing property sets call LoadPropertySetsByVersion
            // afterwards, when every element list is complete.
            foreach (VersionForm vform in version.Forms)
            {
                LoadElements(vform.Form);
            }

            }
            finally
            {
                // Closed in finally, so a failed element query still releases the connection.
                Database.Connection.Close();
            }
        }

        /// <summary>
        /// Second step after LoadAllByVersion. It relies on version.Forms and their element lists
        /// being filled already, since each loaded property looks up its element by Id in those
        /// lists. A version with no forms only opens and closes the connection.
        /// </summary>
        public void LoadPropertySetsByVersion(Core.Version version)
        {
            Database.Connection.Open();

            foreach (VersionForm vform in version.Forms)
            {
                LoadPropertySets(vform.Form);
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Convenience overload that wraps the single page in a one-item list and uses the list
        /// version, so both overloads share one code path.
        /// </summary>
        public void LoadByPageList(Page page)
        {
            List<Page> pages = new List<Page>();
            pages.Add(page);
            LoadByPageList(pages);
        }

        /// <summary>
        /// For each page, appends the forms linked to it through VersionPageForm.PageId to
        /// page.Forms, then loads their elements. page.Forms is not cleared here, so results are
        /// appended to whatever it already holds. Property sets are not loaded.
        /// </summary>
        public void LoadByPageList(List<Page> pages)
        {
            Database.Connection.Open();

            foreach (Page page in pages)
            {
                using (var command = Database.Connection.CreateCommand())
                {
                    // Same query as LoadAllByVersion but filtered by page. GROUP BY f.Id again
                    // returns each form once, even if the link table repeats the pair.
                    command.CommandText = @"SELECT f.Id, f.Name, f.Method, f.Action 
                                        FROM Form AS f
                                        INNER JOIN VersionPageForm AS vpf ON vpf.FormId = f.Id
                                        WHERE vpf.PageId = @PageId
                                        GROUP BY f.Id;";
                    command.Parameters.AddWithValue("PageId", page.Id);

                    VersionForm vform;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The VersionForm is owned by the page's version, not by the page,
                            // although it is stored in page.Forms.
                            vform = new VersionForm(page.Version);

                            vform.Form.Id = reader.GetInt32(0);
                            vform.Form.Name = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1);
                            vform.Form.Method = reader.GetString(2);
                            vform.Form.Action = reader.GetString(3);

                            vform.SetExternalFlag();

                            page.Forms.Add(vform);
                        }
                    }
                }

                // Runs after the reader for this page is disposed and before the next page's query
                // starts.
                foreach (VersionForm vform in page.Forms)
                {
                    LoadElements(vform.Form);
                }
            }

            Database.Connection.Close();
        }

        /// <summary>
        /// Inserts a new form and its whole graph through the caller's command, so it joins
        /// whatever transaction the caller set on that command. The order is form row, then
        /// elements, then property sets, because each later step needs Ids produced by the earlier
        /// one.
        /// </summary>
        public void Add(SQLiteCommand command, Form form)
        {
            command.CommandText = @"INSERT INTO Form (Name, Method, Action) VALUES (@Name, @Method, @Action);";
            command.Parameters.AddWithValue("Name", form.Name);
            command.Parameters.AddWithValue("Method", form.Method);
            command.Parameters.AddWithValue("Action", form.Action);

            command.ExecuteNonQuery();

            // The value from Database.GetLastInsertedId becomes form.Id. AddElements binds it as
            // FormId for every element row, and AddPropertySet reads it back through
            // propertySet.Form.Id.
            form.Id = Database.GetLastInsertedId(command);

            // AddElements assigns Ids to the in-memory elements before AddPropertySets runs, and
            // property rows store those Ids as FormElementId. Swapping these two calls would write
            // element Ids that are not set yet.
            AddElements(command, form);
            AddPropertySets(command, form);
        }

        /// <summary>
        /// Removes a form and all rows hanging off it through the caller's command, without its own
        /// transaction. Child rows are removed before parent rows. The final DELETE removes the
        /// Form row itself, and the in-memory objects keep their Ids.
        /// </summary>
        public void Delete(SQLiteCommand command, Form form)
        {
            // Both names carry the same form Id. FormId feeds the child-table deletes and Id feeds
            // the final DELETE FROM Form.
            command.Parameters.AddWithValue("FormId", form.Id);
            command.Parameters.AddWithValue("Id", form.Id);

            command.CommandText = @"DELETE FROM FormTextInput WHERE FormId = @FormId;";
            command.ExecuteNonQuery();

            command.CommandText = @"DELETE FROM FormCheckBox WHERE FormId = @FormId;";
            command.ExecuteNonQuery();

            // Element values, options and property sets go through the form Id as well, since a
            // form built from its Id alone has no element lists.
            command.CommandText = @"DELETE FROM FormRadioButtonValue WHERE FormRadioButtonId IN (SELECT Id FROM FormRadioButton WHERE FormId = @FormId);
                                    DELETE FROM FormSelectOption WHERE FormSelectId IN (SELECT Id FROM FormSelect WHERE FormId = @FormId);
                                    DELETE FROM FormPropertyText WHERE FormPropertyId IN (SELECT p.Id FROM FormProperty AS p INNER JOIN FormPropertySet AS s ON s.Id = p.FormPropertySetId WHERE s.FormId = @FormId);
                                    DELETE FROM FormPropertyRandom WHERE FormPropertyId IN (SELECT p.Id FROM FormProperty AS p INNER JOIN FormPropertySet AS s ON s.Id = p.FormPropertySetId WHERE s.FormId = @FormId);
                                    DELETE FROM FormPropertyRandomItem WHERE FormPropertyId IN (SELECT p.Id FROM FormProperty AS p INNER JOIN FormPropertySet AS s ON s.Id = p.FormPropertySetId WHERE s.FormId = @FormId);
                                    DELETE FROM FormProperty WHERE FormPropertySetId IN (SELECT Id FROM FormPropertySet WHERE FormId = @FormId);
                                    DELETE FROM FormPropertySet WHERE FormId = @FormId;";
            // The statements run in their listed order. Each subquery reaches its rows through a
            // parent row (FormRadioButton, FormSelect, FormProperty, FormPropertySet) that is
            // still present at that point, which is why those parents are deleted later in the
            // sequence.
            command.ExecuteNonQuery();

            foreach (RadioButton radioButton in form.RadioButtons)
            {
                command.CommandText = @"DELETE FROM FormRadioButtonValue WHERE FormRadioButtonId = @FormRadioButtonId;";
                command.Parameters.AddWithValue("FormRadioButtonId", radioButton.Id);
                command.ExecuteNonQuery();
            }

            // Radio button rows are deleted only after the value statements above, whose
            // subqueries locate values through these rows. Deleting them first would leave the
            // values unreachable by form Id.
            command.CommandText = @"DELETE FROM FormRadioButton WHERE FormId = @FormId;";
            command.ExecuteNonQuery();

            foreach (Select select in form.Selects)
            {
                command.CommandText = @"DELETE FROM FormSelectOption WHERE FormSelectId = @FormSelectId;";
                command.Parameters.AddWithValue("FormSelectId", select.Id);
                command.ExecuteNonQuery();
            }

            // Select rows go after their options for the same reason: FormSelectOption is found
            // only through FormSelect.
            command.CommandText = @"DELETE FROM FormSelect WHERE FormId = @FormId;";
            command.ExecuteNonQuery();

            command.CommandText = @"DELETE FROM FormTextarea WHERE FormId = @FormId;";
            command.ExecuteNonQuery();

            // The Form row is deleted last, once nothing refers to its Id.
            command.CommandText = @"DELETE FROM Form WHERE Id = @Id;";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores one new property set for a form that already has an Id. It runs the private
        /// overload inside its own transaction and returns true on commit. If SQLite reports an
        /// error, it returns false after logging and rolling back, so no partial set or property
        /// rows remain. Other exception types propagate after the finally block disposes the
        /// command and transaction.
        /// </summary>
        public bool AddPropertySet(PropertySet propertySet)
        {
            bool result = true;
            Database.Connection.Open();
            SQLiteTransaction transaction = Database.Connection.BeginTransaction();
            SQLiteCommand command = Database.Connection.CreateCommand();
            command.Transaction = transaction;

            try
            {
                // propertySet.Form.Id and each property's FormElement.Id must already be stored,
                // since the private overload writes them as FormId and FormElementId.
                AddPropertySet(command, propertySet);
                transaction.Commit();
            }
            catch (SQLiteException e)
            {
                result = false;
                Log.Write(e);
                transaction.Rollback();
            }
            finally
            {
                command.Dispose();
                transaction.Dispose();
            }

            Database.Connection.Close();

            return result;
        }

        /// <summary>
        /// Writes an edited, already stored property set in one transaction. It clears each
        /// property's type-specific rows, updates the set name and each property's Type, then
        /// inserts the type-specific rows for the new Type. Because of this order, switching a
        /// property from Text to Random removes its text rows and writes one random row. Properties
        /// are matched by Id, so this updates existing rows and does not insert new properties. The
        /// result is false if a SQLiteException is rolled back.
        /// </summary>
        public bool SavePropertySet(PropertySet propertySet)
        {
            bool result = true;
            Database.Connection.Open();

            SQLiteTransaction transaction = Database.Connection.BeginTransaction();
            SQLiteCommand command = Database.Connection.CreateCommand();
            command.Transaction = transaction;

            try
            {
                // All three detail tables are cleared for every property regardless of its current
                // Type, because the old Type may have been different.
                foreach (IProperty property in propertySet.Properties)
                {
                    // Delete related data

                    command.Parameters.AddWithValue("FormPropertyId", property.Id);

                    command.CommandText = @"DELETE FROM FormPropertyText WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();

                    command.CommandText = @"DELETE FROM FormPropertyRandom WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();

                    command.CommandText = @"DELETE FROM FormPropertyRandomItem WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();
                }

                // --- Update ---

                command.CommandText = @"UPDATE FormPropertySet SET Name = @Name WHERE Id = @Id;";
                command.Parameters.AddWithValue("Name", propertySet.Name);
                command.Parameters.AddWithValue("Id", propertySet.Id);
                command.ExecuteNonQuery();

                // Only Type changes here. FormElementId and FormElementType keep their stored
                // values.
                foreach (IProperty property in propertySet.Properties)
                {
                    command.CommandText = @"UPDATE FormProperty SET Type=@Type WHERE Id = @Id;";
                    command.Parameters.AddWithValue("Type", (int)property.Type);
                    command.Parameters.AddWithValue("Id", property.Id);
                    command.ExecuteNonQuery();
                }

                // --- Add specific data by property type ---

                foreach (IProperty property in propertySet.Properties)
                {
                    // None, Empty and Default have no case because they have no detail table, so
                    // the FormProperty row is all they need.
                    switch (property.Type)
                    {
                        case PropertyType.Text:
                            TextProperty textProperty = property as TextProperty;

                            // The list index becomes the Order key. For example, a property with
                            // three texts writes Orders 0, 1 and 2, and the earlier delete leaves
                            // no old Order values that could collide with the composite key.
                            for (int i = 0; i < textProperty.Texts.Count; i++)
                            {
                                command.CommandText = @"INSERT INTO FormPropertyText (FormPropertyId, [Order], Value) VALUES (@FormPropertyId, @Order, @Value);";
                                command.Parameters.AddWithValue("FormPropertyId", property.Id);
                                command.Parameters.AddWithValue("Order", i);
                                command.Parameters.AddWithValue("Value", textProperty.Texts[i]);
                                command.ExecuteNonQuery();
                            }
                            break;

                        case PropertyType.Random:
                            RandomProperty randomProperty = property as RandomProperty;

                            command.CommandText = @"INSERT INTO FormPropertyRandom (FormPropertyId, MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, Characters) 
                                                VALUES (@FormPropertyId, @MinCharacters, @MaxCharacters, @SmallLetters, @BigLetters, @Digits, @Characters);";

                            command.Parameters.AddWithValue("FormPropertyId", property.Id);
                            command.Parameters.AddWithValue("MinCharacters", randomProperty.MinCharacters);
                            command.Parameters.AddWithValue("MaxCharacters", randomProperty.MaxCharacters);
                            command.Parameters.AddWithValue("SmallLetters", randomProperty.SmallLetters);
                            command.Parameters.AddWithValue("BigLetters", randomProperty.BigLetters);
                            command.Parameters.AddWithValue("Digits", randomProperty.Digits);
                            command.Parameters.AddWithValue("Characters", randomProperty.OtherCharacters);
                            command.ExecuteNonQuery();
                            break;

                        case PropertyType.RandomItem:
                            RandomItemProperty randomItemProperty = property as RandomItemProperty;

                            command.CommandText = @"INSERT INTO FormPropertyRandomItem (FormPropertyId, MinItems, MaxItems) 
                                                    VALUES (@FormPropertyId, @MinItems, @MaxItems);";

                            command.Parameters.AddWithValue("FormPropertyId", property.Id);
                            command.Parameters.AddWithValue("MinItems", randomItemProperty.MinItems);
                            command.Parameters.AddWithValue("MaxItems", randomItemProperty.MaxItems);
                            command.ExecuteNonQuery();
                            break;
                    }
                }

                // Nothing is visible to other readers until this commit. Any SQLiteException
                // before it undoes the deletes as well as the inserts.
                transaction.Commit();
            }
            catch (SQLiteException e)
            {
                // Failures are reported only through the return value and Log.Write, never
                // rethrown.
                result = false;
                Log.Write(e);
                transaction.Rollback();
            }
            finally
            {
                command.Dispose();
                transaction.Dispose();
            }

            Database.Connection.Close();

            return result;
        }

        /// <summary>
        /// Deletes one property set in a transaction: each property's detail rows first, then all
        /// FormProperty rows of the set, then the set row. Detail rows are found through the
        /// in-memory Properties list, while FormProperty rows are matched by set Id. The result is
        /// false if a SQLiteException is rolled back.
        /// </summary>
        public bool DeletePropertySet(PropertySet propertySet)
        {
            bool result = true;
            Database.Connection.Open();
            SQLiteTransaction transaction = Database.Connection.BeginTransaction();
            SQLiteCommand command = Database.Connection.CreateCommand();
            command.Transaction = transaction;

            try
            {
                foreach (IProperty property in propertySet.Properties)
                {
                    command.Parameters.AddWithValue("FormPropertyId", property.Id);

                    command.CommandText = @"DELETE FROM FormPropertyText WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();

                    command.CommandText = @"DELETE FROM FormPropertyRandom WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();

                    command.CommandText = @"DELETE FROM FormPropertyRandomItem WHERE FormPropertyId = @FormPropertyId;";
                    command.ExecuteNonQuery();
                }

                // Matching by FormPropertySetId removes every property row of the set, including
                // any not present in the in-memory list.
                command.CommandText = @"DELETE FROM FormProperty WHERE FormPropertySetId = @FormPropertySetId;";
                command.Parameters.AddWithValue("FormPropertySetId", propertySet.Id);
                command.ExecuteNonQuery();

                command.CommandText = @"DELETE FROM FormPropertySet WHERE Id = @Id;";
                command.Parameters.AddWithValue("Id", propertySet.Id);
                command.ExecuteNonQuery();

                transaction.Commit();
            }
            catch (SQLiteException e)
            {
                result = false;
                Log.Write(e);
                transaction.Rollback();
            }
            finally
            {
                command.Dispose();
                transaction.Dispose();
            }

            Database.Connection.Close();

            return result;
        }

        // --- Private ---

        private void LoadElements(Form form)
        {
            // Each loader appends to the form's lists without clearing them, and each assumes the
            // caller has already opened Database.Connection.
            LoadTextInputs(form);
            LoadCheckBoxes(form);
            LoadRadioButtons(form);
            LoadSelects(form);
            LoadTextareas(form);
        }

        /// <summary>
        /// Adds one TextInput per FormTextInput row of this form. Ids come from the table so that
        /// property rows can later refer to them.
        /// </summary>
        private void LoadTextInputs(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name, Value, Type, MaxLength FROM FormTextInput WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                TextInput textInput;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        textInput = new TextInput(form);

                        textInput.Id = reader.GetInt32(0);
                        // Name and Value are nullable columns and fall back to an empty string.
                        textInput.Name = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1);
                        textInput.Value = (reader.IsDBNull(2)) ? string.Empty : reader.GetString(2);
                        // Type has no NOT NULL constraint in the schema but is read with
                        // GetString, unlike the guarded Name and Value reads.
                        textInput.Type = reader.GetString(3);
                        // MaxLength is NOT NULL with a default of 0, so it is read as an int
                        // directly.
                        textInput.MaxLength = reader.GetInt32(4);

                        form.TextInputs.Add(textInput);
                    }
                }
            }
        }

        private void LoadCheckBoxes(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name, Value, Checked FROM FormCheckBox WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                CheckBox checkBox;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        checkBox = new CheckBox(form);

                        checkBox.Id = reader.GetInt32(0);
                        checkBox.Name = reader.GetString(1);
                        checkBox.Value = (reader.IsDBNull(2)) ? string.Empty : reader.GetString(2);
                        checkBox.Checked = reader.GetBoolean(3);

                        form.CheckBoxes.Add(checkBox);
                    }
                }
            }
        }

        /// <summary>
        /// Loads in two steps: first the radio button rows into form.RadioButtons, then, once that
        /// reader is disposed, one query per button for its values.
        /// </summary>
        private void LoadRadioButtons(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name FROM FormRadioButton WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                RadioButton radioButton;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        radioButton = new RadioButton(form);

                        radioButton.Id = reader.GetInt32(0);
                        radioButton.Name = reader.GetString(1);

                        form.RadioButtons.Add(radioButton);
                    }
                }
            }

            // One extra query per radio button, so a form with n buttons runs n + 1 queries here.
            foreach (RadioButton radioButton in form.RadioButtons)
            {
                using (var command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Value, Checked FROM FormRadioButtonValue WHERE FormRadioButtonId = @FormRadioButtonId";
                    command.Parameters.AddWithValue("FormRadioButtonId", radioButton.Id);
                    RadioButtonValue radioButtonValue;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            radioButtonValue = new RadioButtonValue(radioButton);

                            radioButtonValue.Value = reader.GetString(0);
                            radioButtonValue.Checked = reader.GetBoolean(1);

                            radioButton.Values.Add(radioButtonValue);

                            // The button's own Value is taken from its checked value. If several
                            // values are checked, the last row read wins. If none is checked,
                            // Value stays as the constructor left it.
                            if (radioButtonValue.Checked)
                            {
                                radioButton.Value = radioButtonValue.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same two-step pattern as LoadRadioButtons: select rows first, then one option query per
        /// select.
        /// </summary>
        private void LoadSelects(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name, Multiple FROM FormSelect WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                Select select;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        select = new Select(form);

                        select.Id = reader.GetInt32(0);
                        select.Name = reader.GetString(1);
                        select.Multiple = reader.GetBoolean(2);

                        form.Selects.Add(select);
                    }
                }
            }

            foreach (Select select in form.Selects)
            {
                using (var command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Name, Value, Selected FROM FormSelectOption WHERE FormSelectId = @FormSelectId";
                    command.Parameters.AddWithValue("FormSelectId", select.Id);
                    SelectOption selectOption;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            selectOption = new SelectOption(select);

                            selectOption.Name = (reader.IsDBNull(0)) ? string.Empty : reader.GetString(0);
                            selectOption.Value = (reader.IsDBNull(1)) ? string.Empty : reader.GetString(1);
                            selectOption.Selected = reader.GetBoolean(2);

                            select.Options.Add(selectOption);

                            // Selected options are kept both in Options and in SelectedOptions. A
                            // select with Multiple false can still collect more than one selected
                            // option if the rows say so, because nothing here checks Multiple.
                            if (selectOption.Selected)
                            {
                                select.SelectedOptions.Add(selectOption);
                            }
                        }
                    }
                }
            }
        }

        private void LoadTextareas(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name, Value FROM FormTextarea WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                Textarea textarea;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        textarea = new Textarea(form);

                        textarea.Id = reader.GetInt32(0);
                        textarea.Name = reader.GetString(1);
                        textarea.Value = (reader.IsDBNull(2)) ? string.Empty : reader.GetString(2);

                        form.Textareas.Add(textarea);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the form's property sets in three stages: set rows, then each set's FormProperty
        /// rows turned into typed property objects tied to their elements, then each property's
        /// type-specific detail rows. It needs an open connection and element lists already filled
        /// by LoadElements.
        /// </summary>
        private void LoadPropertySets(Form form)
        {
            using (var command = Database.Connection.CreateCommand())
            {
                command.CommandText = "SELECT Id, Name FROM FormPropertySet WHERE FormId = @FormId";
                command.Parameters.AddWithValue("FormId", form.Id);
                PropertySet propertySet;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        propertySet = new PropertySet(form);

                        propertySet.Id = reader.GetInt32(0);
                        propertySet.Name = reader.GetString(1);
                        form.PropertySets.Add(propertySet);
                    }
                }
            }

            IProperty property;

            foreach (PropertySet propertySet in form.PropertySets)
            {
                using (var command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Id, FormElementId, FormElementType, Type FROM FormProperty WHERE FormPropertySetId = @FormPropertySetId";
                    command.Parameters.AddWithValue("FormPropertySetId", propertySet.Id);

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The stored Type chooses the concrete class, and the detail stage
                            // below relies on that class for its as-casts.
                            switch ((PropertyType)reader.GetInt32(3))
                            {
                                case PropertyType.None:
                                    property = new NoneProperty(propertySet);
                                    break;

                                case PropertyType.Empty:
                                    property = new EmptyProperty(propertySet);
                                    break;

                                case PropertyType.Text:
                                    property = new TextProperty(propertySet);
                                    break;

                                case PropertyType.Random:
                                    property = new RandomProperty(propertySet);
                                    break;

                                case PropertyType.RandomItem:
                                    property = new RandomItemProperty(propertySet);
                                    break;

                                // Any Type value outside the known cases also becomes a
                                // DefaultProperty, so an unexpected number in the table does not
                                // stop the load.
                                case PropertyType.Default:
                                default:
                                    property = new DefaultProperty(propertySet);
                                    break;
                            }

                            property.Id = reader.GetInt32(0);
                            // FormElementType is kept from the row so that the switch below knows
                            // which element list holds FormElementId.
                            property.FormElementType = (FormElementType)reader.GetInt32(2);

                            propertySet.Properties.Add(property);

                            // A FormElementType value with no case leaves FormElement unset.
                            switch (property.FormElementType)
                            {
                                case FormElementType.TextInput:
                                    // Find runs at once while the reader is still on this row, so
                                    // reader.GetInt32(1) in the lambda reads this row's
                                    // FormElementId. If no element has that Id, Find returns null
                                    // and FormElement is null.
                                    property.FormElement = form.TextInputs.Find(x => x.Id == reader.GetInt32(1));
                                    break;

                                case FormElementType.CheckBox:
                                    property.FormElement = form.CheckBoxes.Find(x => x.Id == reader.GetInt32(1));
                                    break;

                                case FormElementType.RadioButton:
                                    property.FormElement = form.RadioButtons.Find(x => x.Id == reader.GetInt32(1));
                                    break;

                                case FormElementType.Select:
                                    property.FormElement = form.Selects.Find(x => x.Id == reader.GetInt32(1));
                                    break;

                                case FormElementType.Textarea:
                                    property.FormElement = form.Textareas.Find(x => x.Id == reader.GetInt32(1));
                                    break;
                            }
                        }
                    }
                }

                // Runs after the FormProperty reader for this set is disposed, with one detail
                // query per Text, Random or RandomItem property. Other types have no detail rows
                // and are skipped.
                foreach (IProperty propertyTemp in propertySet.Properties)
                {
                    switch (propertyTemp.Type)
                    {
                        case PropertyType.Text:
                            TextProperty textProperty = propertyTemp as TextProperty;

                            using (var command = Database.Connection.CreateCommand())
                            {
                                command.CommandText = "SELECT Value FROM FormPropertyText WHERE FormPropertyId = @FormPropertyId";
                                command.Parameters.AddWithValue("FormPropertyId", textProperty.Id);

                                using (var reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // Texts are appended in the order SQLite returns them,
                                        // with no ORDER BY on the Order column.
                                        textProperty.Texts.Add(reader.GetString(0));
                                    }
                                }
                            }
                            break;

                        case PropertyType.Random:
                            RandomProperty randomProperty = propertyTemp as RandomProperty;

                            using (var command = Database.Connection.CreateCommand())
                            {
                                command.CommandText = @"SELECT MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, Characters 
                                                        FROM FormPropertyRandom WHERE FormPropertyId = @FormPropertyId;";
                                command.Parameters.AddWithValue("FormPropertyId", randomProperty.Id);

                                using (var reader = command.ExecuteReader())
                                {
                                    // FormPropertyRandom is keyed by FormPropertyId, so there is
                                    // at most one row. If there is none, the property keeps the
                                    // values its constructor gave it.
                                    if (reader.Read())
                                    {
                                        randomProperty.MinCharacters = reader.GetInt32(0);
                                        randomProperty.MaxCharacters = reader.GetInt32(1);
                                        randomProperty.SmallLetters = reader.GetBoolean(2);
                                        randomProperty.BigLetters = reader.GetBoolean(3);
                                        randomProperty.Digits = reader.GetBoolean(4);
                                        randomProperty.OtherCharacters = reader.GetString(5);
                                    }
                                }
                            }
                            break;

                        case PropertyType.RandomItem:
                            RandomItemProperty randomItemProperty = propertyTemp as RandomItemProperty;

                            using (var command = Database.Connection.CreateCommand())
                            {
                                command.CommandText = "SELECT MinItems, MaxItems FROM FormPropertyRandomItem WHERE FormPropertyId = @FormPropertyId";
                                command.Parameters.AddWithValue("FormPropertyId", randomItemProperty.Id);

                                using (var reader = command.ExecuteReader())
                                {
                                    // At most one row, as with Random. With no row, MinItems and
                                    // MaxItems keep their constructor values.
                                    if (reader.Read())
                                    {
                                        randomItemProperty.MinItems = reader.GetInt32(0);
                                        randomItemProperty.MaxItems = reader.GetInt32(1);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts every element of the form through the caller's command and writes each new row
        /// Id back into the element object. Property rows saved later refer to elements by these
        /// Ids.
        /// </summary>
        private void AddElements(SQLiteCommand command, Form form)
        {
            // Parameters stay on the command across statements, so FormId bound once here serves
            // the insert of every element kind below.
            command.Parameters.AddWithValue("FormId", form.Id);

            foreach (TextInput textInput in form.TextInputs)
            {
                command.CommandText = @"INSERT INTO FormTextInput (FormId, Name, Type, Value, MaxLength) VALUES (@FormId, @Name, @Type, @Value, @MaxLength);";
                command.Parameters.AddWithValue("Name", textInput.Name);
                command.Parameters.AddWithValue("Type", textInput.Type);
                command.Parameters.AddWithValue("Value", textInput.Value);
                command.Parameters.AddWithValue("MaxLength", textInput.MaxLength);
                command.ExecuteNonQuery();
                // Each element receives the Id from Database.GetLastInsertedId right after its
                // insert, before the next insert runs.
                textInput.Id = Database.GetLastInsertedId(command);
            }

            foreach (CheckBox checkBox in form.CheckBoxes)
            {
                command.CommandText = @"INSERT INTO FormCheckBox (FormId, Name, Value, Checked) VALUES (@FormId, @Name, @Value, @Checked);";
                command.Parameters.AddWithValue("Name", checkBox.Name);
                command.Parameters.AddWithValue("Value", checkBox.Value);
                command.Parameters.AddWithValue("Checked", checkBox.Checked);
                command.ExecuteNonQuery();
                checkBox.Id = Database.GetLastInsertedId(command);
            }

            foreach (RadioButton radioButton in form.RadioButtons)
            {
                command.CommandText = @"INSERT INTO FormRadioButton (FormId, Name) VALUES (@FormId, @Name);";
                command.Parameters.AddWithValue("Name", radioButton.Name);
                command.ExecuteNonQuery();
                radioButton.Id = Database.GetLastInsertedId(command);

                // The button Id has to be known before its values are inserted, because values
                // refer to the button only through FormRadioButtonId.
                command.Parameters.AddWithValue("FormRadioButtonId", radioButton.Id);

                // Value rows get no Id written back. Only their parent button's Id is used later.
                foreach (RadioButtonValue value in radioButton.Values)
                {
                    command.CommandText = @"INSERT INTO FormRadioButtonValue (FormRadioButtonId, Value, Checked) VALUES (@FormRadioButtonId, @Value, @Checked);";
                    command.Parameters.AddWithValue("Value", value.Value);
                    command.Parameters.AddWithValue("Checked", value.Checked);
                    command.ExecuteNonQuery();
                }
            }

            foreach (Select select in form.Selects)
            {
                command.CommandText = @"INSERT INTO FormSelect (FormId, Name, Multiple) VALUES (@FormId, @Name, @Multiple);";
                command.Parameters.AddWithValue("Name", select.Name);
                command.Parameters.AddWithValue("Multiple", select.Multiple);
                command.ExecuteNonQuery();
                select.Id = Database.GetLastInsertedId(command);

                // As with radio buttons, options refer to the select only through FormSelectId,
                // bound here after the select's own insert.
                command.Parameters.AddWithValue("FormSelectId", select.Id);

                foreach (SelectOption option in select.Options)
                {
                    command.CommandText = @"INSERT INTO FormSelectOption (FormSelectId, Name, Value, Selected) VALUES (@FormSelectId, @Name, @Value, @Selected);";
                    command.Parameters.AddWithValue("Name", option.Name);
                    command.Parameters.AddWithValue("Value", option.Value);
                    command.Parameters.AddWithValue("Selected", option.Selected);
                    command.ExecuteNonQuery();
                }
            }

            foreach (Textarea textarea in form.Textareas)
            {
                command.CommandText = @"INSERT INTO FormTextarea (FormId, Name, Value) VALUES (@FormId, @Name, @Value);";
                command.Parameters.AddWithValue("Name", textarea.Name);
                command.Parameters.AddWithValue("Value", textarea.Value);
                command.ExecuteNonQuery();
                textarea.Id = Database.GetLastInsertedId(command);
            }
        }

        /// <summary>
        /// Writes every property set of the form in list order, through the same command and so the
        /// same transaction as the rest of Add.
        /// </summary>
        private void AddPropertySets(SQLiteCommand command, Form form)
        {
            foreach (PropertySet propertySet in form.PropertySets)
            {
                AddPropertySet(command, propertySet);
            }
        }

        /// <summary>
        /// Inserts one set row, then one FormProperty row per property, then the detail rows per
        /// property type. Two passes are used because the detail rows are keyed by property.Id,
        /// which exists only after the FormProperty insert. The set's form and every property's
        /// FormElement must already have stored Ids.
        /// </summary>
        private void AddPropertySet(SQLiteCommand command, PropertySet propertySet)
        {
            command.CommandText = @"INSERT INTO FormPropertySet (FormId, Name) VALUES (@FormId, @Name);";
            // FormId comes from the set's own form, so the public AddPropertySet works without a
            // Form argument.
            command.Parameters.AddWithValue("FormId", propertySet.Form.Id);
            command.Parameters.AddWithValue("Name", propertySet.Name);
            command.ExecuteNonQuery();
            // The new set Id is written back so that the property inserts below can bind it as
            // FormPropertySetId.
            propertySet.Id = Database.GetLastInsertedId(command);

            foreach (IProperty property in propertySet.Properties)
            {
                command.Parameters.AddWithValue("Name", propertySet.Name);

                command.CommandText = @"INSERT INTO FormProperty (FormPropertySetId, FormElementId, FormElementType, Type) 
                                                VALUES (@FormPropertySetId, @FormElementId, @FormElementType, @Type);";

                command.Parameters.AddWithValue("FormPropertySetId", propertySet.Id);
                // FormElement must not be null here, and its Id must be one assigned by
                // AddElements or a load. Otherwise the property row would point at no element.
                command.Parameters.AddWithValue("FormElementId", property.FormElement.Id);
                command.Parameters.AddWithValue("FormElementType", (int)property.FormElementType);
                // Type is stored as its integer enum value, which the loader casts back to
                // PropertyType.
                command.Parameters.AddWithValue("Type", (int)property.Type);
                command.ExecuteNonQuery();

                // The assigned Id becomes the key for this property's FormPropertyText,
                // FormPropertyRandom or FormPropertyRandomItem rows in the next loop.
                property.Id = Database.GetLastInsertedId(command);
            }

            // Same per-type detail inserts as in SavePropertySet. Here no old rows need clearing,
            // because the property Ids were assigned just above.
            foreach (IProperty property in propertySet.Properties)
            {
                switch (property.Type)
                {
                    case PropertyType.Text:
                        TextProperty textProperty = property as TextProperty;

                        for (int i = 0; i < textProperty.Texts.Count; i++)
                        {
                            command.CommandText = @"INSERT INTO FormPropertyText (FormPropertyId, [Order], Value) VALUES (@FormPropertyId, @Order, @Value);";
                            command.Parameters.AddWithValue("FormPropertyId", property.Id);
                            command.Parameters.AddWithValue("Order", i);
                            command.Parameters.AddWithValue("Value", textProperty.Texts[i]);
                            command.ExecuteNonQuery();
                        }
                        break;

                    case PropertyType.Random:
                        RandomProperty randomProperty = property as RandomProperty;

                        command.CommandText = @"INSERT INTO FormPropertyRandom (FormPropertyId, MinCharacters, MaxCharacters, SmallLetters, BigLetters, Digits, Characters) 
                                                VALUES (@FormPropertyId, @MinCharacters, @MaxCharacters, @SmallLetters, @BigLetters, @Digits, @Characters);";

                        command.Parameters.AddWithValue("FormPropertyId", property.Id);
                        command.Parameters.AddWithValue("MinCharacters", randomProperty.MinCharacters);
                        command.Parameters.AddWithValue("MaxCharacters", randomProperty.MaxCharacters);
                        command.Parameters.AddWithValue("SmallLetters", randomProperty.SmallLetters);
                        command.Parameters.AddWithValue("BigLetters", randomProperty.BigLetters);
                        command.Parameters.AddWithValue("Digits", randomProperty.Digits);
                        command.Parameters.AddWithValue("Characters", randomProperty.OtherCharacters);
                        command.ExecuteNonQuery();
                        break;

                    case PropertyType.RandomItem:
                        RandomItemProperty randomItemProperty = property as RandomItemProperty;

                        command.CommandText = @"INSERT INTO FormPropertyRandomItem (FormPropertyId, MinItems, MaxItems) 
                                                    VALUES (@FormPropertyId, @MinItems, @MaxItems);";

                        command.Parameters.AddWithValue("FormPropertyId", property.Id);
                        command.Parameters.AddWithValue("MinItems", randomItemProperty.MinItems);
                        command.Parameters.AddWithValue("MaxItems", randomItemProperty.MaxItems);
                        command.ExecuteNonQuery();
                        break;
                }
            }
        }
    }
}
