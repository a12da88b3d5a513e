/*
 * Declares string properties on the partial Cancer class. Each property carries six Edi attributes
 * that differ only in their first string argument and repeat the same two numbers. The class has
 * no methods or logic, so whatever reads the Edi attributes must work from these constant
 * arguments alone. Every attribute here passes ClaimFormatTypes.None and false as its last two
 * arguments. Because the class is partial, other declarations of Cancer may add members, which the
 * compiler merges into one type.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// Stacking six Edi attributes on one property compiles only because EdiAttribute is
        /// declared to allow multiple uses. To extend the pattern with a new key string, append one
        /// more Edi line with the same second and third numbers to every property. A property left
        /// out would simply carry no attribute for that key.
        /// </summary>
        [Edi("20200101", 1, 0, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 0, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 0, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 0, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 0, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 0, ClaimFormatTypes.None, false)]
        public string ClaimFileType { get; set; }

        /// <summary>
        /// The value is held as a string, so nothing parses it as a number or checks its range when
        /// it is set. Null, empty or longer text is stored exactly as given and only meets any
        /// check where the attributes are read.
        /// </summary>
        [Edi("20200101", 4, 1, ClaimFormatTypes.None, false)]
        [Edi("20210101", 4, 1, ClaimFormatTypes.None, false)]
        [Edi("20220101", 4, 1, ClaimFormatTypes.None, false)]
        [Edi("20230101", 4, 1, ClaimFormatTypes.None, false)]
        [Edi("20240101", 4, 1, ClaimFormatTypes.None, false)]
        [Edi("20250101", 4, 1, ClaimFormatTypes.None, false)]
        public string BusinessYear { get; set; }

        /// <summary>
        /// This is a plain auto-property with no validation. The setter stores whatever string it
        /// gets. It never compares the value's length with any attribute argument and never
        /// reformats it, so a caller must supply the text in the form the reader expects.
        /// </summary>
        [Edi("20200101", 13, 2, ClaimFormatTypes.None, false)]
        [Edi("20210101", 13, 2, ClaimFormatTypes.None, false)]
        [Edi("20220101", 13, 2, ClaimFormatTypes.None, false)]
        [Edi("20230101", 13, 2, ClaimFormatTypes.None, false)]
        [Edi("20240101", 13, 2, ClaimFormatTypes.None, false)]
        [Edi("20250101", 13, 2, ClaimFormatTypes.None, false)]
        public string ResidentRegistrationNumber { get; set; }

        /// <summary>
        /// The third argument here is 3, directly after 2 on the previous property. The next
        /// property jumps to 10, so among these members no third argument falls between 3 and 10.
        /// </summary>
        [Edi("20200101", 11, 3, ClaimFormatTypes.None, false)]
        [Edi("20210101", 11, 3, ClaimFormatTypes.None, false)]
        [Edi("20220101", 11, 3, ClaimFormatTypes.None, false)]
        [Edi("20230101", 11, 3, ClaimFormatTypes.None, false)]
        [Edi("20240101", 11, 3, ClaimFormatTypes.None, false)]
        [Edi("20250101", 11, 3, ClaimFormatTypes.None, false)]
        public string CardNumber { get; set; }

        /// <summary>
        /// This is the last property whose second argument is not 1, and it opens the run of third
        /// arguments at 10. Each property after it increases the third argument by exactly one, up
        /// to 31.
        /// </summary>
        [Edi("20200101", 8, 10, ClaimFormatTypes.None, false)]
        [Edi("20210101", 8, 10, ClaimFormatTypes.None, false)]
        [Edi("20220101", 8, 10, ClaimFormatTypes.None, false)]
        [Edi("20230101", 8, 10, ClaimFormatTypes.None, false)]
        [Edi("20240101", 8, 10, ClaimFormatTypes.None, false)]
        [Edi("20250101", 8, 10, ClaimFormatTypes.None, false)]
        public string HealthCenter { get; set; }

        /// <summary>
        /// From here to the end of the class, every property has second argument 1. The third
        /// argument rises by one per property in declaration order, so the source order and the
        /// third argument agree for all of 10 through 31.
        /// </summary>
        [Edi("20200101", 1, 11, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 11, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 11, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 11, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 11, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 11, ClaimFormatTypes.None, false)]
        public string UpperGastrointestinography { get; set; }

        /// <summary>
        /// This starts a set of nine properties sharing suffix 1: Opinion, Fundus, Body, Antral,
        /// Cardia, LesserCurvature, GreaterCurvature, AnteriorWall and PosteriorWall. They take
        /// third arguments 12 through 20. For the member at position k in the set (Opinion is 0)
        /// with suffix n, the third argument is 12 + 9*(n-1) + k. For example, UgGastricCardia2 has
        /// k=4 and n=2, giving 12+9+4 = 25.
        /// </summary>
        [Edi("20200101", 1, 12, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 12, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 12, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 12, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 12, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 12, ClaimFormatTypes.None, false)]
        public string UgOpinion1 { get; set; }

        /// <summary>
        /// Fundus sits at position 1 in its set, so its third argument is one above the set's
        /// Opinion. Here that is 12 + 1 = 13. With suffix 2 it becomes 22, and with suffix 3 it
        /// becomes 31.
        /// </summary>
        [Edi("20200101", 1, 13, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 13, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 13, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 13, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 13, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 13, ClaimFormatTypes.None, false)]
        public string UgGastricFundus1 { get; set; }

        [Edi("20200101", 1, 14, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 14, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 14, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 14, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 14, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 14, ClaimFormatTypes.None, false)]
        public string UgGastricBody1 { get; set; }

        [Edi("20200101", 1, 15, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 15, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 15, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 15, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 15, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 15, ClaimFormatTypes.None, false)]
        public string UgGastricAntral1 { get; set; }

        [Edi("20200101", 1, 16, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 16, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 16, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 16, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 16, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 16, ClaimFormatTypes.None, false)]
        public string UgGastricCardia1 { get; set; }

        [Edi("20200101", 1, 17, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 17, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 17, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 17, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 17, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 17, ClaimFormatTypes.None, false)]
        public string UgLesserCurvature1 { get; set; }

        /// <summary>
        /// GreaterCurvature sits at position 6, so suffix 1 gives 12 + 6 = 18. Its suffix 2
        /// counterpart further down gives 21 + 6 = 27.
        /// </summary>
        [Edi("20200101", 1, 18, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 18, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 18, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 18, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 18, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 18, ClaimFormatTypes.None, false)]
        public string UgGreaterCurvature1 { get; set; }

        [Edi("20200101", 1, 19, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 19, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 19, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 19, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 19, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 19, ClaimFormatTypes.None, false)]
        public string UgGastricAnteriorWall1 { get; set; }

        /// <summary>
        /// PosteriorWall closes the first set at 20, which is 12 + 8. The next property,
        /// UgOpinion2, therefore starts the second set at 21.
        /// </summary>
        [Edi("20200101", 1, 20, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 20, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 20, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 20, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 20, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 20, ClaimFormatTypes.None, false)]
        public string UgGastricPosteriorWall1 { get; set; }

        /// <summary>
        /// The second set begins at 12 + 9 = 21. It repeats the first set's nine names with suffix
        /// 2, in the same order, so each member sits exactly 9 above its suffix 1 counterpart.
        /// </summary>
        [Edi("20200101", 1, 21, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 21, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 21, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 21, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 21, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 21, ClaimFormatTypes.None, false)]
        public string UgOpinion2 { get; set; }

        [Edi("20200101", 1, 22, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 22, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 22, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 22, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 22, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 22, ClaimFormatTypes.None, false)]
        public string UgGastricFundus2 { get; set; }

        [Edi("20200101", 1, 23, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 23, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 23, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 23, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 23, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 23, ClaimFormatTypes.None, false)]
        public string UgGastricBody2 { get; set; }

        [Edi("20200101", 1, 24, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 24, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 24, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 24, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 24, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 24, ClaimFormatTypes.None, false)]
        public string UgGastricAntral2 { get; set; }

        [Edi("20200101", 1, 25, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 25, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 25, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 25, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 25, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 25, ClaimFormatTypes.None, false)]
        public string UgGastricCardia2 { get; set; }

        /// <summary>
        /// LesserCurvature2 is at position 5 in the second set, so its third argument is 21 + 5 =
        /// 26. That is 9 above UgLesserCurvature1's 17.
        /// </summary>
        [Edi("20200101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 26, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 26, ClaimFormatTypes.None, false)]
        public string UgLesserCurvature2 { get; set; }

        [Edi("20200101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 27, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 27, ClaimFormatTypes.None, false)]
        public string UgGreaterCurvature2 { get; set; }

        [Edi("20200101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 28, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 28, ClaimFormatTypes.None, false)]
        public string UgGastricAnteriorWall2 { get; set; }

        /// <summary>
        /// PosteriorWall2 ends the second set at 29, matching 12 + 9 + 8. After it the numbering
        /// continues straight into the third set.
        /// </summary>
        [Edi("20200101", 1, 29, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 29, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 29, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 29, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 29, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 29, ClaimFormatTypes.None, false)]
        public string UgGastricPosteriorWall2 { get; set; }

        /// <summary>
        /// The third set begins at 12 + 18 = 30. In this declaration only Opinion3 and Fundus3 use
        /// suffix 3, so the third set stops after two members.
        /// </summary>
        [Edi("20200101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 30, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 30, ClaimFormatTypes.None, false)]
        public string UgOpinion3 { get; set; }

        /// <summary>
        /// This is the highest third argument used in this declaration: 31, which is 30 + 1 for the
        /// Fundus position. A new member meant to stay distinct from these needs a value outside
        /// 0–3 and 10–31.
        /// </summary>
        [Edi("20200101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20210101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20220101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20230101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20240101", 1, 31, ClaimFormatTypes.None, false)]
        [Edi("20250101", 1, 31, ClaimFormatTypes.None, false)]
        public string UgGastricFundus3 { get; set; }
    }
}
