using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// The names of the vital signs (VITALNAME), valid from SDATE on.
    /// </summary>
    public class VitalName
    {
        public DateTime SDate { get; set; }
    }
}
