/*
 * Declares one read: the questionnaire rows for a single checkup id.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupQuestionnaireDao
    {
        IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId);
    }
}
