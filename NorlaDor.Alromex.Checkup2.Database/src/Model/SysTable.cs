/*
 * Holds one row of table metadata: IDs, page ranges, counts, names and remote-location settings.
 * TableId, Creator, SrvId, Count and ObjectId are unsigned.
 */
namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class SysTable
    {
        public uint TableId { get; set; }
        public int FileId { get; set; }
        /// <summary>
        /// A ulong, so it holds row counts beyond the int range but never negative ones.
        /// </summary>
        public ulong Count { get; set; }
        public int FirstPage { get; set; }
        public int LastPage { get; set; }
        public int PrimaryRoot { get; set; }
        public uint Creator { get; set; }
        public int FirstExtPage { get; set; }
        public int LastExtPage { get; set; }
        public int TablePageCount { get; set; }
        public int ExtPageCount { get; set; }
        public ulong ObjectId { get; set; }
        public string TableName { get; set; }
        public string TableType { get; set; }
        public string ViewDef { get; set; }
        public string Remarks { get; set; }
        public string Replicate { get; set; }
        public string ExistingObj { get; set; }
        public string RemoteLocation { get; set; }
        public string RemoteObjType { get; set; }
        public uint SrvId { get; set; }
        public string ServerType { get; set; }
        public int PrimaryHashLimit { get; set; }
        public int PageMapStart { get; set; }
        public string Source { get; set; }
        /// <summary>
        /// A string, not a bool.
        /// </summary>
        public string Encrypted { get; set; }   
    }
}
