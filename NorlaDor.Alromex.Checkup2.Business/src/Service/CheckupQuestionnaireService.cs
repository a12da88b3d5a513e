/*
 * Fetches the questionnaires for a single checkup id through a DAO resolved once in the
 * constructor, and converts each row to a business model with
 * CheckupQuestionnaireFactory.GetBizModel; the class only reads.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    public class CheckupQuestionnaireService : ICheckupQuestionnaireService
    {
        private readonly ICheckupQuestionnaireDao _checkupQuestionnaireDao;

        public CheckupQuestionnaireService()
        {
            _checkupQuestionnaireDao = new DatabaseKernelFactory().GetInstance<ICheckupQuestionnaireDao>();
        }

        public IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId)
	    {
            // Select defers the mapping, so nothing is converted until the returned sequence is
            // enumerated.
            return _checkupQuestionnaireDao.GetCheckupQuestionnaires(checkupId).Select(CheckupQuestionnaireFactory.GetBizModel);
	    }
    }
}
