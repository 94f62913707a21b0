/*
 * Stores a version's content files in SQLite, using a ContentFile table keyed by version, a
 * ContentFileType lookup and a ContentFilePage link table joining files to pages. CreateStructure
 * builds the schema, and LoadAllByVersion rebuilds ContentFile objects and links them to pages
 * already held in version.Pages. AddByVersion and DeleteByVersion write and remove the same rows
 * through a command supplied by the caller. In memory, each link is kept in both directions, on
 * the file and on the page.
 */
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using System;
using System.Text;
using Version = AutoMagicTest.Core.Version;

namespace AutoMagicTest.ProjectDatabase
{
    public class ContentFileTable : Table, ITable
    {
        public ContentFileTable(Database database) : base(database) { }

        public override string GetName()
        {
            return "ContentFile";
        }

        /// <summary>
        /// Runs four statements on the caller's command in order: the file table, the type lookup,
        /// its seed rows, then the link table, whose composite key stops the same file being linked
        /// to the same page twice.
        /// </summary>
        public void CreateStructure(System.Data.SQLite.SQLiteCommand command)
        {
            command.CommandText = @"CREATE TABLE ContentFile (
                                        Id        INTEGER      PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        VersionId INTEGER      NOT NULL,
                                        Url       VARCHAR(255) NOT NULL,
                                        Type      INTEGER (1)  NOT NULL,
                                        Size      INTEGER      NOT NULL
                                      );";
            command.ExecuteNonQuery();
            command.CommandText = @"CREATE TABLE ContentFileType (
                                        Id   INTEGER (1)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
            command.ExecuteNonQuery();
            command.CommandText = @"INSERT INTO ContentFileType (Id, Name) VALUES
                                        (1, 'CSS'),
                                        (2, 'JS'),
                                        (3, 'Image'),
                                        (4, 'Font');";
            command.ExecuteNonQuery();
            command.CommandText = @"CREATE TABLE ContentFilePage (
                                        ContentFileId INTEGER NOT NULL,
                                        PageId        INTEGER NOT NULL,
                                        PRIMARY KEY (PageId, ContentFileId)
                                      );";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Appends to version.ContentFiles rather than replacing it, and resolves pages by Id from
        /// version.Pages, so the version's pages must be loaded first.
        /// </summary>
        public void LoadAllByVersion(Version version)
        {
            this.Database.Connection.Open();
            using (System.Data.SQLite.SQLiteCommand command = this.Database.Connection.CreateCommand())
            {
                command.CommandText = @"SELECT Id, Url, Type, Size FROM ContentFile WHERE VersionId = @VersionId";
                command.Parameters.AddWithValue("VersionId", version.Id);
                using (System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ContentFile contentFile = new ContentFile(version);
                        contentFile.Id = reader.GetInt32(0);
                        contentFile.Url = reader.GetString(1);
                        contentFile.Type = (ContentFileType)reader.GetInt32(2);
                        contentFile.Size = reader.GetInt32(3);
                        version.ContentFiles.Add(contentFile);
                    }
                }
            }
            // Links are read in a second pass, after the first reader is disposed, with one query
            // per file.
            foreach(ContentFile contentFile in version.ContentFiles)
            {
                using (System.Data.SQLite.SQLiteCommand command = this.Database.Connection.CreateCommand())
                {
                    // A placeholder page with Id 0 forces a lookup on the first row; later rows
                    // look up again only when the PageId differs from the current page's Id.
                    Page page = new Page(version) { Id = 0 };
                    command.CommandText = @"SELECT PageId FROM ContentFilePage WHERE ContentFileId = @ContentFileId ORDER BY PageId";
                    command.Parameters.AddWithValue("ContentFileId", contentFile.Id);
                    using (System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            long pageId = reader.GetInt32(0);
                            if(pageId != page.Id)
                            {
                                page = version.Pages.Find(x => x.Id == pageId);
                            }
                            // Each link is recorded on both sides, so a file lists its pages and
                            // each page lists its files.
                            contentFile.Pages.Add(page);
                            page.ContentFiles.Add(contentFile);
                        }
                    }
                }
            }
            this.Database.Connection.Close();
        }

        /// <summary>
        /// Uses the caller's command, so the caller controls the connection and any transaction;
        /// pages must already have their database Ids, since only page.Id goes into the link rows.
        /// </summary>
        public void AddByVersion(System.Data.SQLite.SQLiteCommand command, Version version)
        {
            foreach (ContentFile contentFile in version.ContentFiles)
            {
                command.CommandText = @"INSERT INTO ContentFile (VersionId, Url, Type, Size) 
                                                VALUES (@VersionId, @Url, @Type, @Size);";
                command.Parameters.AddWithValue("VersionId", version.Id);
                // The stored Url is the absolute form of the file's Uri, which LoadAllByVersion
                // later reads back into Url.
                command.Parameters.AddWithValue("Url", contentFile.Uri.AbsoluteUri);
                command.Parameters.AddWithValue("Type", (int)contentFile.Type);
                command.Parameters.AddWithValue("Size", contentFile.Size);
                command.ExecuteNonQuery();

                // The new row's Id is copied onto the object before the link rows are written, so
                // the links reference it.
                contentFile.Id = this.Database.GetLastInsertedId(command);
                command.Parameters.AddWithValue("ContentFileId", contentFile.Id);
                foreach (Page page in contentFile.Pages)
                {
                    command.CommandText = @"INSERT INTO ContentFilePage (ContentFileId, PageId) VALUES (@ContentFileId, @PageId);";
                    command.Parameters.AddWithValue("PageId", page.Id);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes each file's link rows before its file row, using the Ids set when the files were
        /// loaded or added; page rows are left untouched.
        /// </summary>
        public void DeleteByVersion(System.Data.SQLite.SQLiteCommand command, Version version)
        {
            foreach (ContentFile contentFile in version.ContentFiles)
            {
                command.Parameters.AddWithValue("Id", contentFile.Id);
                command.CommandText = @"DELETE FROM ContentFilePage WHERE ContentFileId = @Id;";
                command.ExecuteNonQuery();
                command.CommandText = @"DELETE FROM ContentFile WHERE Id = @Id;";
                command.ExecuteNonQuery();
            }
        }
    }
}
