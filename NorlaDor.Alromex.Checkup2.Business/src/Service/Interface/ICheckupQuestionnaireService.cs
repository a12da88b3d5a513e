/*
 * Declares one lookup that returns the questionnaire records for a checkup chosen by its integer
 * id.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupQuestionnaireService
    {
        IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId);
    }
}
