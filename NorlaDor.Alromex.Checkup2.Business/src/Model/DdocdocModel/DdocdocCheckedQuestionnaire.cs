/*
 * Eight independent flags, one per questionnaire area, from drinking through early psychosis. Each
 * defaults to false, so a flag that is never set reads as unchecked.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel
{
    public class DdocdocCheckedQuestionnaire
    {
        public bool IsDrinking { get; set; }
        public bool IsSmoking { get; set; }
        public bool IsExercise { get; set; }
        public bool IsNutrition { get; set; }
        public bool IsObesity { get; set; }
        public bool IsDementiaScreening { get; set; }
        public bool IsMentalHealth { get; set; }
        public bool IsEarlyPsychosis { get; set; }
    }
}
