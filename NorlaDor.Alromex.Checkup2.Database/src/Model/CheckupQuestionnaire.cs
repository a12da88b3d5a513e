/*
 * Holds one questionnaire for a checkup; its answers are a single string, with an int type and a
 * completion flag.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupQuestionnaire
    {
        public int ID { get; set; }
        public string PatientNumber { get; set; }
        public int CheckupID { get; set; }
        public int CheckupYear { get; set; }
        public DateTime CheckupDate { get; set; }
        public bool IsCompleted { get; set; }
        public int QuestionnaireType { get; set; }
        /// <summary>
        /// The whole questionnaire body is kept as one string; nothing here gives it a structure.
        /// </summary>
        public string Questionnaire { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
