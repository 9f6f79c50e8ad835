/*
 * Reads whole tables of a SQLite file; each reader closes its own connection when disposed.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace ZendaRa
{
    public class DbAccess
    {
        private readonly string connectionString;

        public DbAccess(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public SqliteDataReader ReadFullTable(string tableName, string condition)
        {
            SqliteConnection connection = new SqliteConnection(connectionString);
            connection.Open();
            SqliteCommand command = new SqliteCommand("SELECT * FROM " + tableName + condition, connection);
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
