/*
 * Fetches every CheckupQuestionnaire row whose CheckupID matches the given integer, which is
 * written straight into the SQL text; QueryFactory maps the rows, and nothing here writes.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupQuestionnaireDao : ICheckupQuestionnaireDao
    {
        public IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId) =>
            QueryFactory.Get<CheckupQuestionnaire>($@"
SELECT * 
FROM 
    CheckupQuestionnaire
WHERE
    CheckupID = {checkupId}
");
    }
}
