/*
 * Stores the links found on each page in a SQLite Link table, alongside a LinkType lookup table
 * whose ids are the integers cast to LinkType on load. The loaders open and close the shared
 * Database.Connection themselves and replace each page's Links list with the stored rows.
 * AddByVersion and DeleteByVersion run on a command the caller owns. Both writers do nothing when
 * the version's config sets ReduceMemoryRequirements, so in that mode the table keeps whatever
 * rows it already had.
 */
using System;
using System.IO;
using System.Data.SQLite;
using AutoMagicTest.Core;
using AutoMagicTest.Custom;
using System.Collections.Generic;

namespace AutoMagicTest.ProjectDatabase
{
    public class LinkTable : Table, ITable
    {
        public LinkTable(Database database)
            : base(database) { }

        public override string GetName()
        {
            return "Link";
        }

        public void CreateStructure(SQLiteCommand command)
        {
            // LandingPageId is the only optional column. It is NULL for links saved without a
            // LandingPage.
            command.CommandText = @"CREATE TABLE Link (
                                        Id                      INTEGER       PRIMARY KEY AUTOINCREMENT NOT NULL,
                                        PageId                  INTEGER       NOT NULL,
                                        LandingPageId           INTEGER,
                                        Href                    VARCHAR (255) NOT NULL,
                                        Content                 VARCHAR (255) NOT NULL,
                                        Type                    INTEGER       NOT NULL
                                      );";
            command.ExecuteNonQuery();

            command.CommandText = @"CREATE TABLE LinkType (
                                        Id   INTEGER (1)  PRIMARY KEY NOT NULL,
                                        Name VARCHAR (20) NOT NULL
                                      ) WITHOUT ROWID;";
            command.ExecuteNonQuery();

            // Each id is the integer written from LinkType in AddByVersion and cast back to
            // LinkType by both loaders.
            command.CommandText = @"INSERT INTO LinkType (Id, Name) VALUES
                                        (1, 'Empty'),
                                        (2, 'Excluded'),
                                        (3, 'Internal'),
                                        (4, 'External'),
                                        (5, 'File'),
                                        (6, 'Mail'),
                                        (7, 'Bookmark'),
                                        (8, 'UnsupportedProtocol');";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Rebuilds Links for every page of the version. Landing pages are resolved only within
        /// version.Pages, so those pages must be in memory with their ids before this runs.
        /// </summary>
        public void LoadAllByVersion(Core.Version version)
        {
            Database.Connection.Open();

            foreach (Page page in version.Pages)
            {
                // Clearing first means a reload replaces earlier links instead of adding
                // duplicates.
                page.Links.Clear();

                using (SQLiteCommand command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Id, LandingPageId, Href, Content, Type FROM Link WHERE PageId = @PageId;";
                    command.Parameters.AddWithValue("PageId", page.Id);

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Link newLink = new Link(page)
                            {
                                Id = reader.GetInt32(0)
                            };

                            // A NULL LandingPageId leaves LandingPage unassigned. Otherwise the id
                            // is matched against the version's pages by a linear search.
                            if (!reader.IsDBNull(1))
                                newLink.LandingPage = version.Pages.Find(x => x.Id == reader.GetInt32(1));

                            newLink.Href = reader.GetString(2);
                            newLink.Content = reader.GetString(3);
                            newLink.Type = (LinkType) reader.GetInt32(4);

                            page.Links.Add (newLink);
                        }
                    }
                }
            }
            Database.Connection.Close();
        }

        /// <summary>
        /// Wraps the page in a one-element list so that a single page uses the same loader.
        /// </summary>
        public void LoadByPage(Page page)
        {
            List<Page> pages = new List<Page>();
            pages.Add(page);

            LoadByPageList(pages);
        }

        /// <summary>
        /// Unlike the version-wide loader, this does not read LandingPageId, so the links it loads
        /// have no LandingPage set. It still clears each page's Links before filling it.
        /// </summary>
        public void LoadByPageList(List<Page> pages)
        {
            Database.Connection.Open();

            foreach (Page page in pages)
            {
                page.Links.Clear();

                using (SQLiteCommand command = Database.Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Id, Href, Content, Type FROM Link WHERE PageId = @PageId;";
                    command.Parameters.AddWithValue("PageId", page.Id);

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Link newLink = new Link(page)
                            {
                                Id = reader.GetInt32(0)
                            };

                            newLink.Href = reader.GetString(1);
                            newLink.Content = reader.GetString(2);
                            newLink.Type = (LinkType)reader.GetInt32(3);

                            page.Links.Add(newLink);
                        }
                    }
                }
            }
            Database.Connection.Close();
        }

        /// <summary>
        /// Inserts every link of every page in version.Pages. Which INSERT form runs depends on
        /// whether the link has a LandingPage, and a link without one leaves LandingPageId NULL.
        /// </summary>
        public void AddByVersion(SQLiteCommand command, Core.Version version)
        {
            if (!version.Config.ReduceMemoryRequirements)
            {
                foreach (Page page in version.Pages)
                {
                    foreach (Link link in page.Links)
                    {
                        if (link.LandingPage != null)
                        {
                            command.CommandText = @"INSERT INTO Link (PageId, LandingPageId, Href, Content, Type) VALUES (@PageId, @LandingPageId, @Href, @Content, @Type);";
                            command.Parameters.AddWithValue("PageId", page.Id);
                            command.Parameters.AddWithValue("LandingPageId", link.LandingPage.Id);
                            command.Parameters.AddWithValue("Href", link.Href);
                            command.Parameters.AddWithValue("Content", link.Content);
                            command.Parameters.AddWithValue("Type", (int) link.Type);
                            command.ExecuteNonQuery();

                            // Only links with a landing page get their new database id stored back
                            // on the object. Links written by the other branch keep whatever Id
                            // they had.
                            link.Id = this.Database.GetLastInsertedId(command);
                        }
                        else
                        {
                            command.CommandText = @"INSERT INTO Link (PageId, Href, Content, Type) VALUES (@PageId, @Href, @Content, @Type);";
                            command.Parameters.AddWithValue("PageId", page.Id);
                            command.Parameters.AddWithValue("Href", link.Href);
                            command.Parameters.AddWithValue("Content", link.Content);
                            command.Parameters.AddWithValue("Type", (int) link.Type);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes links page by page for all pages of the version, under the same
        /// ReduceMemoryRequirements gate as AddByVersion.
        /// </summary>
        public void DeleteByVersion(SQLiteCommand command, Core.Version version)
        {
            if (!version.Config.ReduceMemoryRequirements)
            {
                foreach (Page page in version.Pages)
                {
                    command.CommandText = "DELETE FROM Link WHERE PageId = @PageId;";
                    command.Parameters.AddWithValue("PageId", page.Id);
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
