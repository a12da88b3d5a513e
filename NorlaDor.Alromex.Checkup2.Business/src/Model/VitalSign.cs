/*
 * Holds one examinee's body measurements as strings: height, weight, sight, hearing, waist and two
 * blood values. Units and parsing are left to callers.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	public class VitalSign
	{
		public string Height { get; set; }
		public string Weight { get; set; }
		public string LeftSight { get; set; }
		public string RightSight { get; set; }
		public string LeftHearing { get; set; }
		public string RightHearing { get; set; }
		public string Waist { get; set; }
		public string MaxBlood { get; set; }
		public string MinBlood { get; set; }
	}
}
