using Finisar.SQLite;

namespace Galnovo
{
    class GlobalClassSqliteCon
    {
        /// <summary>
        /// The main local database, Data\dbz.qb under the application path.
        /// </summary>
        public static SQLiteConnection SqliteConStr()
        {
            return SqliteConStrLoc(GlobalClass.ActualPathForApp("Data\\dbz.qb"));
        }

        public static SQLiteConnection SqliteConStrLoc(string DbFilePath)
        {
            return new SQLiteConnection("Data Source=" + DbFilePath + ";Version=3;New=False;Compress=True;");
        }

        /// <summary>
        /// New=True creates the file when it is absent.
        /// </summary>
        public static SQLiteConnection SqliteNewDbLoc(string DbFilePath)
        {
            return new SQLiteConnection("Data Source=" + DbFilePath + ";Version=3;New=True;Compress=True;");
        }
    }
}
