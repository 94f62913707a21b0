using System.Data.SQLite;

namespace AutoMagicTest.ProjectDatabase
{
    /// <summary>
    /// A table class of the project database: its table name and the statements that create its
    /// tables in a new file.
    /// </summary>
    public interface ITable
    {
        string GetName();

        void CreateStructure(SQLiteCommand command);
    }
}
