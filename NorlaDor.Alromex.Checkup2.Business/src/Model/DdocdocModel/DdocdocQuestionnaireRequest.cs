/*
 * Request and response shapes for fetching questionnaire results by reception. The request names
 * the reception and sets one flag per questionnaire wanted. The response carries an error object,
 * a result flag, and results as strings.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel
{
    public class DdocdocQuestionnaireRequest
    {
        public string receptionId { get; set; }

        public bool commonQuestionnaireResult { get; set; }
        public bool commonDementiaScreeningQuestionnaireResult { get; set; }
        public bool commonMentalHealthQuestionnaireResult { get; set; }
        public bool commonEarlyPsychosisQuestionnaireResult { get; set; }
        public bool commonElderlyQuestionnaireResult { get; set; }
        public bool cancerQuestionnaireResult { get; set; }
        public bool smokingHabitQuestionnaireResult { get; set; }
        public bool drinkingHabitQuestionnaireResult { get; set; }
        public bool exerciseHabitQuestionnaireResult { get; set; }
        public bool nutritionHabitQuestionnaireResult { get; set; }
        public bool obesityHabitQuestionnaireResult { get; set; }

        /// <summary>
        /// Every new request starts with this command, so callers set only the reception and the
        /// flags unless they want a different operation.
        /// </summary>
        public string command { get; set; } = "GetCheckupQuestionnaireResult";
    }

    public class DdocdocError
    {
        public int status { get; set; }
        public string name { get; set; }
        public string message { get; set; }
    }

    public class DdocdocQuestionnaireResponse
    {
        /// <summary>
        /// Kept beside result rather than replacing it, so a response can carry both. A caller
        /// needs to check each one.
        /// </summary>
        public DdocdocError error { get; set; }

        public bool result { get; set; }
        public string receptionId { get; set; }

        /// <summary>
        /// Only five result strings come back, grouped as common, lifestyle and cancer, fewer than
        /// the eleven flags a request can set.
        /// </summary>
        public string commonQuestionnaireResult { get; set; }
        public string commonCheckupResult { get; set; }
        public string lifeStyleCheckupResult { get; set; }
        public string cancerQuestionnaireResult { get; set; }
        public string cancerCheckupResult { get; set; }
    }
}
