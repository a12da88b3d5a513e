/*
 * Describes one questionnaire record as a flat list of string properties whose layout is given
 * entirely by Edi attributes. The class has no methods, constructor or checks, so any value,
 * including null or a string of any length, can be stored. Each attribute pairs a key string with
 * a second argument and a slot number, and a property carries one attribute for each key it takes
 * part in. Most properties take part under all six key strings with identical arguments, so the
 * six attributes of a property must be edited together. Under every key the slots start at 0 and
 * rise by one in declaration order, ending with Space and End. Six medical-history properties
 * exist only under the last key, so that key has 114 slots (0 to 113) while the other five have
 * 108 (0 to 107).
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel {
    /// <summary>
    /// Declaration order matches slot order under the last key exactly. It also matches under the
    /// other five keys once the six last-key-only properties are skipped, so reading top to bottom
    /// gives the slot sequence. To add a field, declare it where its slot falls and renumber every
    /// later slot under each key it joins. Two properties sharing a slot under one key, or a gap,
    /// would break the rising-by-one pattern every other property keeps.
    /// </summary>
    public class GeneralQuestionnaire {
		/// <summary>
		/// Slot 0 under every key, with second argument 1. Its six attributes are identical apart
		/// from the key string, a pattern kept by every property from slot 0 through slot 105.
		/// </summary>
		[Edi("20200101", 1, 0)]
		[Edi("20210101", 1, 0)]
		[Edi("20220101", 1, 0)]
		[Edi("20230101", 1, 0)]
		[Edi("20240101", 1, 0)]
		[Edi("20250101", 1, 0)]
		public string ClaimFileType { get; set; }
		/// <summary>
		/// Slot 1 with second argument 4. Like every property here it is a string, so this type
		/// does not check for a numeric form.
		/// </summary>
		[Edi("20200101", 4, 1)]
		[Edi("20210101", 4, 1)]
		[Edi("20220101", 4, 1)]
		[Edi("20230101", 4, 1)]
		[Edi("20240101", 4, 1)]
		[Edi("20250101", 4, 1)]
		public string BusinessYear { get; set; }
		/// <summary>
		/// Slot 2 with second argument 13, the largest second argument among slots 0 to 9.
		/// </summary>
		[Edi("20200101", 13, 2)]
		[Edi("20210101", 13, 2)]
		[Edi("20220101", 13, 2)]
		[Edi("20230101", 13, 2)]
		[Edi("20240101", 13, 2)]
		[Edi("20250101", 13, 2)]
		public string ResidentRegistrationNumber { get; set; }
		/// <summary>
		/// Slot 3 with second argument 11. Inserting anything between this and slot 2 would shift
		/// CardNumber and every later slot by one under all six keys.
		/// </summary>
		[Edi("20200101", 11, 3)]
		[Edi("20210101", 11, 3)]
		[Edi("20220101", 11, 3)]
		[Edi("20230101", 11, 3)]
		[Edi("20240101", 11, 3)]
		[Edi("20250101", 11, 3)]
		public string CardNumber { get; set; }
		/// <summary>
		/// Telephone1 to Telephone3 take slots 4 to 6 and Mobile1 to Mobile3 take slots 7 to 9, all
		/// with second argument 4. The six differ only in their slot, so their declaration order
		/// alone decides which slot each one takes.
		/// </summary>
		[Edi("20200101", 4, 4)]
		[Edi("20210101", 4, 4)]
		[Edi("20220101", 4, 4)]
		[Edi("20230101", 4, 4)]
		[Edi("20240101", 4, 4)]
		[Edi("20250101", 4, 4)]
		public string Telephone1 { get; set; }
		[Edi("20200101", 4, 5)]
		[Edi("20210101", 4, 5)]
		[Edi("20220101", 4, 5)]
		[Edi("20230101", 4, 5)]
		[Edi("20240101", 4, 5)]
		[Edi("20250101", 4, 5)]
		public string Telephone2 { get; set; }
		[Edi("20200101", 4, 6)]
		[Edi("20210101", 4, 6)]
		[Edi("20220101", 4, 6)]
		[Edi("20230101", 4, 6)]
		[Edi("20240101", 4, 6)]
		[Edi("20250101", 4, 6)]
		public string Telephone3 { get; set; }
		[Edi("20200101", 4, 7)]
		[Edi("20210101", 4, 7)]
		[Edi("20220101", 4, 7)]
		[Edi("20230101", 4, 7)]
		[Edi("20240101", 4, 7)]
		[Edi("20250101", 4, 7)]
		public string Mobile1 { get; set; }
		[Edi("20200101", 4, 8)]
		[Edi("20210101", 4, 8)]
		[Edi("20220101", 4, 8)]
		[Edi("20230101", 4, 8)]
		[Edi("20240101", 4, 8)]
		[Edi("20250101", 4, 8)]
		public string Mobile2 { get; set; }
		[Edi("20200101", 4, 9)]
		[Edi("20210101", 4, 9)]
		[Edi("20220101", 4, 9)]
		[Edi("20230101", 4, 9)]
		[Edi("20240101", 4, 9)]
		[Edi("20250101", 4, 9)]
		public string Mobile3 { get; set; }
		/// <summary>
		/// Slot 10 with second argument 40, the largest among slots 0 to 103; only Address and
		/// DetailAddress, at 200, exceed it.
		/// </summary>
		[Edi("20200101", 40, 10)]
		[Edi("20210101", 40, 10)]
		[Edi("20220101", 40, 10)]
		[Edi("20230101", 40, 10)]
		[Edi("20240101", 40, 10)]
		[Edi("20250101", 40, 10)]
		public string Email { get; set; }
		/// <summary>
		/// Slot 11 opens an unbroken run with second argument 1 that lasts through slot 33. The run
		/// covers the medical and family history flags, HepatitisBTypeAntigenHolder and the first
		/// two smoking answers.
		/// </summary>
		[Edi("20200101", 1, 11)]
		[Edi("20210101", 1, 11)]
		[Edi("20220101", 1, 11)]
		[Edi("20230101", 1, 11)]
		[Edi("20240101", 1, 11)]
		[Edi("20250101", 1, 11)]
		public string NoticeReceptionType { get; set; }
		/// <summary>
		/// The seven MedicalHistoryProblem properties take slots 12 to 18 in the order stroke,
		/// heart disease, hypertension, diabetic, dyslipidemia, phthisis, other. The medication
		/// block below repeats that order seven slots later, so a problem at slot n pairs with the
		/// medication at n + 7; for example, Hypertension is at 14 and 21.
		/// </summary>
		[Edi("20200101", 1, 12)]
		[Edi("20210101", 1, 12)]
		[Edi("20220101", 1, 12)]
		[Edi("20230101", 1, 12)]
		[Edi("20240101", 1, 12)]
		[Edi("20250101", 1, 12)]
		public string MedicalHistoryProblemStroke { get; set; }
		[Edi("20200101", 1, 13)]
		[Edi("20210101", 1, 13)]
		[Edi("20220101", 1, 13)]
		[Edi("20230101", 1, 13)]
		[Edi("20240101", 1, 13)]
		[Edi("20250101", 1, 13)]
		public string MedicalHistoryProblemHeartDisease { get; set; }
		[Edi("20200101", 1, 14)]
		[Edi("20210101", 1, 14)]
		[Edi("20220101", 1, 14)]
		[Edi("20230101", 1, 14)]
		[Edi("20240101", 1, 14)]
		[Edi("20250101", 1, 14)]
		public string MedicalHistoryProblemHypertension { get; set; }
		[Edi("20200101", 1, 15)]
		[Edi("20210101", 1, 15)]
		[Edi("20220101", 1, 15)]
		[Edi("20230101", 1, 15)]
		[Edi("20240101", 1, 15)]
		[Edi("20250101", 1, 15)]
		public string MedicalHistoryProblemDiabetic { get; set; }
		[Edi("20200101", 1, 16)]
		[Edi("20210101", 1, 16)]
		[Edi("20220101", 1, 16)]
		[Edi("20230101", 1, 16)]
		[Edi("20240101", 1, 16)]
		[Edi("20250101", 1, 16)]
		public string MedicalHistoryProblemDyslipidemia { get; set; }
		[Edi("20200101", 1, 17)]
		[Edi("20210101", 1, 17)]
		[Edi("20220101", 1, 17)]
		[Edi("20230101", 1, 17)]
		[Edi("20240101", 1, 17)]
		[Edi("20250101", 1, 17)]
		public string MedicalHistoryProblemPhthisis { get; set; }
		[Edi("20200101", 1, 18)]
		[Edi("20210101", 1, 18)]
		[Edi("20220101", 1, 18)]
		[Edi("20230101", 1, 18)]
		[Edi("20240101", 1, 18)]
		[Edi("20250101", 1, 18)]
		public string MedicalHistoryProblemOther { get; set; }
		/// <summary>
		/// First of the seven medication properties at slots 19 to 25, each with second argument 1.
		/// The last of them, MedicalHistoryMedicationOther at 25, mirrors
		/// MedicalHistoryProblemOther at 18.
		/// </summary>
		[Edi("20200101", 1, 19)]
		[Edi("20210101", 1, 19)]
		[Edi("20220101", 1, 19)]
		[Edi("20230101", 1, 19)]
		[Edi("20240101", 1, 19)]
		[Edi("20250101", 1, 19)]
		public string MedicalHistoryMedicationProblemStroke { get; set; }
		[Edi("20200101", 1, 20)]
		[Edi("20210101", 1, 20)]
		[Edi("20220101", 1, 20)]
		[Edi("20230101", 1, 20)]
		[Edi("20240101", 1, 20)]
		[Edi("20250101", 1, 20)]
		public string MedicalHistoryMedicationHeartDisease { get; set; }
		[Edi("20200101", 1, 21)]
		[Edi("20210101", 1, 21)]
		[Edi("20220101", 1, 21)]
		[Edi("20230101", 1, 21)]
		[Edi("20240101", 1, 21)]
		[Edi("20250101", 1, 21)]
		public string MedicalHistoryMedicationHypertension { get; set; }
		[Edi("20200101", 1, 22)]
		[Edi("20210101", 1, 22)]
		[Edi("20220101", 1, 22)]
		[Edi("20230101", 1, 22)]
		[Edi("20240101", 1, 22)]
		[Edi("20250101", 1, 22)]
		public string MedicalHistoryMedicationDiabetic { get; set; }
		[Edi("20200101", 1, 23)]
		[Edi("20210101", 1, 23)]
		[Edi("20220101", 1, 23)]
		[Edi("20230101", 1, 23)]
		[Edi("20240101", 1, 23)]
		[Edi("20250101", 1, 23)]
		public string MedicalHistoryMedicationDyslipidemia { get; set; }
		[Edi("20200101", 1, 24)]
		[Edi("20210101", 1, 24)]
		[Edi("20220101", 1, 24)]
		[Edi("20230101", 1, 24)]
		[Edi("20240101", 1, 24)]
		[Edi("20250101", 1, 24)]
		public string MedicalHistoryMedicationPhthisis { get; set; }
		[Edi("20200101", 1, 25)]
		[Edi("20210101", 1, 25)]
		[Edi("20220101", 1, 25)]
		[Edi("20230101", 1, 25)]
		[Edi("20240101", 1, 25)]
		[Edi("20250101", 1, 25)]
		public string MedicalHistoryMedicationOther { get; set; }
		/// <summary>
		/// The family-history block takes slots 26 to 30 and has five entries: stroke, heart
		/// disease, hypertension, diabetic and other. It has no dyslipidemia or phthisis
		/// counterpart, so its slots do not line up with the seven-entry blocks above by a fixed
		/// offset.
		/// </summary>
		[Edi("20200101", 1, 26)]
		[Edi("20210101", 1, 26)]
		[Edi("20220101", 1, 26)]
		[Edi("20230101", 1, 26)]
		[Edi("20240101", 1, 26)]
		[Edi("20250101", 1, 26)]
		public string FamilyHistoryStroke { get; set; }
		[Edi("20200101", 1, 27)]
		[Edi("20210101", 1, 27)]
		[Edi("20220101", 1, 27)]
		[Edi("20230101", 1, 27)]
		[Edi("20240101", 1, 27)]
		[Edi("20250101", 1, 27)]
		public string FamilyHistoryHeartDisease { get; set; }
		[Edi("20200101", 1, 28)]
		[Edi("20210101", 1, 28)]
		[Edi("20220101", 1, 28)]
		[Edi("20230101", 1, 28)]
		[Edi("20240101", 1, 28)]
		[Edi("20250101", 1, 28)]
		public string FamilyHistoryHypertension { get; set; }
		[Edi("20200101", 1, 29)]
		[Edi("20210101", 1, 29)]
		[Edi("20220101", 1, 29)]
		[Edi("20230101", 1, 29)]
		[Edi("20240101", 1, 29)]
		[Edi("20250101", 1, 29)]
		public string FamilyHistoryDiabetic { get; set; }
		[Edi("20200101", 1, 30)]
		[Edi("20210101", 1, 30)]
		[Edi("20220101", 1, 30)]
		[Edi("20230101", 1, 30)]
		[Edi("20240101", 1, 30)]
		[Edi("20250101", 1, 30)]
		public string FamilyHistoryOther { get; set; }
		/// <summary>
		/// Slot 31, a single flag between the family-history block and the smoking answers. It is
		/// the only hepatitis B property, while the hepatitis C pair appears only under the last
		/// key, at slots 108 and 111.
		/// </summary>
		[Edi("20200101", 1, 31)]
		[Edi("20210101", 1, 31)]
		[Edi("20220101", 1, 31)]
		[Edi("20230101", 1, 31)]
		[Edi("20240101", 1, 31)]
		[Edi("20250101", 1, 31)]
        public string HepatitisBTypeAntigenHolder { get; set; }
        /// <summary>
        /// Smoking answers take slots 32 to 36 in the order experience, maintain, total years,
        /// one-day average, quit year, with second arguments 1, 1, 2, 3, 2.
        /// </summary>
        [Edi("20200101", 1, 32)]
        [Edi("20210101", 1, 32)]
        [Edi("20220101", 1, 32)]
        [Edi("20230101", 1, 32)]
        [Edi("20240101", 1, 32)]
        [Edi("20250101", 1, 32)]
        public string SmokingExperience { get; set; }
        [Edi("20200101", 1, 33)]
        [Edi("20210101", 1, 33)]
        [Edi("20220101", 1, 33)]
        [Edi("20230101", 1, 33)]
        [Edi("20240101", 1, 33)]
        [Edi("20250101", 1, 33)]
        public string SmokingMaintain { get; set; }
        [Edi("20200101", 2, 34)]
        [Edi("20210101", 2, 34)]
        [Edi("20220101", 2, 34)]
        [Edi("20230101", 2, 34)]
        [Edi("20240101", 2, 34)]
        [Edi("20250101", 2, 34)]
        public string SmokingTotalYear { get; set; }
        [Edi("20200101", 3, 35)]
        [Edi("20210101", 3, 35)]
        [Edi("20220101", 3, 35)]
        [Edi("20230101", 3, 35)]
        [Edi("20240101", 3, 35)]
        [Edi("20250101", 3, 35)]
        public string SmokingOneDayAvg { get; set; }
        [Edi("20200101", 2, 36)]
        [Edi("20210101", 2, 36)]
        [Edi("20220101", 2, 36)]
        [Edi("20230101", 2, 36)]
        [Edi("20240101", 2, 36)]
        [Edi("20250101", 2, 36)]
        public string SmokingQuitYear { get; set; }
        /// <summary>
        /// The electronic smoking block repeats the smoking block's five fields and second
        /// arguments exactly, five slots later: slots 37 to 41 against 32 to 36. So
        /// SmokingOneDayAvg at 35 matches ElectronicSmokingOneDayAvg at 40.
        /// </summary>
        [Edi("20200101", 1, 37)]
        [Edi("20210101", 1, 37)]
        [Edi("20220101", 1, 37)]
        [Edi("20230101", 1, 37)]
        [Edi("20240101", 1, 37)]
        [Edi("20250101", 1, 37)]
        public string ElectronicSmokingExperience { get; set; }
        [Edi("20200101", 1, 38)]
        [Edi("20210101", 1, 38)]
        [Edi("20220101", 1, 38)]
        [Edi("20230101", 1, 38)]
        [Edi("20240101", 1, 38)]
        [Edi("20250101", 1, 38)]
        public string ElectronicSmokingMaintain { get; set; }
        [Edi("20200101", 2, 39)]
        [Edi("20210101", 2, 39)]
        [Edi("20220101", 2, 39)]
        [Edi("20230101", 2, 39)]
        [Edi("20240101", 2, 39)]
        [Edi("20250101", 2, 39)]
        public string ElectronicSmokingTotalYear { get; set; }
        [Edi("20200101", 3, 40)]
        [Edi("20210101", 3, 40)]
        [Edi("20220101", 3, 40)]
        [Edi("20230101", 3, 40)]
        [Edi("20240101", 3, 40)]
        [Edi("20250101", 3, 40)]
        public string ElectronicSmokingOneDayAvg { get; set; }
        [Edi("20200101", 2, 41)]
        [Edi("20210101", 2, 41)]
        [Edi("20220101", 2, 41)]
        [Edi("20230101", 2, 41)]
        [Edi("20240101", 2, 41)]
        [Edi("20250101", 2, 41)]
        public string ElectronicSmokingQuitYear { get; set; }
        /// <summary>
        /// Slots 42 and 43, both with second argument 1, are the only two liquid electronic
        /// cigarette fields.
        /// </summary>
        [Edi("20200101", 1, 42)]
        [Edi("20210101", 1, 42)]
        [Edi("20220101", 1, 42)]
        [Edi("20230101", 1, 42)]
        [Edi("20240101", 1, 42)]
        [Edi("20250101", 1, 42)]
        public string LiquidElectronicCigarettesExperience { get; set; }
        [Edi("20200101", 1, 43)]
        [Edi("20210101", 1, 43)]
        [Edi("20220101", 1, 43)]
        [Edi("20230101", 1, 43)]
        [Edi("20240101", 1, 43)]
        [Edi("20250101", 1, 43)]
        public string LiquidElectronicCigarettesExperienceRecentMonth { get; set; }
        /// <summary>
        /// Slot 44 with second argument 1, followed by DrinkingCount at slot 45 with second
        /// argument 3. These two sit between the liquid electronic cigarette fields and the forty
        /// amount fields.
        /// </summary>
        [Edi("20200101", 1, 44)]
        [Edi("20210101", 1, 44)]
        [Edi("20220101", 1, 44)]
        [Edi("20230101", 1, 44)]
        [Edi("20240101", 1, 44)]
        [Edi("20250101", 1, 44)]
        public string DrinkingCountUnit { get; set; }
        [Edi("20200101", 3, 45)]
        [Edi("20210101", 3, 45)]
        [Edi("20220101", 3, 45)]
        [Edi("20230101", 3, 45)]
        [Edi("20240101", 3, 45)]
        [Edi("20250101", 3, 45)]
        public string DrinkingCount { get; set; }
        /// <summary>
        /// Slots 46 to 85 are the only ones whose attributes pass 4.1 as the second argument and
        /// true as a fourth argument. The forty properties form a grid: averages before maxima,
        /// five drinks in the order Soju, Beer, Liquor, Makgeolli, Wine, and four units in the
        /// order Glass, Bottle, Can, cc. Counting drink and unit positions from 0, the slot is 46,
        /// plus 20 for a maximum, plus 4 times the drink position, plus the unit position. For
        /// MaxLiquorAmountCan this gives 46 + 20 + 8 + 2 = 76.
        /// </summary>
        [Edi("20200101", 4.1, 46, true)]
        [Edi("20210101", 4.1, 46, true)]
        [Edi("20220101", 4.1, 46, true)]
        [Edi("20230101", 4.1, 46, true)]
        [Edi("20240101", 4.1, 46, true)]
        [Edi("20250101", 4.1, 46, true)]
        public string AverageSojuAmountGlass { get; set; }
        [Edi("20200101", 4.1, 47, true)]
        [Edi("20210101", 4.1, 47, true)]
        [Edi("20220101", 4.1, 47, true)]
        [Edi("20230101", 4.1, 47, true)]
        [Edi("20240101", 4.1, 47, true)]
        [Edi("20250101", 4.1, 47, true)]
        public string AverageSojuAmountBottle { get; set; }
        [Edi("20200101", 4.1, 48, true)]
        [Edi("20210101", 4.1, 48, true)]
        [Edi("20220101", 4.1, 48, true)]
        [Edi("20230101", 4.1, 48, true)]
        [Edi("20240101", 4.1, 48, true)]
        [Edi("20250101", 4.1, 48, true)]
        public string AverageSojuAmountCan { get; set; }
        /// <summary>
        /// The cc property ends each drink's group of four, so every drink's cc slot is 3 more than
        /// its Glass slot; here that is 49 against 46.
        /// </summary>
        [Edi("20200101", 4.1, 49, true)]
        [Edi("20210101", 4.1, 49, true)]
        [Edi("20220101", 4.1, 49, true)]
        [Edi("20230101", 4.1, 49, true)]
        [Edi("20240101", 4.1, 49, true)]
        [Edi("20250101", 4.1, 49, true)]
        public string AverageSojuAmountcc { get; set; }
        /// <summary>
        /// Beer starts the second drink group at slot 50, four slots after Soju's Glass at 46.
        /// </summary>
        [Edi("20200101", 4.1, 50, true)]
        [Edi("20210101", 4.1, 50, true)]
        [Edi("20220101", 4.1, 50, true)]
        [Edi("20230101", 4.1, 50, true)]
        [Edi("20240101", 4.1, 50, true)]
        [Edi("20250101", 4.1, 50, true)]
        public string AverageBeerAmountGlass { get; set; }
        [Edi("20200101", 4.1, 51, true)]
        [Edi("20210101", 4.1, 51, true)]
        [Edi("20220101", 4.1, 51, true)]
        [Edi("20230101", 4.1, 51, true)]
        [Edi("20240101", 4.1, 51, true)]
        [Edi("20250101", 4.1, 51, true)]
        public string AverageBeerAmountBottle { get; set; }
        [Edi("20200101", 4.1, 52, true)]
        [Edi("20210101", 4.1, 52, true)]
        [Edi("20220101", 4.1, 52, true)]
        [Edi("20230101", 4.1, 52, true)]
        [Edi("20240101", 4.1, 52, true)]
        [Edi("20250101", 4.1, 52, true)]
        public string AverageBeerAmountCan { get; set; }
        [Edi("20200101", 4.1, 53, true)]
        [Edi("20210101", 4.1, 53, true)]
        [Edi("20220101", 4.1, 53, true)]
        [Edi("20230101", 4.1, 53, true)]
        [Edi("20240101", 4.1, 53, true)]
        [Edi("20250101", 4.1, 53, true)]
        public string AverageBeerAmountcc { get; set; }
        [Edi("20200101", 4.1, 54, true)]
        [Edi("20210101", 4.1, 54, true)]
        [Edi("20220101", 4.1, 54, true)]
        [Edi("20230101", 4.1, 54, true)]
        [Edi("20240101", 4.1, 54, true)]
        [Edi("20250101", 4.1, 54, true)]
        public string AverageLiquorAmountGlass { get; set; }
        [Edi("20200101", 4.1, 55, true)]
        [Edi("20210101", 4.1, 55, true)]
        [Edi("20220101", 4.1, 55, true)]
        [Edi("20230101", 4.1, 55, true)]
        [Edi("20240101", 4.1, 55, true)]
        [Edi("20250101", 4.1, 55, true)]
        public string AverageLiquorAmountBottle { get; set; }
        [Edi("20200101", 4.1, 56, true)]
        [Edi("20210101", 4.1, 56, true)]
        [Edi("20220101", 4.1, 56, true)]
        [Edi("20230101", 4.1, 56, true)]
        [Edi("20240101", 4.1, 56, true)]
        [Edi("20250101", 4.1, 56, true)]
        public string AverageLiquorAmountCan { get; set; }
        [Edi("20200101", 4.1, 57, true)]
        [Edi("20210101", 4.1, 57, true)]
        [Edi("20220101", 4.1, 57, true)]
        [Edi("20230101", 4.1, 57, true)]
        [Edi("20240101", 4.1, 57, true)]
        [Edi("20250101", 4.1, 57, true)]
        public string AverageLiquorAmountcc { get; set; }
        [Edi("20200101", 4.1, 58, true)]
        [Edi("20210101", 4.1, 58, true)]
        [Edi("20220101", 4.1, 58, true)]
        [Edi("20230101", 4.1, 58, true)]
        [Edi("20240101", 4.1, 58, true)]
        [Edi("20250101", 4.1, 58, true)]
        public string AverageMakgeolliAmountGlass { get; set; }
        [Edi("20200101", 4.1, 59, true)]
        [Edi("20210101", 4.1, 59, true)]
        [Edi("20220101", 4.1, 59, true)]
        [Edi("20230101", 4.1, 59, true)]
        [Edi("20240101", 4.1, 59, true)]
        [Edi("20250101", 4.1, 59, true)]
        public string AverageMakgeolliAmountBottle { get; set; }
        [Edi("20200101", 4.1, 60, true)]
        [Edi("20210101", 4.1, 60, true)]
        [Edi("20220101", 4.1, 60, true)]
        [Edi("20230101", 4.1, 60, true)]
        [Edi("20240101", 4.1, 60, true)]
        [Edi("20250101", 4.1, 60, true)]
        public string AverageMakgeolliAmountCan { get; set; }
        [Edi("20200101", 4.1, 61, true)]
        [Edi("20210101", 4.1, 61, true)]
        [Edi("20220101", 4.1, 61, true)]
        [Edi("20230101", 4.1, 61, true)]
        [Edi("20240101", 4.1, 61, true)]
        [Edi("20250101", 4.1, 61, true)]
        public string AverageMakgeolliAmountcc { get; set; }
        [Edi("20200101", 4.1, 62, true)]
        [Edi("20210101", 4.1, 62, true)]
        [Edi("20220101", 4.1, 62, true)]
        [Edi("20230101", 4.1, 62, true)]
        [Edi("20240101", 4.1, 62, true)]
        [Edi("20250101", 4.1, 62, true)]
        public string AverageWineAmountGlass { get; set; }
        [Edi("20200101", 4.1, 63, true)]
        [Edi("20210101", 4.1, 63, true)]
        [Edi("20220101", 4.1, 63, true)]
        [Edi("20230101", 4.1, 63, true)]
        [Edi("20240101", 4.1, 63, true)]
        [Edi("20250101", 4.1, 63, true)]
        public string AverageWineAmountBottle { get; set; }
        [Edi("20200101", 4.1, 64, true)]
        [Edi("20210101", 4.1, 64, true)]
        [Edi("20220101", 4.1, 64, true)]
        [Edi("20230101", 4.1, 64, true)]
        [Edi("20240101", 4.1, 64, true)]
        [Edi("20250101", 4.1, 64, true)]
        public string AverageWineAmountCan { get; set; }
        [Edi("20200101", 4.1, 65, true)]
        [Edi("20210101", 4.1, 65, true)]
        [Edi("20220101", 4.1, 65, true)]
        [Edi("20230101", 4.1, 65, true)]
        [Edi("20240101", 4.1, 65, true)]
        [Edi("20250101", 4.1, 65, true)]
        public string AverageWineAmountcc { get; set; }
        /// <summary>
        /// The maximum block repeats the average block's drink and unit order exactly 20 slots
        /// later, so AverageWineAmountcc at 65 pairs with MaxWineAmountcc at 85. Adding a unit or a
        /// drink would change both the 4 and the 20 in that slot rule.
        /// </summary>
        [Edi("20200101", 4.1, 66, true)]
        [Edi("20210101", 4.1, 66, true)]
        [Edi("20220101", 4.1, 66, true)]
        [Edi("20230101", 4.1, 66, true)]
        [Edi("20240101", 4.1, 66, true)]
        [Edi("20250101", 4.1, 66, true)]
        public string MaxSojuAmountGlass { get; set; }
        [Edi("20200101", 4.1, 67, true)]
        [Edi("20210101", 4.1, 67, true)]
        [Edi("20220101", 4.1, 67, true)]
        [Edi("20230101", 4.1, 67, true)]
        [Edi("20240101", 4.1, 67, true)]
        [Edi("20250101", 4.1, 67, true)]
        public string MaxSojuAmountBottle { get; set; }
        [Edi("20200101", 4.1, 68, true)]
        [Edi("20210101", 4.1, 68, true)]
        [Edi("20220101", 4.1, 68, true)]
        [Edi("20230101", 4.1, 68, true)]
        [Edi("20240101", 4.1, 68, true)]
        [Edi("20250101", 4.1, 68, true)]
        public string MaxSojuAmountCan { get; set; }
        [Edi("20200101", 4.1, 69, true)]
        [Edi("20210101", 4.1, 69, true)]
        [Edi("20220101", 4.1, 69, true)]
        [Edi("20230101", 4.1, 69, true)]
        [Edi("20240101", 4.1, 69, true)]
        [Edi("20250101", 4.1, 69, true)]
        public string MaxSojuAmountcc { get; set; }
        [Edi("20200101", 4.1, 70, true)]
        [Edi("20210101", 4.1, 70, true)]
        [Edi("20220101", 4.1, 70, true)]
        [Edi("20230101", 4.1, 70, true)]
        [Edi("20240101", 4.1, 70, true)]
        [Edi("20250101", 4.1, 70, true)]
        public string MaxBeerAmountGlass { get; set; }
        [Edi("20200101", 4.1, 71, true)]
        [Edi("20210101", 4.1, 71, true)]
        [Edi("20220101", 4.1, 71, true)]
        [Edi("20230101", 4.1, 71, true)]
        [Edi("20240101", 4.1, 71, true)]
        [Edi("20250101", 4.1, 71, true)]
        public string MaxBeerAmountBottle { get; set; }
        [Edi("20200101", 4.1, 72, true)]
        [Edi("20210101", 4.1, 72, true)]
        [Edi("20220101", 4.1, 72, true)]
        [Edi("20230101", 4.1, 72, true)]
        [Edi("20240101", 4.1, 72, true)]
        [Edi("20250101", 4.1, 72, true)]
        public string MaxBeerAmountCan { get; set; }
        [Edi("20200101", 4.1, 73, true)]
        [Edi("20210101", 4.1, 73, true)]
        [Edi("20220101", 4.1, 73, true)]
        [Edi("20230101", 4.1, 73, true)]
        [Edi("20240101", 4.1, 73, true)]
        [Edi("20250101", 4.1, 73, true)]
        public string MaxBeerAmountcc { get; set; }
        [Edi("20200101", 4.1, 74, true)]
        [Edi("20210101", 4.1, 74, true)]
        [Edi("20220101", 4.1, 74, true)]
        [Edi("20230101", 4.1, 74, true)]
        [Edi("20240101", 4.1, 74, true)]
        [Edi("20250101", 4.1, 74, true)]
        public string MaxLiquorAmountGlass { get; set; }
        [Edi("20200101", 4.1, 75, true)]
        [Edi("20210101", 4.1, 75, true)]
        [Edi("20220101", 4.1, 75, true)]
        [Edi("20230101", 4.1, 75, true)]
        [Edi("20240101", 4.1, 75, true)]
        [Edi("20250101", 4.1, 75, true)]
        public string MaxLiquorAmountBottle { get; set; }
        [Edi("20200101", 4.1, 76, true)]
        [Edi("20210101", 4.1, 76, true)]
        [Edi("20220101", 4.1, 76, true)]
        [Edi("20230101", 4.1, 76, true)]
        [Edi("20240101", 4.1, 76, true)]
        [Edi("20250101", 4.1, 76, true)]
        public string MaxLiquorAmountCan { get; set; }
        [Edi("20200101", 4.1, 77, true)]
        [Edi("20210101", 4.1, 77, true)]
        [Edi("20220101", 4.1, 77, true)]
        [Edi("20230101", 4.1, 77, true)]
        [Edi("20240101", 4.1, 77, true)]
        [Edi("20250101", 4.1, 77, true)]
        public string MaxLiquorAmountcc { get; set; }
        [Edi("20200101", 4.1, 78, true)]
        [Edi("20210101", 4.1, 78, true)]
        [Edi("20220101", 4.1, 78, true)]
        [Edi("20230101", 4.1, 78, true)]
        [Edi("20240101", 4.1, 78, true)]
        [Edi("20250101", 4.1, 78, true)]
        public string MaxMakgeolliAmountGlass { get; set; }
        [Edi("20200101", 4.1, 79, true)]
        [Edi("20210101", 4.1, 79, true)]
        [Edi("20220101", 4.1, 79, true)]
        [Edi("20230101", 4.1, 79, true)]
        [Edi("20240101", 4.1, 79, true)]
        [Edi("20250101", 4.1, 79, true)]
        public string MaxMakgeolliAmountBottle { get; set; }
        [Edi("20200101", 4.1, 80, true)]
        [Edi("20210101", 4.1, 80, true)]
        [Edi("20220101", 4.1, 80, true)]
        [Edi("20230101", 4.1, 80, true)]
        [Edi("20240101", 4.1, 80, true)]
        [Edi("20250101", 4.1, 80, true)]
        public string MaxMakgeolliAmountCan { get; set; }
        [Edi("20200101", 4.1, 81, true)]
        [Edi("20210101", 4.1, 81, true)]
        [Edi("20220101", 4.1, 81, true)]
        [Edi("20230101", 4.1, 81, true)]
        [Edi("20240101", 4.1, 81, true)]
        [Edi("20250101", 4.1, 81, true)]
        public string MaxMakgeolliAmountcc { get; set; }
        [Edi("20200101", 4.1, 82, true)]
        [Edi("20210101", 4.1, 82, true)]
        [Edi("20220101", 4.1, 82, true)]
        [Edi("20230101", 4.1, 82, true)]
        [Edi("20240101", 4.1, 82, true)]
        [Edi("20250101", 4.1, 82, true)]
        public string MaxWineAmountGlass { get; set; }
        [Edi("20200101", 4.1, 83, true)]
        [Edi("20210101", 4.1, 83, true)]
        [Edi("20220101", 4.1, 83, true)]
        [Edi("20230101", 4.1, 83, true)]
        [Edi("20240101", 4.1, 83, true)]
        [Edi("20250101", 4.1, 83, true)]
        public string MaxWineAmountBottle { get; set; }
        [Edi("20200101", 4.1, 84, true)]
        [Edi("20210101", 4.1, 84, true)]
        [Edi("20220101", 4.1, 84, true)]
        [Edi("20230101", 4.1, 84, true)]
        [Edi("20240101", 4.1, 84, true)]
        [Edi("20250101", 4.1, 84, true)]
        public string MaxWineAmountCan { get; set; }
        /// <summary>
        /// Slot 85 is the last property carrying 4.1 and true. From slot 86 on, the attributes go
        /// back to whole-number second arguments and three arguments.
        /// </summary>
        [Edi("20200101", 4.1, 85, true)]
        [Edi("20210101", 4.1, 85, true)]
        [Edi("20220101", 4.1, 85, true)]
        [Edi("20230101", 4.1, 85, true)]
        [Edi("20240101", 4.1, 85, true)]
        [Edi("20250101", 4.1, 85, true)]
        public string MaxWineAmountcc { get; set; }
        /// <summary>
        /// Exercise answers take slots 86 to 92. The high-intensity count, hour and minute fields
        /// are at 86 to 88 with second arguments 1, 2, 2, and the moderate trio repeats those
        /// arguments at 89 to 91. ExerciseWeightCountPerWeek stands alone at 92 with no hour or
        /// minute companions.
        /// </summary>
        [Edi("20200101", 1, 86)]
        [Edi("20210101", 1, 86)]
        [Edi("20220101", 1, 86)]
        [Edi("20230101", 1, 86)]
        [Edi("20240101", 1, 86)]
        [Edi("20250101", 1, 86)]
        public string ExerciseHighCountPerWeek { get; set; }
        [Edi("20200101", 2, 87)]
        [Edi("20210101", 2, 87)]
        [Edi("20220101", 2, 87)]
        [Edi("20230101", 2, 87)]
        [Edi("20240101", 2, 87)]
        [Edi("20250101", 2, 87)]
        public string ExerciseHighHourPerDay { get; set; }
        [Edi("20200101", 2, 88)]
        [Edi("20210101", 2, 88)]
        [Edi("20220101", 2, 88)]
        [Edi("20230101", 2, 88)]
        [Edi("20240101", 2, 88)]
        [Edi("20250101", 2, 88)]
        public string ExerciseHighMinutePerDay { get; set; }
        [Edi("20200101", 1, 89)]
        [Edi("20210101", 1, 89)]
        [Edi("20220101", 1, 89)]
        [Edi("20230101", 1, 89)]
        [Edi("20240101", 1, 89)]
        [Edi("20250101", 1, 89)]
        public string ExerciseModerateCountPerWeek { get; set; }
        [Edi("20200101", 2, 90)]
        [Edi("20210101", 2, 90)]
        [Edi("20220101", 2, 90)]
        [Edi("20230101", 2, 90)]
        [Edi("20240101", 2, 90)]
        [Edi("20250101", 2, 90)]
        public string ExerciseModerateHourPerDay { get; set; }
        [Edi("20200101", 2, 91)]
        [Edi("20210101", 2, 91)]
        [Edi("20220101", 2, 91)]
        [Edi("20230101", 2, 91)]
        [Edi("20240101", 2, 91)]
        [Edi("20250101", 2, 91)]
        public string ExerciseModerateMinutePerDay { get; set; }
        [Edi("20200101", 1, 92)]
        [Edi("20210101", 1, 92)]
        [Edi("20220101", 1, 92)]
        [Edi("20230101", 1, 92)]
        [Edi("20240101", 1, 92)]
        [Edi("20250101", 1, 92)]
        public string ExerciseWeightCountPerWeek { get; set; }
        /// <summary>
        /// Slots 93 to 102 are ten consecutive properties, each with second argument 1. The run
        /// starts with the two immunization fields and ends with ExtraElderDysuria.
        /// </summary>
        [Edi("20200101", 1, 93)]
        [Edi("20210101", 1, 93)]
        [Edi("20220101", 1, 93)]
        [Edi("20230101", 1, 93)]
        [Edi("20240101", 1, 93)]
        [Edi("20250101", 1, 93)]
        public string ExtraElderInfluenzaImmunization { get; set; }
        [Edi("20200101", 1, 94)]
        [Edi("20210101", 1, 94)]
        [Edi("20220101", 1, 94)]
        [Edi("20230101", 1, 94)]
        [Edi("20240101", 1, 94)]
        [Edi("20250101", 1, 94)]
        public string ExtraElderPneumoniaImmunization { get; set; }
        [Edi("20200101", 1, 95)]
        [Edi("20210101", 1, 95)]
        [Edi("20220101", 1, 95)]
        [Edi("20230101", 1, 95)]
        [Edi("20240101", 1, 95)]
        [Edi("20250101", 1, 95)]
        public string ExtraElderDailyPerformMeal { get; set; }
        [Edi("20200101", 1, 96)]
        [Edi("20210101", 1, 96)]
        [Edi("20220101", 1, 96)]
        [Edi("20230101", 1, 96)]
        [Edi("20240101", 1, 96)]
        [Edi("20250101", 1, 96)]
        public string ExtraElderDailyPerformClothes { get; set; }
        [Edi("20200101", 1, 97)]
        [Edi("20210101", 1, 97)]
        [Edi("20220101", 1, 97)]
        [Edi("20230101", 1, 97)]
        [Edi("20240101", 1, 97)]
        [Edi("20250101", 1, 97)]
        public string ExtraElderDailyPerformToilet { get; set; }
        [Edi("20200101", 1, 98)]
        [Edi("20210101", 1, 98)]
        [Edi("20220101", 1, 98)]
        [Edi("20230101", 1, 98)]
        [Edi("20240101", 1, 98)]
        [Edi("20250101", 1, 98)]
        public string ExtraElderDailyPerformBath { get; set; }
        [Edi("20200101", 1, 99)]
        [Edi("20210101", 1, 99)]
        [Edi("20220101", 1, 99)]
        [Edi("20230101", 1, 99)]
        [Edi("20240101", 1, 99)]
        [Edi("20250101", 1, 99)]
        public string ExtraElderDailyPerformCook { get; set; }
        [Edi("20200101", 1, 100)]
        [Edi("20210101", 1, 100)]
        [Edi("20220101", 1, 100)]
        [Edi("20230101", 1, 100)]
        [Edi("20240101", 1, 100)]
        [Edi("20250101", 1, 100)]
        public string ExtraDailyPerformWalk { get; set; }
        [Edi("20200101", 1, 101)]
        [Edi("20210101", 1, 101)]
        [Edi("20220101", 1, 101)]
        [Edi("20230101", 1, 101)]
        [Edi("20240101", 1, 101)]
        [Edi("20250101", 1, 101)]
        public string ExtraElderFalling { get; set; }
        [Edi("20200101", 1, 102)]
        [Edi("20210101", 1, 102)]
        [Edi("20220101", 1, 102)]
        [Edi("20230101", 1, 102)]
        [Edi("20240101", 1, 102)]
        [Edi("20250101", 1, 102)]
        public string ExtraElderDysuria { get; set; }
        /// <summary>
        /// PostNumber at slot 103 has second argument 5, and Address and DetailAddress follow at
        /// 104 and 105 with 200 each. Slot 105 is the last slot shared by all six keys.
        /// </summary>
        [Edi("20200101", 5, 103)]
        [Edi("20210101", 5, 103)]
        [Edi("20220101", 5, 103)]
        [Edi("20230101", 5, 103)]
        [Edi("20240101", 5, 103)]
        [Edi("20250101", 5, 103)]
        public string PostNumber { get; set; }
        [Edi("20200101", 200, 104)]
        [Edi("20210101", 200, 104)]
        [Edi("20220101", 200, 104)]
        [Edi("20230101", 200, 104)]
        [Edi("20240101", 200, 104)]
        [Edi("20250101", 200, 104)]
        public string Address { get; set; }
        [Edi("20200101", 200, 105)]
        [Edi("20210101", 200, 105)]
        [Edi("20220101", 200, 105)]
        [Edi("20230101", 200, 105)]
        [Edi("20240101", 200, 105)]
        [Edi("20250101", 200, 105)]
        public string DetailAddress { get; set; }
		/// <summary>
		/// These six properties carry an attribute only for the last key string, so under the other
		/// five keys they have no slot at all. The problem fields take slots 106 to 108 and the
		/// medication fields 109 to 111, both in the order depression, early psychosis, hepatitis
		/// C. Each medication slot is therefore its problem slot plus 3; for example,
		/// MedicalHistoryProblemHepatitisC is at 108 and MedicalHistoryMedicationHepatitisC at 111.
		/// </summary>
		[Edi("20250101", 1, 106)]
		public string MedicalHistoryProblemDepression { get; set; }
		[Edi("20250101", 1, 107)]
		public string MedicalHistoryProblemEarlyPsychosis { get; set; }
		[Edi("20250101", 1, 108)]
		public string MedicalHistoryProblemHepatitisC { get; set; }
		[Edi("20250101", 1, 109)]
		public string MedicalHistoryMedicationDepression { get; set; }
		[Edi("20250101", 1, 110)]
		public string MedicalHistoryMedicationEarlyPsychosis { get; set; }
		[Edi("20250101", 1, 111)]
		public string MedicalHistoryMedicationHepatitisC { get; set; }
		/// <summary>
		/// Space and End are the only properties whose slot differs between keys: 106 and 107 under
		/// the first five keys, 112 and 113 under the last. The six last-key-only properties above
		/// push them back by six there. Both keep second argument 1 and stay the final two slots
		/// under every key.
		/// </summary>
		[Edi("20200101", 1, 106)]
		[Edi("20210101", 1, 106)]
		[Edi("20220101", 1, 106)]
		[Edi("20230101", 1, 106)]
		[Edi("20240101", 1, 106)]
		[Edi("20250101", 1, 112)]
		public string Space { get; set; }
		/// <summary>
		/// End is the last slot under every key: 107 under five keys and 113 under the last. Any
		/// new property for a key goes before Space and End, and both of their attributes for that
		/// key must move up by the number of slots added.
		/// </summary>
		[Edi("20200101", 1, 107)]
		[Edi("20210101", 1, 107)]
		[Edi("20220101", 1, 107)]
		[Edi("20230101", 1, 107)]
		[Edi("20240101", 1, 107)]
		[Edi("20250101", 1, 113)]
		public string End { get; set; }
	}
}
