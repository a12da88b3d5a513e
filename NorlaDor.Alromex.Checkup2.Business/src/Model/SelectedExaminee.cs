/*
 * Gathers what is loaded for one selected examinee: the checkup, vital signs, exam results as a
 * JSON object, gastroscope data, questionnaires and a list of CheckupQuestionnaire entries.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	public class SelectedExaminee
	{
		public Checkup Checkup { get; set; }
		public VitalSign VitalSign { get; set; }
		public JObject Exams { get; set; }
		public Gastroscope Gastroscope { get; set; }
		/// <summary>
		/// These three questionnaire properties are typed object, so readers must cast or inspect
		/// them. The Old* properties keep the typed questionnaire classes.
		/// </summary>
		public object QuestionnaireGeneral { get; set; }
		public object QuestionnaireLifeStyle { get; set; }
		public object QuestionnaireCancer { get; set; }
		public NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.GeneralQuestionnaire OldGeneralQuestionnaire { get; set; }
		public NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.CancerQuestionnaire OldCancerQuestionnaire { get; set; }
		public List<CheckupQuestionnaire> CheckupQuestionnaires { get; set; }
	}
}
