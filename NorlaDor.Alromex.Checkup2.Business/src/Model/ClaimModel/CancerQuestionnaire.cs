/*
 * Holds one cancer questionnaire record as 107 public string auto-properties. Each property
 * carries six Edi attributes that differ only in their leading string; the two numbers and
 * ClaimFormatTypes.Default are the same on all six. The class has no constructor, methods or
 * validation, so every property starts as null and accepts any string, and whatever reads the Edi
 * attributes decides what happens to the values. The second number runs from 0 on ClaimFileType to
 * 106 on End with no gaps or repeats, matching declaration order, while the first number varies by
 * property from 1 to 200. The properties fall into named blocks: identification and contact,
 * symptoms, a cancer-by-relative history grid, screening history, other diseases, menstrual and
 * related items, then address and two trailing single-unit properties.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// The class holds values and does nothing else. The leading strings of the Edi attributes are
    /// the same six values on every property. Declaration order and the second number agree one for
    /// one. Moving a declaration without editing the second number on all six of its attributes
    /// breaks that agreement, and inserting a property in the middle means renumbering every
    /// property after it to keep the sequence unbroken.
    /// </summary>
    public class CancerQuestionnaire
    {
        /// <summary>
        /// ClaimFileType opens the sequence with second number 0 and first number 1. Because the
        /// six attributes differ only in their leading string, changing either number for one
        /// property means editing six lines. Adding a further leading string means adding one
        /// attribute to each of the 107 properties, 107 new lines in all, to keep the set uniform.
        /// </summary>
        [Edi("20200101", 1, 0, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 0, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 0, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 0, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 0, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 0, ClaimFormatTypes.Default)]
        public string ClaimFileType { get; set; }

        /// <summary>
        /// BusinessYear is a string with first number 4, not an int, so nothing here parses it or
        /// checks its range. A caller can store any text, including null or something longer than
        /// four characters, and this class keeps it unchanged.
        /// </summary>
        [Edi("20200101", 4, 1, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 1, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 1, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 1, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 1, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 1, ClaimFormatTypes.Default)]
        public string BusinessYear { get; set; }

        /// <summary>
        /// ResidentRegistrationNumber has first number 13, the widest in the identification block.
        /// Like every property, it has no length, digit or checksum rule enforced in this class,
        /// and the value is held exactly as given.
        /// </summary>
        [Edi("20200101", 13, 2, ClaimFormatTypes.Default)]
        [Edi("20210101", 13, 2, ClaimFormatTypes.Default)]
        [Edi("20220101", 13, 2, ClaimFormatTypes.Default)]
        [Edi("20230101", 13, 2, ClaimFormatTypes.Default)]
        [Edi("20240101", 13, 2, ClaimFormatTypes.Default)]
        [Edi("20250101", 13, 2, ClaimFormatTypes.Default)]
        public string ResidentRegistrationNumber { get; set; }

        /// <summary>
        /// CardNumber takes second number 3 and first number 11. It sits between the registration
        /// number and the telephone parts and, like them, is a plain string with no format applied
        /// here.
        /// </summary>
        [Edi("20200101", 11, 3, ClaimFormatTypes.Default)]
        [Edi("20210101", 11, 3, ClaimFormatTypes.Default)]
        [Edi("20220101", 11, 3, ClaimFormatTypes.Default)]
        [Edi("20230101", 11, 3, ClaimFormatTypes.Default)]
        [Edi("20240101", 11, 3, ClaimFormatTypes.Default)]
        [Edi("20250101", 11, 3, ClaimFormatTypes.Default)]
        public string CardNumber { get; set; }

        /// <summary>
        /// Telephone1 through Telephone3 form a run of three properties with first number 4 each,
        /// at second numbers 4 to 6, so their first numbers add up to 12. Nothing in this class
        /// joins or splits them, so each part is set separately by the caller.
        /// </summary>
        [Edi("20200101", 4, 4, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 4, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 4, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 4, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 4, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 4, ClaimFormatTypes.Default)]
        public string Telephone1 { get; set; }

        /// <summary>
        /// Telephone2 takes second number 5 and shares first number 4 with its neighbours. Changing
        /// the first number on one part alone would leave the three-part run uneven.
        /// </summary>
        [Edi("20200101", 4, 5, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 5, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 5, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 5, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 5, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 5, ClaimFormatTypes.Default)]
        public string Telephone2 { get; set; }

        /// <summary>
        /// Telephone3 closes the telephone run at second number 6, and Mobile1 continues directly
        /// at 7 with no gap in the sequence.
        /// </summary>
        [Edi("20200101", 4, 6, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 6, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 6, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 6, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 6, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 6, ClaimFormatTypes.Default)]
        public string Telephone3 { get; set; }

        /// <summary>
        /// Mobile1 through Mobile3 repeat the telephone pattern exactly: three properties with
        /// first number 4 each, at second numbers 7 to 9, adding up to 12.
        /// </summary>
        [Edi("20200101", 4, 7, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 7, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 7, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 7, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 7, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 7, ClaimFormatTypes.Default)]
        public string Mobile1 { get; set; }

        /// <summary>
        /// Mobile2 takes second number 8, mirroring Telephone2's position in the run before it.
        /// </summary>
        [Edi("20200101", 4, 8, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 8, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 8, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 8, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 8, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 8, ClaimFormatTypes.Default)]
        public string Mobile2 { get; set; }

        /// <summary>
        /// Mobile3 at second number 9 ends the phone-part runs. The six phone-part properties
        /// together account for 24 of the 655 that the first numbers of all 107 properties add up
        /// to.
        /// </summary>
        [Edi("20200101", 4, 9, ClaimFormatTypes.Default)]
        [Edi("20210101", 4, 9, ClaimFormatTypes.Default)]
        [Edi("20220101", 4, 9, ClaimFormatTypes.Default)]
        [Edi("20230101", 4, 9, ClaimFormatTypes.Default)]
        [Edi("20240101", 4, 9, ClaimFormatTypes.Default)]
        [Edi("20250101", 4, 9, ClaimFormatTypes.Default)]
        public string Mobile3 { get; set; }

        /// <summary>
        /// Email has first number 40, the same as Symptom. Only Address and DetailAddress, at 200
        /// each, have larger first numbers.
        /// </summary>
        [Edi("20200101", 40, 10, ClaimFormatTypes.Default)]
        [Edi("20210101", 40, 10, ClaimFormatTypes.Default)]
        [Edi("20220101", 40, 10, ClaimFormatTypes.Default)]
        [Edi("20230101", 40, 10, ClaimFormatTypes.Default)]
        [Edi("20240101", 40, 10, ClaimFormatTypes.Default)]
        [Edi("20250101", 40, 10, ClaimFormatTypes.Default)]
        public string Email { get; set; }

        /// <summary>
        /// NoticeReceptionType has first number 1, like most single-unit properties that follow.
        /// The class does not restrict which string it holds; an empty string, a longer string or
        /// null are all kept as they are.
        /// </summary>
        [Edi("20200101", 1, 11, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 11, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 11, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 11, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 11, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 11, ClaimFormatTypes.Default)]
        public string NoticeReceptionType { get; set; }

        /// <summary>
        /// AnyProblemInBody (first number 1) comes directly before Symptom (first number 40), at
        /// second numbers 12 and 13. Nothing in this class ties the two together, so Symptom can be
        /// set whatever AnyProblemInBody holds, and the reverse.
        /// </summary>
        [Edi("20200101", 1, 12, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 12, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 12, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 12, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 12, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 12, ClaimFormatTypes.Default)]
        public string AnyProblemInBody { get; set; }

        /// <summary>
        /// Symptom is one of two properties with first number 40, the other being Email. Counting
        /// from ClaimFileType, the first numbers add up to 135 by the end of this property.
        /// </summary>
        [Edi("20200101", 40, 13, ClaimFormatTypes.Default)]
        [Edi("20210101", 40, 13, ClaimFormatTypes.Default)]
        [Edi("20220101", 40, 13, ClaimFormatTypes.Default)]
        [Edi("20230101", 40, 13, ClaimFormatTypes.Default)]
        [Edi("20240101", 40, 13, ClaimFormatTypes.Default)]
        [Edi("20250101", 40, 13, ClaimFormatTypes.Default)]
        public string Symptom { get; set; }

        /// <summary>
        /// LosingWeightWithoutParticularReason (first number 1) and LosingWeight (first number 3)
        /// form a pair, a single-unit property followed by a three-unit one. MensesBegin with
        /// MensesBeginAge and CurrentMensesStatus with MenopauseAge repeat this pattern later.
        /// </summary>
        [Edi("20200101", 1, 14, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 14, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 14, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 14, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 14, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 14, ClaimFormatTypes.Default)]
        public string LosingWeightWithoutParticularReason { get; set; }

        /// <summary>
        /// LosingWeight is a string, so an amount is stored as text with no unit or numeric
        /// conversion applied here. It closes the symptom block at second number 15, and the first
        /// numbers of properties 0 through 15 add up to 139.
        /// </summary>
        [Edi("20200101", 3, 15, ClaimFormatTypes.Default)]
        [Edi("20210101", 3, 15, ClaimFormatTypes.Default)]
        [Edi("20220101", 3, 15, ClaimFormatTypes.Default)]
        [Edi("20230101", 3, 15, ClaimFormatTypes.Default)]
        [Edi("20240101", 3, 15, ClaimFormatTypes.Default)]
        [Edi("20250101", 3, 15, ClaimFormatTypes.Default)]
        public string LosingWeight { get; set; }

        /// <summary>
        /// Second numbers 16 to 58 form a grid of 43 properties. For each of Stomach, Breast,
        /// Colon, Cervical, Liver, Lung and Etc there is a general MedicalHistory property followed
        /// by Personally, Parent, Brother, Sister and Children variants. That is six properties per
        /// type, 7 × 6 = 42, plus MedicalHistoryEtcCancerName. Stomach uses 16 to 21, starting with
        /// this general property at 16.
        /// </summary>
        [Edi("20200101", 1, 16, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 16, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 16, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 16, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 16, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 16, ClaimFormatTypes.Default)]
        public string MedicalHistoryStomachCancer { get; set; }

        /// <summary>
        /// Each relation variant sits at a fixed offset from its type's general property:
        /// Personally +1, Parent +2, Brother +3, Sister +4, Children +5. Here Personally is 16 + 1
        /// = 17.
        /// </summary>
        [Edi("20200101", 1, 17, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 17, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 17, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 17, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 17, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 17, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyStomachCancer { get; set; }

        /// <summary>
        /// Parent is at offset 2, so 16 + 2 = 18. The class keeps no link between a general
        /// property and its relation variants, so any combination of values can be set.
        /// </summary>
        [Edi("20200101", 1, 18, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 18, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 18, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 18, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 18, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 18, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentStomachCancer { get; set; }

        /// <summary>
        /// Brother is at offset 3, giving 19 for the stomach block.
        /// </summary>
        [Edi("20200101", 1, 19, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 19, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 19, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 19, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 19, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 19, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherStomachCancer { get; set; }

        /// <summary>
        /// Sister is at offset 4, giving 20 for the stomach block.
        /// </summary>
        [Edi("20200101", 1, 20, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 20, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 20, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 20, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 20, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 20, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterStomachCancer { get; set; }

        /// <summary>
        /// Children, at offset 5 (21), closes the stomach block. The breast block starts at 22 = 16
        /// + 6 because each type takes six consecutive numbers.
        /// </summary>
        [Edi("20200101", 1, 21, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 21, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 21, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 21, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 21, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 21, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenStomachCancer { get; set; }

        /// <summary>
        /// The breast block runs from 22 to 27. A type's general property sits at 16 + 6 × k, with
        /// k = 1 for breast. For example, MedicalHistorySisterBreastCancer is 22 + 4 = 26, as shown
        /// below.
        /// </summary>
        [Edi("20200101", 1, 22, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 22, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 22, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 22, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 22, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 22, ClaimFormatTypes.Default)]
        public string MedicalHistoryBreastCancer { get; set; }

        /// <summary>
        /// Personally for breast is 22 + 1 = 23, following the same offset as in every other block.
        /// </summary>
        [Edi("20200101", 1, 23, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 23, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 23, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 23, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 23, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 23, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyBreastCancer { get; set; }

        /// <summary>
        /// Parent for breast is 24. Every grid property except MedicalHistoryEtcCancerName has
        /// first number 1.
        /// </summary>
        [Edi("20200101", 1, 24, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 24, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 24, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 24, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 24, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 24, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentBreastCancer { get; set; }

        /// <summary>
        /// Brother for breast is 25, offset 3 from 22.
        /// </summary>
        [Edi("20200101", 1, 25, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 25, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 25, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 25, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 25, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 25, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherBreastCancer { get; set; }

        /// <summary>
        /// Sister for breast is 26, as traced above.
        /// </summary>
        [Edi("20200101", 1, 26, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 26, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 26, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 26, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 26, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 26, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterBreastCancer { get; set; }

        /// <summary>
        /// Children for breast is 27 and closes this block. The first numbers of the twelve stomach
        /// and breast properties add up to 12.
        /// </summary>
        [Edi("20200101", 1, 27, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 27, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 27, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 27, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 27, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 27, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenBreastCancer { get; set; }

        /// <summary>
        /// The colon block has k = 2, so its general property is at 16 + 12 = 28, and it runs
        /// through 33.
        /// </summary>
        [Edi("20200101", 1, 28, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 28, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 28, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 28, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 28, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 28, ClaimFormatTypes.Default)]
        public string MedicalHistoryColonCancer { get; set; }

        /// <summary>
        /// Personally for colon is 29, then Parent 30, Brother 31, Sister 32 and Children 33.
        /// </summary>
        [Edi("20200101", 1, 29, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 29, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 29, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 29, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 29, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 29, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyColonCancer { get; set; }

        [Edi("20200101", 1, 30, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 30, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 30, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 30, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 30, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 30, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentColonCancer { get; set; }

        [Edi("20200101", 1, 31, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 31, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 31, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 31, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 31, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 31, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherColonCancer { get; set; }

        /// <summary>
        /// Sister for colon is 28 + 4 = 32.
        /// </summary>
        [Edi("20200101", 1, 32, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 32, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 32, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 32, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 32, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 32, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterColonCancer { get; set; }

        [Edi("20200101", 1, 33, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 33, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 33, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 33, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 33, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 33, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenColonCancer { get; set; }

        /// <summary>
        /// The cervical block has k = 3, so it starts at 16 + 18 = 34 and runs to 39.
        /// </summary>
        [Edi("20200101", 1, 34, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 34, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 34, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 34, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 34, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 34, ClaimFormatTypes.Default)]
        public string MedicalHistoryCervicalCancer { get; set; }

        /// <summary>
        /// Personally for cervical is 35. Its variants follow in the same relation order as every
        /// other block.
        /// </summary>
        [Edi("20200101", 1, 35, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 35, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 35, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 35, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 35, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 35, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyCervicalCancer { get; set; }

        [Edi("20200101", 1, 36, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 36, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 36, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 36, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 36, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 36, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentCervicalCancer { get; set; }

        [Edi("20200101", 1, 37, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 37, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 37, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 37, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 37, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 37, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherCervicalCancer { get; set; }

        /// <summary>
        /// Sister for cervical is 34 + 4 = 38.
        /// </summary>
        [Edi("20200101", 1, 38, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 38, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 38, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 38, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 38, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 38, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterCervicalCancer { get; set; }

        /// <summary>
        /// Children for cervical is 39, the last of the cervical block.
        /// </summary>
        [Edi("20200101", 1, 39, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 39, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 39, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 39, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 39, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 39, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenCervicalCancer { get; set; }

        /// <summary>
        /// The liver block has k = 4, starting at 16 + 24 = 40 and running to 45. It comes before
        /// the lung block here, while the screening properties further down list lung before liver.
        /// </summary>
        [Edi("20200101", 1, 40, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 40, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 40, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 40, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 40, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 40, ClaimFormatTypes.Default)]
        public string MedicalHistoryLiverCancer { get; set; }

        [Edi("20200101", 1, 41, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 41, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 41, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 41, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 41, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 41, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyLiverCancer { get; set; }

        [Edi("20200101", 1, 42, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 42, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 42, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 42, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 42, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 42, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentLiverCancer { get; set; }

        /// <summary>
        /// Brother for liver is 40 + 3 = 43.
        /// </summary>
        [Edi("20200101", 1, 43, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 43, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 43, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 43, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 43, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 43, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherLiverCancer { get; set; }

        [Edi("20200101", 1, 44, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 44, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 44, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 44, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 44, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 44, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterLiverCancer { get; set; }

        [Edi("20200101", 1, 45, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 45, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 45, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 45, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 45, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 45, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenLiverCancer { get; set; }

        /// <summary>
        /// The lung block has k = 5, starting at 16 + 30 = 46 and running to 51. The first numbers
        /// add up to 175 after its last property.
        /// </summary>
        [Edi("20200101", 1, 46, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 46, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 46, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 46, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 46, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 46, ClaimFormatTypes.Default)]
        public string MedicalHistoryLungCancer { get; set; }

        [Edi("20200101", 1, 47, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 47, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 47, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 47, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 47, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 47, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyLungCancer { get; set; }

        [Edi("20200101", 1, 48, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 48, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 48, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 48, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 48, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 48, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentLungCancer { get; set; }

        [Edi("20200101", 1, 49, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 49, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 49, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 49, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 49, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 49, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherLungCancer { get; set; }

        /// <summary>
        /// Sister for lung is 46 + 4 = 50.
        /// </summary>
        [Edi("20200101", 1, 50, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 50, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 50, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 50, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 50, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 50, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterLungCancer { get; set; }

        [Edi("20200101", 1, 51, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 51, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 51, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 51, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 51, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 51, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenLungCancer { get; set; }

        /// <summary>
        /// MedicalHistoryEtcCancerName breaks the grid pattern. It takes second number 52 with
        /// first number 20, the only grid property not set to 1, and sits before its type's general
        /// property. As a result, the Etc block runs 53 to 58 rather than 52 to 57, and the offset
        /// formula for Etc gains one: 16 + 6 × 6 + 1 = 53.
        /// </summary>
        [Edi("20200101", 20, 52, ClaimFormatTypes.Default)]
        [Edi("20210101", 20, 52, ClaimFormatTypes.Default)]
        [Edi("20220101", 20, 52, ClaimFormatTypes.Default)]
        [Edi("20230101", 20, 52, ClaimFormatTypes.Default)]
        [Edi("20240101", 20, 52, ClaimFormatTypes.Default)]
        [Edi("20250101", 20, 52, ClaimFormatTypes.Default)]
        public string MedicalHistoryEtcCancerName { get; set; }

        /// <summary>
        /// MedicalHistoryEtcCancer is the general Etc property at 53, and its relation variants
        /// follow at 54 to 58 with the usual offsets. No rule here requires
        /// MedicalHistoryEtcCancerName to be filled when this property is.
        /// </summary>
        [Edi("20200101", 1, 53, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 53, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 53, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 53, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 53, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 53, ClaimFormatTypes.Default)]
        public string MedicalHistoryEtcCancer { get; set; }

        /// <summary>
        /// Personally for Etc is 54, one past the shifted general property.
        /// </summary>
        [Edi("20200101", 1, 54, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 54, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 54, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 54, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 54, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 54, ClaimFormatTypes.Default)]
        public string MedicalHistoryPersonallyEtcCancer { get; set; }

        [Edi("20200101", 1, 55, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 55, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 55, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 55, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 55, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 55, ClaimFormatTypes.Default)]
        public string MedicalHistoryParentEtcCancer { get; set; }

        [Edi("20200101", 1, 56, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 56, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 56, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 56, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 56, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 56, ClaimFormatTypes.Default)]
        public string MedicalHistoryBrotherEtcCancer { get; set; }

        /// <summary>
        /// Sister for Etc is 53 + 4 = 57.
        /// </summary>
        [Edi("20200101", 1, 57, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 57, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 57, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 57, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 57, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 57, ClaimFormatTypes.Default)]
        public string MedicalHistorySisterEtcCancer { get; set; }

        /// <summary>
        /// Children for Etc is 58 and closes the grid. The first numbers add up to 175 + 20 + 6 =
        /// 201 from the start through this property.
        /// </summary>
        [Edi("20200101", 1, 58, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 58, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 58, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 58, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 58, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 58, ClaimFormatTypes.Default)]
        public string MedicalHistoryChildrenEtcCancer { get; set; }

        /// <summary>
        /// Second numbers 59 to 67 hold nine screening properties, each with first number 1,
        /// grouped by cancer type: stomach two (59, 60), breast one (61), colon three (62 to 64),
        /// cervical one (65), lung one (66) and liver one (67).
        /// </summary>
        [Edi("20200101", 1, 59, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 59, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 59, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 59, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 59, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 59, ClaimFormatTypes.Default)]
        public string ExamHistoryStomachCancerUpperGastointestinography { get; set; }

        /// <summary>
        /// ExamHistoryStomachCancerGastroscope is at 60 and is the second of the two stomach
        /// screening properties.
        /// </summary>
        [Edi("20200101", 1, 60, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 60, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 60, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 60, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 60, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 60, ClaimFormatTypes.Default)]
        public string ExamHistoryStomachCancerGastroscope { get; set; }

        /// <summary>
        /// ExamHistoryBreastCancerMammography at 61 is the only breast property in the screening
        /// block.
        /// </summary>
        [Edi("20200101", 1, 61, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 61, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 61, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 61, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 61, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 61, ClaimFormatTypes.Default)]
        public string ExamHistoryBreastCancerMammography { get; set; }

        /// <summary>
        /// The colon screening run takes three consecutive numbers: this property at 62, then 63
        /// and 64.
        /// </summary>
        [Edi("20200101", 1, 62, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 62, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 62, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 62, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 62, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 62, ClaimFormatTypes.Default)]
        public string ExamHistoryColonCancerStoolGuaiacTest { get; set; }

        [Edi("20200101", 1, 63, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 63, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 63, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 63, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 63, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 63, ClaimFormatTypes.Default)]
        public string ExamHistoryColonCancerDoubleContrastBariumEnema { get; set; }

        /// <summary>
        /// ExamHistoryColonCancerColonoscopy at 64 ends the colon run.
        /// </summary>
        [Edi("20200101", 1, 64, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 64, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 64, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 64, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 64, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 64, ClaimFormatTypes.Default)]
        public string ExamHistoryColonCancerColonoscopy { get; set; }

        /// <summary>
        /// ExamHistoryCervicalCancerCervialPapSmear at 65 is the only cervical screening property,
        /// and its name is kept exactly as declared.
        /// </summary>
        [Edi("20200101", 1, 65, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 65, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 65, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 65, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 65, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 65, ClaimFormatTypes.Default)]
        public string ExamHistoryCervicalCancerCervialPapSmear { get; set; }

        /// <summary>
        /// ExamHistoryLungCancerChestCT at 66 comes before the liver entry, which is the reverse of
        /// the grid's liver-then-lung order.
        /// </summary>
        [Edi("20200101", 1, 66, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 66, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 66, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 66, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 66, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 66, ClaimFormatTypes.Default)]
        public string ExamHistoryLungCancerChestCT { get; set; }

        /// <summary>
        /// ExamHistoryLiverCancerLiverUltrasonography at 67 closes the screening block. Through
        /// here the first numbers add up to 210.
        /// </summary>
        [Edi("20200101", 1, 67, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 67, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 67, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 67, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 67, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 67, ClaimFormatTypes.Default)]
        public string ExamHistoryLiverCancerLiverUltrasonography { get; set; }

        /// <summary>
        /// Second numbers 68 to 92 form four disease groups: gastrointestinal 68–73, anorectal
        /// 74–79, liver 80–85 and lung 86–92. Each group opens with a general property, lists
        /// specific ones and ends with an Etc property. The first three groups have four specific
        /// properties each, and the lung group has five.
        /// </summary>
        [Edi("20200101", 1, 68, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 68, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 68, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 68, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 68, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 68, ClaimFormatTypes.Default)]
        public string GastrointestinalDisease { get; set; }

        /// <summary>
        /// StomachUlcer at 69 is the first specific property of the gastrointestinal group. Like
        /// the general property, it is a single-unit string.
        /// </summary>
        [Edi("20200101", 1, 69, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 69, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 69, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 69, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 69, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 69, ClaimFormatTypes.Default)]
        public string StomachUlcer { get; set; }

        [Edi("20200101", 1, 70, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 70, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 70, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 70, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 70, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 70, ClaimFormatTypes.Default)]
        public string AtrophicGastritis { get; set; }

        /// <summary>
        /// IntestinalMetaplasia is at 71, the third specific property of the gastrointestinal
        /// group.
        /// </summary>
        [Edi("20200101", 1, 71, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 71, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 71, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 71, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 71, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 71, ClaimFormatTypes.Default)]
        public string IntestinalMetaplasia { get; set; }

        [Edi("20200101", 1, 72, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 72, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 72, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 72, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 72, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 72, ClaimFormatTypes.Default)]
        public string GastricPolyp { get; set; }

        /// <summary>
        /// GastrointestinalEtc at 73 closes the gastrointestinal group with its catch-all property.
        /// </summary>
        [Edi("20200101", 1, 73, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 73, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 73, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 73, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 73, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 73, ClaimFormatTypes.Default)]
        public string GastrointestinalEtc { get; set; }

        /// <summary>
        /// The anorectal group starts here at 74. ColonPolyp sits inside this group rather than the
        /// gastrointestinal one.
        /// </summary>
        [Edi("20200101", 1, 74, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 74, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 74, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 74, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 74, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 74, ClaimFormatTypes.Default)]
        public string AnorectalDisease { get; set; }

        [Edi("20200101", 1, 75, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 75, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 75, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 75, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 75, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 75, ClaimFormatTypes.Default)]
        public string ColonPolyp { get; set; }

        [Edi("20200101", 1, 76, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 76, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 76, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 76, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 76, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 76, ClaimFormatTypes.Default)]
        public string UlcerativeColitis { get; set; }

        [Edi("20200101", 1, 77, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 77, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 77, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 77, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 77, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 77, ClaimFormatTypes.Default)]
        public string CrohnDisease { get; set; }

        /// <summary>
        /// Haemorrhoids at 78 is the last specific property before AnorectalEtc at 79.
        /// </summary>
        [Edi("20200101", 1, 78, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 78, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 78, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 78, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 78, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 78, ClaimFormatTypes.Default)]
        public string Haemorrhoids { get; set; }

        [Edi("20200101", 1, 79, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 79, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 79, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 79, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 79, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 79, ClaimFormatTypes.Default)]
        public string AnorectalEtc { get; set; }

        /// <summary>
        /// The liver group starts at 80 and follows with HepatitisBCarrier, ChronicHepatitisB,
        /// ChronicHepatitisC and Hepatocirrhosis, then LiverEtc at 85.
        /// </summary>
        [Edi("20200101", 1, 80, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 80, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 80, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 80, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 80, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 80, ClaimFormatTypes.Default)]
        public string LiverDisease { get; set; }

        [Edi("20200101", 1, 81, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 81, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 81, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 81, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 81, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 81, ClaimFormatTypes.Default)]
        public string HepatitisBCarrier { get; set; }

        [Edi("20200101", 1, 82, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 82, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 82, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 82, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 82, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 82, ClaimFormatTypes.Default)]
        public string ChronicHepatitisB { get; set; }

        [Edi("20200101", 1, 83, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 83, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 83, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 83, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 83, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 83, ClaimFormatTypes.Default)]
        public string ChronicHepatitisC { get; set; }

        [Edi("20200101", 1, 84, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 84, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 84, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 84, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 84, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 84, ClaimFormatTypes.Default)]
        public string Hepatocirrhosis { get; set; }

        /// <summary>
        /// LiverEtc at 85 closes the liver group. The lung group follows at 86.
        /// </summary>
        [Edi("20200101", 1, 85, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 85, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 85, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 85, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 85, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 85, ClaimFormatTypes.Default)]
        public string LiverEtc { get; set; }

        /// <summary>
        /// The lung group is the longest disease group, with seven properties from 86 to 92: a
        /// general property, five specific ones and LungEtc.
        /// </summary>
        [Edi("20200101", 1, 86, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 86, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 86, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 86, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 86, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 86, ClaimFormatTypes.Default)]
        public string LungDisease { get; set; }

        [Edi("20200101", 1, 87, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 87, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 87, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 87, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 87, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 87, ClaimFormatTypes.Default)]
        public string ChronicObstructivePulmonaryDisease { get; set; }

        [Edi("20200101", 1, 88, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 88, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 88, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 88, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 88, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 88, ClaimFormatTypes.Default)]
        public string Tuberculosis { get; set; }

        /// <summary>
        /// PulmonaryNodule at 89 is the third of the five specific lung properties.
        /// </summary>
        [Edi("20200101", 1, 89, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 89, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 89, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 89, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 89, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 89, ClaimFormatTypes.Default)]
        public string PulmonaryNodule { get; set; }

        [Edi("20200101", 1, 90, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 90, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 90, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 90, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 90, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 90, ClaimFormatTypes.Default)]
        public string InterstitialLungDisease { get; set; }

        [Edi("20200101", 1, 91, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 91, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 91, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 91, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 91, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 91, ClaimFormatTypes.Default)]
        public string Pneumoconiosis { get; set; }

        /// <summary>
        /// LungEtc at 92 ends the disease groups. Every property from 53 through 93 has first
        /// number 1, which is 41 in a row.
        /// </summary>
        [Edi("20200101", 1, 92, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 92, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 92, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 92, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 92, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 92, ClaimFormatTypes.Default)]
        public string LungEtc { get; set; }

        /// <summary>
        /// MensesBegin (first number 1) is paired with MensesBeginAge (first number 3), the same
        /// single-then-three pattern used by LosingWeightWithoutParticularReason and LosingWeight.
        /// </summary>
        [Edi("20200101", 1, 93, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 93, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 93, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 93, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 93, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 93, ClaimFormatTypes.Default)]
        public string MensesBegin { get; set; }

        /// <summary>
        /// MensesBeginAge is stored as a string, so an age is kept as text and never checked for
        /// range or digits here.
        /// </summary>
        [Edi("20200101", 3, 94, ClaimFormatTypes.Default)]
        [Edi("20210101", 3, 94, ClaimFormatTypes.Default)]
        [Edi("20220101", 3, 94, ClaimFormatTypes.Default)]
        [Edi("20230101", 3, 94, ClaimFormatTypes.Default)]
        [Edi("20240101", 3, 94, ClaimFormatTypes.Default)]
        [Edi("20250101", 3, 94, ClaimFormatTypes.Default)]
        public string MensesBeginAge { get; set; }

        /// <summary>
        /// CurrentMensesStatus (first number 1) is followed by MenopauseAge (first number 3). The
        /// class sets no rule linking the two, so either can hold a value regardless of the other.
        /// </summary>
        [Edi("20200101", 1, 95, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 95, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 95, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 95, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 95, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 95, ClaimFormatTypes.Default)]
        public string CurrentMensesStatus { get; set; }

        /// <summary>
        /// MenopauseAge at 96 is the last property with first number 3. Through here the first
        /// numbers add up to 243.
        /// </summary>
        [Edi("20200101", 3, 96, ClaimFormatTypes.Default)]
        [Edi("20210101", 3, 96, ClaimFormatTypes.Default)]
        [Edi("20220101", 3, 96, ClaimFormatTypes.Default)]
        [Edi("20230101", 3, 96, ClaimFormatTypes.Default)]
        [Edi("20240101", 3, 96, ClaimFormatTypes.Default)]
        [Edi("20250101", 3, 96, ClaimFormatTypes.Default)]
        public string MenopauseAge { get; set; }

        /// <summary>
        /// HormoneMedicineForMenopause at 97 begins a run of five single-unit properties that ends
        /// with Contraceptive at 101.
        /// </summary>
        [Edi("20200101", 1, 97, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 97, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 97, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 97, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 97, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 97, ClaimFormatTypes.Default)]
        public string HormoneMedicineForMenopause { get; set; }

        /// <summary>
        /// ChildbirthCount is a string with first number 1. A count is held as text, and nothing
        /// here converts it or limits it to one character.
        /// </summary>
        [Edi("20200101", 1, 98, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 98, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 98, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 98, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 98, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 98, ClaimFormatTypes.Default)]
        public string ChildbirthCount { get; set; }

        /// <summary>
        /// BreastFeeding takes second number 99, in the middle of the five single-unit run.
        /// </summary>
        [Edi("20200101", 1, 99, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 99, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 99, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 99, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 99, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 99, ClaimFormatTypes.Default)]
        public string BreastFeeding { get; set; }

        [Edi("20200101", 1, 100, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 100, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 100, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 100, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 100, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 100, ClaimFormatTypes.Default)]
        public string BreastBenignTumor { get; set; }

        /// <summary>
        /// Contraceptive at 101 ends that run. The first numbers add up to 248 through this
        /// property.
        /// </summary>
        [Edi("20200101", 1, 101, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 101, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 101, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 101, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 101, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 101, ClaimFormatTypes.Default)]
        public string Contraceptive { get; set; }

        /// <summary>
        /// PostNumber has first number 5, the only property with that value. Like all the others,
        /// it is a string, so leading zeros are kept as given.
        /// </summary>
        [Edi("20200101", 5, 102, ClaimFormatTypes.Default)]
        [Edi("20210101", 5, 102, ClaimFormatTypes.Default)]
        [Edi("20220101", 5, 102, ClaimFormatTypes.Default)]
        [Edi("20230101", 5, 102, ClaimFormatTypes.Default)]
        [Edi("20240101", 5, 102, ClaimFormatTypes.Default)]
        [Edi("20250101", 5, 102, ClaimFormatTypes.Default)]
        public string PostNumber { get; set; }

        /// <summary>
        /// Address and DetailAddress both have first number 200, the largest in the class. Together
        /// they account for 400 of the 655 total, about 61 percent.
        /// </summary>
        [Edi("20200101", 200, 103, ClaimFormatTypes.Default)]
        [Edi("20210101", 200, 103, ClaimFormatTypes.Default)]
        [Edi("20220101", 200, 103, ClaimFormatTypes.Default)]
        [Edi("20230101", 200, 103, ClaimFormatTypes.Default)]
        [Edi("20240101", 200, 103, ClaimFormatTypes.Default)]
        [Edi("20250101", 200, 103, ClaimFormatTypes.Default)]
        public string Address { get; set; }

        /// <summary>
        /// DetailAddress at 104 brings the first numbers to 653, leaving only Space and End at one
        /// each.
        /// </summary>
        [Edi("20200101", 200, 104, ClaimFormatTypes.Default)]
        [Edi("20210101", 200, 104, ClaimFormatTypes.Default)]
        [Edi("20220101", 200, 104, ClaimFormatTypes.Default)]
        [Edi("20230101", 200, 104, ClaimFormatTypes.Default)]
        [Edi("20240101", 200, 104, ClaimFormatTypes.Default)]
        [Edi("20250101", 200, 104, ClaimFormatTypes.Default)]
        public string DetailAddress { get; set; }

        /// <summary>
        /// Space at 105 has first number 1. Nothing in this class assigns it, so it stays null
        /// unless a caller sets it.
        /// </summary>
        [Edi("20200101", 1, 105, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 105, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 105, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 105, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 105, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 105, ClaimFormatTypes.Default)]
        public string Space { get; set; }

        /// <summary>
        /// End is the last property, with second number 106 and first number 1, bringing the first
        /// numbers to 655. A property added after it would continue the sequence at 107 and would
        /// need six attributes to match the rest.
        /// </summary>
        [Edi("20200101", 1, 106, ClaimFormatTypes.Default)]
        [Edi("20210101", 1, 106, ClaimFormatTypes.Default)]
        [Edi("20220101", 1, 106, ClaimFormatTypes.Default)]
        [Edi("20230101", 1, 106, ClaimFormatTypes.Default)]
        [Edi("20240101", 1, 106, ClaimFormatTypes.Default)]
        [Edi("20250101", 1, 106, ClaimFormatTypes.Default)]
        public string End { get; set; }
    }
}
