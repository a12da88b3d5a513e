/*
 * Collects everything one checkup printout needs into a single object. It holds hospital and
 * patient address strings, the shared PrintCommonValue header, one section object for each
 * examination or prescription, and three IsPrint bools that turn extra notices on.
 */
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;

namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	public class PrintSetValue
	{
        public string HospitalPostNumber { get; set; }

		public string HospitalAddress { get; set; }

		public string HospitalNameTel { get; set; }

		public string PatientAddress { get; set; }

		public string PatientPostNumber { get; set; }

		public AddressZone AddressZone { get; set; }

		/// <summary>
		/// Section properties default to null and the IsPrint flags default to false. A consumer
		/// must therefore check each section for null before reading it, since a null section
		/// carries no data.
		/// </summary>
		public PrintCommonValue PrintCommonValue { get; set; }

		public GeneralFirstAdvice GeneralFirstAdvice { get; set; }

		public MedicaidGeneralFirstAdvice MedicaidGeneralFirstAdvice { get; set; }

		public GeneralFirstResult GeneralFirstResult { get; set; }

		public MedicaidGeneralFirstResult MedicaidGeneralFirstResult { get; set; }

		public CardiovascularRisk CardiovascularRisk { get; set; }

		public bool IsPrintDepressionOvercome { get; set; }

		public bool IsPrintEarlyPsychosisPrevention { get; set; }

		public bool IsPrintHepatitisCNotice { get; set; }

		public LifeStyleEvaluation LifeStyleEvaluation { get; set; }

		public SmokingPrescription SmokingPrescription { get; set; }

		public DrinkingPrescription DrinkingPrescription { get; set; }

		public ExercisePrescription ExercisePrescription { get; set; }

		public NutritionPrescription NutritionPrescription { get; set; }

		public ObesityPrescription ObesityPrescription { get; set; }

		public StomachCancer StomachCancer { get; set; }

		public ColorectalCancer ColorectalCancer { get; set; }

		public LiverCancer LiverCancer { get; set; }

		public BreastCancer BreastCancer { get; set; }

		public CervicalCancer CervicalCancer { get; set; }
	}
}
