/*
 * Shared data shapes. Annotation describes an item by type, category, print type and style.
 * ChromeDriverVersion nests versions, their downloads and per-platform url lists. OrderJson nests
 * a checkup with string-array fields, eight result sections that share one pair of string fields,
 * lifestyle flags and consent sample IDs.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class Annotation
    {
        public AnnotationType AnnotationType { get; set; }
        public AnnotationCategory AnnotationCategory { get; set; }
        /// <summary>
        /// PrintType is a raw int and Style is a free-form string; nothing here validates either.
        /// </summary>
        public int PrintType { get; set; }
        public string Style { get; set; }
    }

    /// <summary>
    /// This is the top of a three-level shape: versions, then each version's downloads, then lists
    /// of platform and url pairs.
    /// </summary>
    public class ChromeDriverVersion
    {
        public DateTime timestamp { get; set; }
        public List<DriverVersion> versions { get; set; }
    }

    public class DriverVersion
    {
        /// <summary>
        /// System.Version compares component by component, so 115.0.5790.170 sorts after
        /// 99.0.4844.51, although an ordinal string comparison would put it first.
        /// </summary>
        public Version version { get; set; }
        public string revision { get; set; }
        public Download downloads { get; set; }
    }

    public class Download
    {
        public List<PlatformUrl> chrome { get; set; }
        public List<PlatformUrl> chromedriver { get; set; }
    }

    public class PlatformUrl
    {
        public string platform { get; set; }
        public string url { get; set; }
    }
    /// <summary>
    /// A path through the nesting reads checkup, then results, then a section such as stomach, then
    /// jinryobi or boninbudam.
    /// </summary>
    public class OrderJson
    {
        public OrderJsonCheckup checkup { get; set; }

        public class OrderJsonCheckup
        {
            public string jsdate { get; set; }
            public string udept { get; set; }
            public KName kname { get; set; }
            public Multiple multiple { get; set; }
            public State state { get; set; }
            public Result results { get; set; }
            public LifeStyleDetails LifeStyleDetails { get; set; }
            /// <summary>
            /// Int32[] is the same type as int[]; it is null until set, and an empty array is a
            /// separate state from null.
            /// </summary>
            public Int32[] ActiveCheckupConsentSampleIds { get; set; }
        }

        public class KName
        {
            /// <summary>
            /// KName, Multiple and State each wrap one string array named val, which is null until
            /// set.
            /// </summary>
            public String[] val { get; set; }
        }

        public class Multiple
        {
            public String[] val { get; set; }
        }

        public class State
        {
            public String[] val { get; set; }
        }

        /// <summary>
        /// Each of the eight sections is its own class with the same two string fields, so one
        /// section's object cannot be assigned to another section's property even though the
        /// members match.
        /// </summary>
        public class Result
        {
            public Total total { get; set; }
            public Basic basic { get; set; }
            public Stomach stomach { get; set; }
            public Colorectal colorectal { get; set; }
            public Liver1st liver1st { get; set; }
            public Liver2nd liver2nd { get; set; }
            public Breast breast { get; set; }
            public Uterine uterine { get; set; }
        }

        public class Total
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Basic
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Stomach
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Colorectal
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Liver1st
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Liver2nd
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Breast
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        public class Uterine
        {
            public String jinryobi { get; set; }
            public String boninbudam { get; set; }
        }

        /// <summary>
        /// Five independent bools, each false unless set.
        /// </summary>
        public class LifeStyleDetails
        {
            public bool Smoking { get; set; }
            public bool Drinking { get; set; }
            public bool Exercise { get; set; }
            public bool Nutrition { get; set; }
            public bool Obesity { get; set; }
        }
    }
    
    

}
