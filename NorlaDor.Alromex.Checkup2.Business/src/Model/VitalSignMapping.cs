/*
 * Holds a use flag and a string-to-string dictionary of mappings.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System.Collections.Generic;

	public class VitalSignMapping
	{
		public int ID { get; set; }
		public bool IsUse { get; set; }
		public Dictionary<string, string> Mappings { get; set; }
	}
}
