/*
 * Holds one consent form template: title, file paths, size, annotations and display order. It also
 * has a bool deletion flag with the deleting user and time.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupConsentSample
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string FullFilePathName { get; set; }
        public string UBRSPathName { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string ActivatedCheckup { get; set; }
        public string Annotations { get; set; }
        public int OrderNumber { get; set; }

        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }

        public bool IsDeleted { get; set; }
        public string DeletedUserId { get; set; }
        /// <summary>
        /// Non-nullable, so a sample that is not deleted keeps DateTime.MinValue here.
        /// </summary>
        public DateTime DeletedDateTime { get; set; }
    }
}
