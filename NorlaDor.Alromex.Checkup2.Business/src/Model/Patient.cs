/*
 * Carries one patient's identity, contact, insurance-card, visit and messaging data as settable
 * properties. A typed Clone copies the object, and the ICloneable member forwards to it.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System;
	using Common;

	public class Patient : ICloneable
	{
		public string PatientNumber { get; set; }
		public string Name { get; set; }
		public 성별 Gender { get; set; }
		public DateTime Birthday { get; set; }
		public string ResidentRegistrationNumber { get; set; }
		/// <summary>
		/// The full and masked registration numbers are stored independently, and nothing here
		/// derives one from the other. Setting one leaves the other unchanged.
		/// </summary>
		public string MaskedRegistrationNumber { get; set; }
		public string PostNumber { get; set; }
		public string Address { get; set; }
		public string Telephone { get; set; }
		public string PatientMemo { get; set; }
		public string SymptomMemo { get; set; }
		public int FamilyId { get; set; }
		public DateTime LastVisit { get; set; }
		public string UnionCode { get; set; }
		public string UnionName { get; set; }
		public 보험구분 UDept { get; set; }
		public string CardNumber { get; set; }
		public DateTime ValidDateTime { get; set; }
		public string PcId { get; set; }
		public long PatientIntegerNumber { get; set; }
		public int Grade { get; set; }
		public string OldPatientNumber { get; set; }
		public int Export { get; set; }
		public int DmNumber { get; set; }
		public bool IsNewCard { get; set; }
		public string VaccineMemo { get; set; }
		public string BaseAreaNumber { get; set; }
		public string AddressCode { get; set; }
		public string Father { get; set; }
		/// <summary>
		/// The explicit interface implementation lets callers through ICloneable get an object.
		/// Callers holding a Patient use the typed Clone below without a cast.
		/// </summary>
		object ICloneable.Clone()
		{
			return Clone();
		}

		public Patient Clone()
		{
			// MemberwiseClone makes a shallow copy. Value-type properties are copied, while
			// reference-type properties in the copy point to the same objects as in the original.
			return (Patient)MemberwiseClone();
		}
		public string Mobile { get; set; }
		public string Email { get; set; }
		public string Memo { get; set; }
		public 만성질환 Chronic { get; set; }
		public 수신여부? RecvMsg { get; set; }
		public bool STemp { get; set; }
		public string RegisteredDiseaseFlags { get; set; }
		public string RegisteredDiseaseData { get; set; }

		public 보훈등급 ITemp { get; set; }
		public DateTime? StartDate { get; set; }
    }
}
