using NorlaDor.Alromex.Checkup2.Database.Factory;

namespace NorlaDor.Alromex.Checkup2.Database.Database
{
    /// <summary>
    /// Functions of the host EMR's database. The EMR stores resident and registration numbers encrypted with
    /// its UBENCRYPT function and reads them back with UBDECRYPT.
    /// </summary>
    public static class AlromexDatabaseMethods
    {
        #region Methods

        /// <summary>
        /// The value as the EMR stores it; null stays null.
        /// </summary>
        public static string UbEncrypt(string plainText)
        {
            return Call("SELECT UBENCRYPT(@value)", plainText);
        }

        /// <summary>
        /// The plain value of a stored one; null stays null.
        /// </summary>
        public static string UbDecrypt(string encryptedText)
        {
            return Call("SELECT UBDECRYPT(@value)", encryptedText);
        }

        private static string Call(string sql, string value)
        {
            return value == null ? null : QueryFactory.GetScalar(sql, new { value }) as string;
        }

        #endregion
    }
}
