/*
 * Declares twenty-six string auto-properties on Cancer, LungCancer14 through LungCancer39, each
 * tagged with six Edi attributes that differ only in their leading string argument. The third
 * attribute argument runs from 526 to 551 and rises by one for each property in suffix order, so
 * it always equals the suffix plus 512. The second argument is either 1 or 3: from LungCancer19
 * onward it repeats a cycle of six 1s followed by two 3s. The properties hold no logic; each value
 * starts as null and is stored and returned exactly as assigned.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Attribute;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// LungCancer14 gets 526 (14 + 512) with second argument 1. The run of 1s before the first
        /// pair of 3s has only three members, LungCancer14 to LungCancer16, unlike the later runs
        /// of six.
        /// </summary>
        [Edi("20200101", 1, 526, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 526, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 526, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 526, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 526, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 526, ClaimFormatTypes.None)]
        public string LungCancer14 { get; set; }

        /// <summary>
        /// All six attributes on a property repeat the same second and third arguments. Adding
        /// another leading value means adding one matching line to every property, so LungCancer15
        /// would get one more line with 1 and 527.
        /// </summary>
        [Edi("20200101", 1, 527, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 527, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 527, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 527, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 527, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 527, ClaimFormatTypes.None)]
        public string LungCancer15 { get; set; }

        /// <summary>
        /// LungCancer16 closes the opening run of 1s at 528. The property after it switches to 3.
        /// </summary>
        [Edi("20200101", 1, 528, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 528, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 528, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 528, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 528, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 528, ClaimFormatTypes.None)]
        public string LungCancer16 { get; set; }

        /// <summary>
        /// LungCancer17 is the first property with second argument 3, paired with 529. In this file
        /// the 3s always come in pairs.
        /// </summary>
        [Edi("20200101", 3, 529, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 529, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 529, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 529, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 529, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 529, ClaimFormatTypes.None)]
        public string LungCancer17 { get; set; }

        /// <summary>
        /// LungCancer18 ends the first pair of 3s at 530. The setter does not check or trim the
        /// value, so any string, including an empty one, is kept as given.
        /// </summary>
        [Edi("20200101", 3, 530, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 530, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 530, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 530, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 530, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 530, ClaimFormatTypes.None)]
        public string LungCancer18 { get; set; }

        /// <summary>
        /// LungCancer19 starts the first full run of six 1s, covering 531 to 536. From here the
        /// cycle of six 1s and two 3s repeats with period eight.
        /// </summary>
        [Edi("20200101", 1, 531, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 531, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 531, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 531, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 531, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 531, ClaimFormatTypes.None)]
        public string LungCancer19 { get; set; }

        /// <summary>
        /// Worked check for LungCancer20: 20 + 512 = 532, and all six attributes carry 532.
        /// </summary>
        [Edi("20200101", 1, 532, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 532, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 532, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 532, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 532, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 532, ClaimFormatTypes.None)]
        public string LungCancer20 { get; set; }

        /// <summary>
        /// LungCancer21 maps to 533. Its second argument is 1 because it is third in the
        /// six-property run that began at LungCancer19.
        /// </summary>
        [Edi("20200101", 1, 533, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 533, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 533, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 533, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 533, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 533, ClaimFormatTypes.None)]
        public string LungCancer21 { get; set; }

        /// <summary>
        /// LungCancer22 maps to 534. If a property is inserted between existing ones, every later
        /// third argument no longer matches suffix plus 512 unless it is renumbered.
        /// </summary>
        [Edi("20200101", 1, 534, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 534, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 534, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 534, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 534, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 534, ClaimFormatTypes.None)]
        public string LungCancer22 { get; set; }

        /// <summary>
        /// LungCancer23 maps to 535 and is fifth in its run of 1s.
        /// </summary>
        [Edi("20200101", 1, 535, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 535, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 535, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 535, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 535, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 535, ClaimFormatTypes.None)]
        public string LungCancer23 { get; set; }

        /// <summary>
        /// LungCancer24 closes the run of six 1s at 536. The next two properties take 3.
        /// </summary>
        [Edi("20200101", 1, 536, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 536, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 536, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 536, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 536, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 536, ClaimFormatTypes.None)]
        public string LungCancer24 { get; set; }

        /// <summary>
        /// LungCancer25 opens the second pair of 3s at 537, exactly eight properties after
        /// LungCancer17.
        /// </summary>
        [Edi("20200101", 3, 537, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 537, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 537, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 537, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 537, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 537, ClaimFormatTypes.None)]
        public string LungCancer25 { get; set; }

        /// <summary>
        /// LungCancer26 closes the second pair of 3s at 538, eight after LungCancer18.
        /// </summary>
        [Edi("20200101", 3, 538, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 538, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 538, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 538, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 538, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 538, ClaimFormatTypes.None)]
        public string LungCancer26 { get; set; }

        /// <summary>
        /// LungCancer27 starts the next run of six 1s at 539, eight after LungCancer19.
        /// </summary>
        [Edi("20200101", 1, 539, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 539, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 539, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 539, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 539, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 539, ClaimFormatTypes.None)]
        public string LungCancer27 { get; set; }

        /// <summary>
        /// LungCancer28 maps to 540 (28 + 512). Its second argument is 1, matching LungCancer20
        /// eight places earlier.
        /// </summary>
        [Edi("20200101", 1, 540, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 540, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 540, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 540, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 540, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 540, ClaimFormatTypes.None)]
        public string LungCancer28 { get; set; }

        /// <summary>
        /// LungCancer29 maps to 541 and keeps 1 across all six attributes.
        /// </summary>
        [Edi("20200101", 1, 541, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 541, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 541, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 541, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 541, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 541, ClaimFormatTypes.None)]
        public string LungCancer29 { get; set; }

        /// <summary>
        /// LungCancer30 maps to 542 and is fourth in the run of 1s that started at LungCancer27.
        /// </summary>
        [Edi("20200101", 1, 542, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 542, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 542, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 542, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 542, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 542, ClaimFormatTypes.None)]
        public string LungCancer30 { get; set; }

        /// <summary>
        /// LungCancer31 maps to 543. An unset value stays null because the property has no
        /// initializer.
        /// </summary>
        [Edi("20200101", 1, 543, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 543, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 543, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 543, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 543, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 543, ClaimFormatTypes.None)]
        public string LungCancer31 { get; set; }

        /// <summary>
        /// LungCancer32 ends the run of six 1s at 544. The cycle then calls for two 3s.
        /// </summary>
        [Edi("20200101", 1, 544, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 544, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 544, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 544, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 544, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 544, ClaimFormatTypes.None)]
        public string LungCancer32 { get; set; }

        /// <summary>
        /// LungCancer33 opens the third pair of 3s at 545, eight after LungCancer25.
        /// </summary>
        [Edi("20200101", 3, 545, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 545, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 545, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 545, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 545, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 545, ClaimFormatTypes.None)]
        public string LungCancer33 { get; set; }

        /// <summary>
        /// LungCancer34 closes the third pair of 3s at 546.
        /// </summary>
        [Edi("20200101", 3, 546, ClaimFormatTypes.None)]
        [Edi("20210101", 3, 546, ClaimFormatTypes.None)]
        [Edi("20220101", 3, 546, ClaimFormatTypes.None)]
        [Edi("20230101", 3, 546, ClaimFormatTypes.None)]
        [Edi("20240101", 3, 546, ClaimFormatTypes.None)]
        [Edi("20250101", 3, 546, ClaimFormatTypes.None)]
        public string LungCancer34 { get; set; }

        /// <summary>
        /// LungCancer35 begins a run of 1s at 547. Only five properties follow the last pair of 3s,
        /// LungCancer35 to LungCancer39.
        /// </summary>
        [Edi("20200101", 1, 547, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 547, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 547, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 547, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 547, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 547, ClaimFormatTypes.None)]
        public string LungCancer35 { get; set; }

        /// <summary>
        /// LungCancer36 maps to 548 (36 + 512) with second argument 1.
        /// </summary>
        [Edi("20200101", 1, 548, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 548, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 548, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 548, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 548, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 548, ClaimFormatTypes.None)]
        public string LungCancer36 { get; set; }

        /// <summary>
        /// LungCancer37 maps to 549 and shares ClaimFormatTypes.None with every other attribute in
        /// the file.
        /// </summary>
        [Edi("20200101", 1, 549, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 549, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 549, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 549, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 549, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 549, ClaimFormatTypes.None)]
        public string LungCancer37 { get; set; }

        /// <summary>
        /// LungCancer38 maps to 550. Its six leading arguments are the same six that every other
        /// property uses, in the same order.
        /// </summary>
        [Edi("20200101", 1, 550, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 550, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 550, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 550, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 550, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 550, ClaimFormatTypes.None)]
        public string LungCancer38 { get; set; }

        /// <summary>
        /// LungCancer39 is the last property at 551 (39 + 512). Under the cycle it is the fifth 1
        /// in its run, so a following property would still take 1.
        /// </summary>
        [Edi("20200101", 1, 551, ClaimFormatTypes.None)]
        [Edi("20210101", 1, 551, ClaimFormatTypes.None)]
        [Edi("20220101", 1, 551, ClaimFormatTypes.None)]
        [Edi("20230101", 1, 551, ClaimFormatTypes.None)]
        [Edi("20240101", 1, 551, ClaimFormatTypes.None)]
        [Edi("20250101", 1, 551, ClaimFormatTypes.None)]
        public string LungCancer39 { get; set; }
    }
}
