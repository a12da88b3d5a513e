using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Npgsql;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Database;

namespace NorlaDor.Alromex.Checkup2.Database.Factory
{
    /// <summary>
    /// Runs the SQL text that the DAOs build against the host EMR's database, one pooled connection per call.
    /// Statements that change data return a number: the new key for an INSERT, the row count otherwise, and a
    /// negative number when the database refuses the statement.
    /// </summary>
    public static class QueryFactory
    {
        #region Constructor

        static QueryFactory()
        {
            // Columns such as ACCESS_DATETIME and table_name map onto AccessDateTime and TableName.
            DefaultTypeMap.MatchNamesWithUnderscores = true;
        }

        #endregion

        #region Query

        /// <summary>
        /// Reads the rows of a query, with the values of its @names from <paramref name="param"/>. Never null: a
        /// query the database refuses (such as one on a table the module has not created yet) reads no rows.
        /// </summary>
        public static IEnumerable<T> Get<T>(string sql, object param = null)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    return connection.Query<T>(sql, param);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return Enumerable.Empty<T>();
            }
        }

        /// <summary>
        /// <see cref="Get{T}"/> on its own connection, so several calls may run at once.
        /// </summary>
        public static async Task<IEnumerable<T>> GetAsync<T>(string sql)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    return await connection.QueryAsync<T>(sql).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return Enumerable.Empty<T>();
            }
        }

        /// <summary>
        /// Reads the first column of the first row; null when there is none or the database refuses the query.
        /// </summary>
        public static object GetScalar(string sql, object param = null)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    return connection.ExecuteScalar(sql, param);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return null;
            }
        }

        #endregion

        #region Execute

        /// <summary>
        /// Runs a statement or a script. A single INSERT returns the value of its key column
        /// (<paramref name="keyName"/>) when the table has one, anything else the number of rows it changed;
        /// an error returns a negative number (see <see cref="ToErrorNumber"/>). The values of @names come from
        /// <paramref name="param"/>.
        /// </summary>
        public static int Execute(string sql, string keyName = "ID", object param = null)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    var insert = AsSingleInsert(sql);
                    if (insert == null)
                    {
                        return Math.Max(connection.Execute(sql, param), 0);
                    }

                    using (var reader = connection.ExecuteReader(insert + " RETURNING *", param))
                    {
                        var rows = 0;
                        var key = (int?)null;
                        while (reader.Read())
                        {
                            rows++;
                            if (key == null && HasColumn(reader, keyName))
                            {
                                key = Convert.ToInt32(reader[keyName]);
                            }
                        }

                        return key ?? rows;
                    }
                }
            }
            catch (Exception ex)
            {
                return ToErrorNumber(ex);
            }
        }

        /// <summary>
        /// <see cref="Execute"/> off the calling thread.
        /// </summary>
        public static Task<int> ExecuteAsync(string sql)
        {
            return Task.Run(() => Execute(sql));
        }

        /// <summary>
        /// Runs a schema script, statement by statement as the database splits it; 0 or more on success.
        /// </summary>
        public static int ExecuteDdl(string sql)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    return Math.Max(connection.Execute(sql), 0);
                }
            }
            catch (Exception ex)
            {
                return ToErrorNumber(ex);
            }
        }

        /// <summary>
        /// Runs a script in one transaction: all of it or, on an error, none of it (negative number).
        /// </summary>
        public static int ExecuteTransaction(string sql)
        {
            try
            {
                using (var connection = CreateConnection())
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        var result = connection.Execute(sql, transaction: transaction);
                        transaction.Commit();
                        return Math.Max(result, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                return ToErrorNumber(ex);
            }
        }

        /// <summary>
        /// A schema script in one transaction; PostgreSQL rolls DDL back like any other statement.
        /// </summary>
        public static int ExecuteDdlTransaction(string sql)
        {
            return ExecuteTransaction(sql);
        }

        #endregion

        #region Helpers

        private static IDbConnection CreateConnection()
        {
            if (!ConnectionStringFactory.UsingPostgreSql)
            {
                throw new NotSupportedException($"No database provider for {ConnectionStringFactory.DbProviderType}.");
            }

            return new NpgsqlConnection(ConnectionStringFactory.ConnectionString);
        }

        /// <summary>
        /// The text without its closing semicolon when it is one INSERT statement, else null. Semicolons
        /// inside quoted values do not count.
        /// </summary>
        private static string AsSingleInsert(string sql)
        {
            var text = sql.Trim();
            if (!text.StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            var quoted = false;
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] == '\'')
                {
                    quoted = !quoted;
                }
                else if (text[i] == ';' && !quoted)
                {
                    return text.Substring(i + 1).Trim().Length == 0 ? text.Substring(0, i) : null;
                }
            }

            return text;
        }

        private static bool HasColumn(IDataRecord record, string name)
        {
            for (var i = 0; i < record.FieldCount; i++)
            {
                if (string.Equals(record.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An error raised by a script with a number as its message (as RAISERROR 50001 does) comes back as
        /// that number negated; every other error as <see cref="Constants.Numbers.QueryError"/>.
        /// </summary>
        private static int ToErrorNumber(Exception ex)
        {
            LogService.Instance.Error(ex);

            return ex is PostgresException pg && int.TryParse(pg.MessageText, out var number) && number > 0
                ? -number
                : Constants.Numbers.QueryError;
        }

        #endregion
    }
}
