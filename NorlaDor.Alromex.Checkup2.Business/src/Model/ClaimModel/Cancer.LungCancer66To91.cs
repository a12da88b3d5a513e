/*
 * Adds twenty-six string properties, LungCancer66 through LungCancer91, to the partial Cancer
 * class. Each property carries six Attribute.Edi tags and has no logic of its own. Within one
 * property, the six tags differ only in their leading string. The two integers and
 * ClaimFormatTypes.Text repeat unchanged in all six. The second integer rises by exactly one from
 * each property to the next, running from 578 to 603. The properties are plain auto-implemented
 * strings, so each starts as null and accepts any value, including empty or overlong text. Nothing
 * here checks a value against the integers in its tags.
 */
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// Opens the run with 578 as the second integer and 1 as the first. Every property here
        /// keeps the same pair in all six of its tags, so a change to either integer has to be made
        /// in each tag.
        /// </summary>
        [Attribute.Edi("20200101", 1, 578, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 578, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 578, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 578, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 578, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 578, ClaimFormatTypes.Text)]
        public string LungCancer66 { get; set; }
        /// <summary>
        /// The first integer 20 breaks from the 1 used on both neighbors. The second integer, 579,
        /// is 578 plus one and continues the unbroken sequence.
        /// </summary>
        [Attribute.Edi("20200101", 20, 579, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 20, 579, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 20, 579, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 20, 579, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 20, 579, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 20, 579, ClaimFormatTypes.Text)]
        public string LungCancer67 { get; set; }
        /// <summary>
        /// Returns to a first integer of 1, which the next two properties share. The second
        /// integer, 580, keeps the step of one.
        /// </summary>
        [Attribute.Edi("20200101", 1, 580, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 580, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 580, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 580, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 580, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 580, ClaimFormatTypes.Text)]
        public string LungCancer68 { get; set; }
        /// <summary>
        /// Second of three consecutive properties whose first integer is 1, at 581. To keep the
        /// sequence gapless after an insertion between these, every later second integer would have
        /// to move up by one.
        /// </summary>
        [Attribute.Edi("20200101", 1, 581, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 581, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 581, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 581, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 581, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 581, ClaimFormatTypes.Text)]
        public string LungCancer69 { get; set; }
        /// <summary>
        /// Last of the three properties with a first integer of 1, with 582 as its second integer.
        /// </summary>
        [Attribute.Edi("20200101", 1, 582, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 582, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 582, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 582, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 582, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 582, ClaimFormatTypes.Text)]
        public string LungCancer70 { get; set; }
        /// <summary>
        /// Repeats the 20 seen on LungCancer67, four properties earlier, this time with 583.
        /// </summary>
        [Attribute.Edi("20200101", 20, 583, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 20, 583, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 20, 583, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 20, 583, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 20, 583, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 20, 583, ClaimFormatTypes.Text)]
        public string LungCancer71 { get; set; }
        /// <summary>
        /// 600 is the largest first integer here. It appears on four properties, LungCancer72,
        /// LungCancer73, LungCancer86 and LungCancer87, always in adjacent pairs.
        /// </summary>
        [Attribute.Edi("20200101", 600, 584, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 600, 584, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 600, 584, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 600, 584, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 600, 584, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 600, 584, ClaimFormatTypes.Text)]
        public string LungCancer72 { get; set; }
        /// <summary>
        /// Pairs with LungCancer72 on 600, with a second integer of 585, which is 584 plus one.
        /// </summary>
        [Attribute.Edi("20200101", 600, 585, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 600, 585, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 600, 585, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 600, 585, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 600, 585, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 600, 585, ClaimFormatTypes.Text)]
        public string LungCancer73 { get; set; }
        /// <summary>
        /// A lone first integer of 1, at 586, sits between the 600 pair and the 8 that starts the
        /// next group.
        /// </summary>
        [Attribute.Edi("20200101", 1, 586, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 586, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 586, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 586, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 586, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 586, ClaimFormatTypes.Text)]
        public string LungCancer74 { get; set; }
        /// <summary>
        /// The first integer 8 begins the run 8, 1, 10, 12, 13 that spans LungCancer75 to
        /// LungCancer79. Its second integer is 587.
        /// </summary>
        [Attribute.Edi("20200101", 8, 587, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 8, 587, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 8, 587, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 8, 587, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 8, 587, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 8, 587, ClaimFormatTypes.Text)]
        public string LungCancer75 { get; set; }
        /// <summary>
        /// The 1 inside that run, at 588. It is the only 1 between the two 600 pairs besides
        /// LungCancer74.
        /// </summary>
        [Attribute.Edi("20200101", 1, 588, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 588, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 588, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 588, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 588, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 588, ClaimFormatTypes.Text)]
        public string LungCancer76 { get; set; }
        /// <summary>
        /// The first integer 10 at 589. The same 10 recurs on LungCancer81 and LungCancer90.
        /// </summary>
        [Attribute.Edi("20200101", 10, 589, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 10, 589, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 10, 589, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 10, 589, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 10, 589, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 10, 589, ClaimFormatTypes.Text)]
        public string LungCancer77 { get; set; }
        /// <summary>
        /// The first integer 12 at 590, recurring on LungCancer82 and LungCancer91.
        /// </summary>
        [Attribute.Edi("20200101", 12, 590, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 12, 590, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 12, 590, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 12, 590, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 12, 590, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 12, 590, ClaimFormatTypes.Text)]
        public string LungCancer78 { get; set; }
        /// <summary>
        /// The first integer 13 at 591, recurring only on LungCancer83.
        /// </summary>
        [Attribute.Edi("20200101", 13, 591, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 13, 591, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 13, 591, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 13, 591, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 13, 591, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 13, 591, ClaimFormatTypes.Text)]
        public string LungCancer79 { get; set; }
        /// <summary>
        /// Starts the values 8, 10, 12, 13 again, this time with no 1 between the 8 and the 10. The
        /// second integer is 592.
        /// </summary>
        [Attribute.Edi("20200101", 8, 592, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 8, 592, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 8, 592, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 8, 592, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 8, 592, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 8, 592, ClaimFormatTypes.Text)]
        public string LungCancer80 { get; set; }
        /// <summary>
        /// The first integer 10 at 593, matching LungCancer77 in everything but the second integer.
        /// </summary>
        [Attribute.Edi("20200101", 10, 593, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 10, 593, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 10, 593, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 10, 593, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 10, 593, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 10, 593, ClaimFormatTypes.Text)]
        public string LungCancer81 { get; set; }
        /// <summary>
        /// The first integer 12 at 594, matching LungCancer78 in everything but the second integer.
        /// </summary>
        [Attribute.Edi("20200101", 12, 594, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 12, 594, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 12, 594, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 12, 594, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 12, 594, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 12, 594, ClaimFormatTypes.Text)]
        public string LungCancer82 { get; set; }
        /// <summary>
        /// The first integer 13 at 595 ends the second group. Every later property uses a first
        /// integer of 1, 8, 10, 12 or 600.
        /// </summary>
        [Attribute.Edi("20200101", 13, 595, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 13, 595, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 13, 595, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 13, 595, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 13, 595, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 13, 595, ClaimFormatTypes.Text)]
        public string LungCancer83 { get; set; }
        /// <summary>
        /// A first integer of 1 at 596, the first of two adjacent properties with a 1.
        /// </summary>
        [Attribute.Edi("20200101", 1, 596, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 596, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 596, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 596, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 596, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 596, ClaimFormatTypes.Text)]
        public string LungCancer84 { get; set; }
        /// <summary>
        /// A first integer of 1 at 597. LungCancer84 and LungCancer85 differ in their tags only by
        /// the second integer.
        /// </summary>
        [Attribute.Edi("20200101", 1, 597, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 597, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 597, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 597, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 597, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 597, ClaimFormatTypes.Text)]
        public string LungCancer85 { get; set; }
        /// <summary>
        /// The second 600 pair begins at 598, mirroring LungCancer72 and LungCancer73.
        /// </summary>
        [Attribute.Edi("20200101", 600, 598, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 600, 598, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 600, 598, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 600, 598, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 600, 598, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 600, 598, ClaimFormatTypes.Text)]
        public string LungCancer86 { get; set; }
        /// <summary>
        /// A first integer of 600 at 599, closing that pair.
        /// </summary>
        [Attribute.Edi("20200101", 600, 599, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 600, 599, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 600, 599, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 600, 599, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 600, 599, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 600, 599, ClaimFormatTypes.Text)]
        public string LungCancer87 { get; set; }
        /// <summary>
        /// A first integer of 8 at 600 starts a final run of 8, 1, 10, 12. That run repeats
        /// LungCancer75 through LungCancer78 but stops before 13.
        /// </summary>
        [Attribute.Edi("20200101", 8, 600, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 8, 600, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 8, 600, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 8, 600, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 8, 600, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 8, 600, ClaimFormatTypes.Text)]
        public string LungCancer88 { get; set; }
        /// <summary>
        /// A first integer of 1 at 601, in the same place in its run as LungCancer76.
        /// </summary>
        [Attribute.Edi("20200101", 1, 601, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 1, 601, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 1, 601, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 1, 601, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 1, 601, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 1, 601, ClaimFormatTypes.Text)]
        public string LungCancer89 { get; set; }
        /// <summary>
        /// A first integer of 10 at 602, in the same place in its run as LungCancer77.
        /// </summary>
        [Attribute.Edi("20200101", 10, 602, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 10, 602, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 10, 602, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 10, 602, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 10, 602, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 10, 602, ClaimFormatTypes.Text)]
        public string LungCancer90 { get; set; }
        /// <summary>
        /// Ends the sequence at 603 with a first integer of 12. A property added after this one
        /// would continue at 604 to keep the numbering gapless.
        /// </summary>
        [Attribute.Edi("20200101", 12, 603, ClaimFormatTypes.Text)]
        [Attribute.Edi("20210101", 12, 603, ClaimFormatTypes.Text)]
        [Attribute.Edi("20220101", 12, 603, ClaimFormatTypes.Text)]
        [Attribute.Edi("20230101", 12, 603, ClaimFormatTypes.Text)]
        [Attribute.Edi("20240101", 12, 603, ClaimFormatTypes.Text)]
        [Attribute.Edi("20250101", 12, 603, ClaimFormatTypes.Text)]
        public string LungCancer91 { get; set; }
    }
}
