using System;
using System.IO;
using System.Text;
using System.Threading;
using Npgsql;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Database.Database
{
    /// <summary>
    /// Connection settings of the host EMR's database, read from the EMR's IniFiles\DBServer.ini (section
    /// [DBServer]): DBMSKind names the provider (Sybase or PostgreSql), PGHostIpAddress or PGHostName and PGPort
    /// the PostgreSQL server, EngineName and CommLinks the SQL Anywhere engine, and DBName, DBUser and DBPassword
    /// the database and its login.
    /// </summary>
    public static class ConnectionStringFactory
    {
        #region Constants

        private const string IniFolderName = "IniFiles";
        private const string IniFileName = "DBServer.ini";
        private const string Section = "DBServer";
        private const string DbName = "DBName";
        private const string DbUser = "DBUser";
        private const string DbPassword = "DBPassword";

        #endregion

        #region Fields

        // Read once; a failed read (no EMR install found yet) is tried again on the next use.
        private static readonly Lazy<DbProviderTypes> _dbProviderType = new Lazy<DbProviderTypes>(ReadDbProviderType, LazyThreadSafetyMode.PublicationOnly);
        private static readonly Lazy<string> _connectionString = new Lazy<string>(BuildConnectionString, LazyThreadSafetyMode.PublicationOnly);

        #endregion

        #region Properties

        public static DbProviderTypes DbProviderType => _dbProviderType.Value;

        public static bool UsingPostgreSql => DbProviderType == DbProviderTypes.PostgreSql;

        public static string ConnectionString => _connectionString.Value;

        #endregion

        #region Methods

        private static DbProviderTypes ReadDbProviderType()
        {
            return Enum.TryParse(Read(Constants.Literals.DbmsKind), true, out DbProviderTypes kind) ? kind : DbProviderTypes.None;
        }

        private static string BuildConnectionString()
        {
            if (UsingPostgreSql)
            {
                var host = Read(Constants.Literals.PgHostIpAddress);
                var builder = new NpgsqlConnectionStringBuilder
                {
                    Host = host.Length > 0 ? host : Read(Constants.Literals.PgHostName),
                    Database = Read(DbName),
                    Username = Read(DbUser),
                    Password = Read(DbPassword)
                };
                if (int.TryParse(Read(Constants.Literals.PgPort), out var port))
                {
                    builder.Port = port;
                }

                return builder.ConnectionString;
            }

            var engineName = Read(Constants.Literals.EngineName);
            var commLinks = Read(Constants.Literals.CommLinks);
            if (engineName.Length == 0 || commLinks.Length == 0)
            {
                throw new InvalidOperationException(string.Format(Constants.Messages.Errors.InvalidConnectionString, engineName, commLinks));
            }

            return $"ENG={engineName};LINKS={commLinks};DBN={Read(DbName)};UID={Read(DbUser)};PWD={Read(DbPassword)}";
        }

        /// <summary>
        /// One value of DBServer.ini, or an empty string.
        /// </summary>
        private static string Read(string key)
        {
            var iniFilePath = Path.Combine(AlromexPathUtil.GetAlromexPath(), IniFolderName, IniFileName);
            if (!File.Exists(iniFilePath))
            {
                throw new FileNotFoundException(Constants.Messages.Errors.DbServerIniFileNotFound, iniFilePath);
            }

            var value = new StringBuilder(256);
            Win32.GetPrivateProfileString(Section, key, string.Empty, value, value.Capacity, iniFilePath);

            return value.ToString().Trim();
        }

        #endregion
    }
}
