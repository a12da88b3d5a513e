/*
 * Holds one row of table metadata: ids, row count, first and last pages, page counts, creator,
 * name, type, view definition, remote-location and server details, and source text.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	public class SysTable
	{
		/// <summary>
		/// TableId, Creator and SrvId are uint, and Count and ObjectId are ulong, so none of them
		/// can hold a negative value. All page fields are signed int.
		/// </summary>
		public uint TableId { get; set; }
		public int FileId { get; set; }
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
		public string Encrypted { get; set; }
	}
}
