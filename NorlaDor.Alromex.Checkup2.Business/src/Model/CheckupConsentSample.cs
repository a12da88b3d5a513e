/*
 * Describes one consent sample: a title, a full file path and a UBRSPathName, integer Width and
 * Height, an ActivatedCheckup value, a list of Annotation entries, an OrderNumber, and
 * modification and deletion audit fields.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CheckupConsentSample
    {
        #region Property

        public int ID { get; set; }

        public string Title { get; set; }

        public string FullFilePathName { get; set; }

        public string UBRSPathName { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public ActivatedCheckup ActivatedCheckup { get; set; }

        public List<Annotation> Annotations { get; set; }

        public int OrderNumber { get; set; }

        public string ModifiedUserID { get; set; }

        public DateTime ModifiedDateTime { get; set; }

        public bool IsDeleted { get; set; }

        public string DeletedUserId { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so while IsDeleted is false it still reads as
        /// DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime DeletedDateTime { get; set; }

        #endregion Property
    }
}
