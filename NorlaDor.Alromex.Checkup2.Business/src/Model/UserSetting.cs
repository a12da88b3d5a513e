/*
 * Stores one setting as a string Key and Value, scoped by type, user and module, with the time it
 * last changed.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System;
	using Common;

	public class UserSetting
	{
		public int ID { get; set; }
		public UserSettingTypes Type { get; set; }
		public string UserID { get; set; }
		public string Module { get; set; }
		public string Key { get; set; }
		public string Value { get; set; }
		public DateTime ModifiedDateTime { get; set; }
	}
}
