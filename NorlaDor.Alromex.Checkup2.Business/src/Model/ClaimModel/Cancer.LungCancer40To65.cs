/*
 * Declares twenty-six string properties, LungCancer40 through LungCancer65, on the partial Cancer
 * class. Each carries six Edi attributes that differ only in their first argument, the strings
 * "20200101" through "20250101", one per year. Within a property the other four arguments stay the
 * same: a second argument of 1, 3 or 20, a running number from 552 to 577, ClaimFormatTypes.Number
 * and false. The attributes hold no logic themselves and take effect only where other code reads
 * them by reflection. The properties store whatever string is assigned and are null until then.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// The running number is the name suffix plus 512: 40 + 512 gives 552. Each later property
        /// adds one, ending at 65 + 512 = 577, so adding or renaming a property should keep that
        /// pairing. The second argument here is 1.
        /// </summary>
        [Edi("20200101", 1, 552, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 552, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 552, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 552, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 552, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 552, ClaimFormatTypes.Number, false)]
        public string LungCancer40 { get; set; }

        /// <summary>
        /// Second argument 3 and running number 553 (41 + 512). Any change to either must be
        /// repeated on all six year lines, or the years would disagree for this property.
        /// </summary>
        [Edi("20200101", 3, 553, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 3, 553, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 3, 553, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 3, 553, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 3, 553, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 3, 553, ClaimFormatTypes.Number, false)]
        public string LungCancer41 { get; set; }

        /// <summary>
        /// Also second argument 3, with running number 554. The six attribute lines stay identical
        /// except for the year string.
        /// </summary>
        [Edi("20200101", 3, 554, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 3, 554, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 3, 554, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 3, 554, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 3, 554, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 3, 554, ClaimFormatTypes.Number, false)]
        public string LungCancer42 { get; set; }

        /// <summary>
        /// Back to second argument 1, with running number 555 (43 + 512). The property is typed
        /// string although it is marked ClaimFormatTypes.Number, so nothing in this declaration
        /// makes it hold only digits.
        /// </summary>
        [Edi("20200101", 1, 555, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 555, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 555, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 555, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 555, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 555, ClaimFormatTypes.Number, false)]
        public string LungCancer43 { get; set; }

        /// <summary>
        /// Second argument 1, running number 556. Like every property here, it is an auto-property
        /// that starts as null.
        /// </summary>
        [Edi("20200101", 1, 556, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 556, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 556, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 556, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 556, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 556, ClaimFormatTypes.Number, false)]
        public string LungCancer44 { get; set; }

        /// <summary>
        /// Running number 557 = 45 + 512, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 557, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 557, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 557, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 557, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 557, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 557, ClaimFormatTypes.Number, false)]
        public string LungCancer45 { get; set; }

        /// <summary>
        /// Running number 558, second argument 1. The final false argument is the same on every
        /// attribute in this class declaration.
        /// </summary>
        [Edi("20200101", 1, 558, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 558, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 558, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 558, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 558, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 558, ClaimFormatTypes.Number, false)]
        public string LungCancer46 { get; set; }

        /// <summary>
        /// Running number 559 (47 + 512) with second argument 1.
        /// </summary>
        [Edi("20200101", 1, 559, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 559, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 559, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 559, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 559, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 559, ClaimFormatTypes.Number, false)]
        public string LungCancer47 { get; set; }

        /// <summary>
        /// Running number 560, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 560, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 560, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 560, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 560, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 560, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 560, ClaimFormatTypes.Number, false)]
        public string LungCancer48 { get; set; }

        /// <summary>
        /// The second argument rises to 3 again, with running number 561 (49 + 512). Only
        /// LungCancer41, 42, 49 and 50 use 3.
        /// </summary>
        [Edi("20200101", 3, 561, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 3, 561, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 3, 561, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 3, 561, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 3, 561, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 3, 561, ClaimFormatTypes.Number, false)]
        public string LungCancer49 { get; set; }

        /// <summary>
        /// Second argument 3, running number 562, the last of the four properties that use 3.
        /// </summary>
        [Edi("20200101", 3, 562, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 3, 562, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 3, 562, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 3, 562, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 3, 562, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 3, 562, ClaimFormatTypes.Number, false)]
        public string LungCancer50 { get; set; }

        /// <summary>
        /// Running number 563 = 51 + 512, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 563, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 563, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 563, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 563, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 563, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 563, ClaimFormatTypes.Number, false)]
        public string LungCancer51 { get; set; }

        /// <summary>
        /// Running number 564, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 564, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 564, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 564, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 564, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 564, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 564, ClaimFormatTypes.Number, false)]
        public string LungCancer52 { get; set; }

        /// <summary>
        /// Running number 565 (53 + 512), second argument 1.
        /// </summary>
        [Edi("20200101", 1, 565, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 565, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 565, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 565, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 565, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 565, ClaimFormatTypes.Number, false)]
        public string LungCancer53 { get; set; }

        /// <summary>
        /// Running number 566, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 566, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 566, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 566, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 566, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 566, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 566, ClaimFormatTypes.Number, false)]
        public string LungCancer54 { get; set; }

        /// <summary>
        /// Second argument 20, the largest in this declaration and shared only with LungCancer57.
        /// Running number 567 (55 + 512).
        /// </summary>
        [Edi("20200101", 20, 567, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 20, 567, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 20, 567, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 20, 567, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 20, 567, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 20, 567, ClaimFormatTypes.Number, false)]
        public string LungCancer55 { get; set; }

        /// <summary>
        /// Running number 568, second argument 1, between the two properties that use 20.
        /// </summary>
        [Edi("20200101", 1, 568, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 568, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 568, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 568, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 568, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 568, ClaimFormatTypes.Number, false)]
        public string LungCancer56 { get; set; }

        /// <summary>
        /// Second argument 20 again, with running number 569 = 57 + 512.
        /// </summary>
        [Edi("20200101", 20, 569, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 20, 569, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 20, 569, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 20, 569, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 20, 569, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 20, 569, ClaimFormatTypes.Number, false)]
        public string LungCancer57 { get; set; }

        /// <summary>
        /// Running number 570, second argument 1. From here to LungCancer65 every property uses 1.
        /// </summary>
        [Edi("20200101", 1, 570, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 570, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 570, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 570, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 570, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 570, ClaimFormatTypes.Number, false)]
        public string LungCancer58 { get; set; }

        /// <summary>
        /// Running number 571 (59 + 512), second argument 1.
        /// </summary>
        [Edi("20200101", 1, 571, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 571, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 571, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 571, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 571, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 571, ClaimFormatTypes.Number, false)]
        public string LungCancer59 { get; set; }

        /// <summary>
        /// Running number 572, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 572, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 572, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 572, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 572, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 572, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 572, ClaimFormatTypes.Number, false)]
        public string LungCancer60 { get; set; }

        /// <summary>
        /// Running number 573 = 61 + 512, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 573, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 573, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 573, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 573, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 573, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 573, ClaimFormatTypes.Number, false)]
        public string LungCancer61 { get; set; }

        /// <summary>
        /// Running number 574, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 574, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 574, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 574, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 574, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 574, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 574, ClaimFormatTypes.Number, false)]
        public string LungCancer62 { get; set; }

        /// <summary>
        /// Running number 575 (63 + 512), second argument 1.
        /// </summary>
        [Edi("20200101", 1, 575, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 575, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 575, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 575, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 575, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 575, ClaimFormatTypes.Number, false)]
        public string LungCancer63 { get; set; }

        /// <summary>
        /// Running number 576, second argument 1.
        /// </summary>
        [Edi("20200101", 1, 576, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 576, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 576, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 576, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 576, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 576, ClaimFormatTypes.Number, false)]
        public string LungCancer64 { get; set; }

        /// <summary>
        /// Last property: running number 577 = 65 + 512. Across all twenty-six properties the
        /// second arguments add up to 72 (twenty 1s, four 3s, two 20s). Supporting a further year
        /// means adding one more Edi line, with the same four trailing arguments, to each of them.
        /// </summary>
        [Edi("20200101", 1, 577, ClaimFormatTypes.Number, false)]
        [Edi("20210101", 1, 577, ClaimFormatTypes.Number, false)]
        [Edi("20220101", 1, 577, ClaimFormatTypes.Number, false)]
        [Edi("20230101", 1, 577, ClaimFormatTypes.Number, false)]
        [Edi("20240101", 1, 577, ClaimFormatTypes.Number, false)]
        [Edi("20250101", 1, 577, ClaimFormatTypes.Number, false)]
        public string LungCancer65 { get; set; }
    }
}
