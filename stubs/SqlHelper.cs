// Stand-in for the SqlHelper data-access helper that SQL.cs was written against. Its server,
// SQL Server, can't run here, so this runs the same stored-procedure calls on PostgreSQL
// through Npgsql: "SELECT * FROM spName(@p0, @p1, ...)", the values matched by position.
using System;
using System.Data;
using System.Linq;
using Npgsql;

namespace Data
{
    public static class SqlHelper
    {
        public static object ExecuteScalar(string connectionString, string spName, params object[] parameterValues)
        {
            using (NpgsqlCommand command = CreateCommand(connectionString, spName, parameterValues))
            using (command.Connection)
            {
                return command.ExecuteScalar();
            }
        }
        public static int ExecuteNonQuery(string connectionString, string spName, params object[] parameterValues)
        {
            using (NpgsqlCommand command = CreateCommand(connectionString, spName, parameterValues))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The reader is returned open; disposing it closes the connection.
        /// </summary>
        public static IDataReader ExecuteReader(string connectionString, string spName, params object[] parameterValues)
        {
            NpgsqlCommand command = CreateCommand(connectionString, spName, parameterValues);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                command.Connection.Dispose();
                throw;
            }
        }
        static NpgsqlCommand CreateCommand(string connectionString, string spName, object[] parameterValues)
        {
            NpgsqlConnection connection = new NpgsqlConnection(connectionString);
            connection.Open();
            string names = string.Join(", ", parameterValues.Select((Value, Index) => "@p" + Index));
            NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM " + spName + "(" + names + ")", connection);
            for (int i = 0; i < parameterValues.Length; i++)
                command.Parameters.AddWithValue("p" + i, parameterValues[i] ?? DBNull.Value);
            return command;
        }
    }
}
