namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0, the default when no database provider is set.
    /// </summary>
    public enum DbProviderTypes
    {
        None,
        Sybase,
        PostgreSql,

        // SQL Anywhere is the Sybase database.
        SqlAnywhere = Sybase,
    }
}
