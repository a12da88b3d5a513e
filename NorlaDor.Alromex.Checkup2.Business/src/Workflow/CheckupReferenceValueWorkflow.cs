/*
 * Reads and edits reference values by category. GetCheckupReferenceValue returns the first value,
 * in service order, whose start date is on or before the checkup date. It prefers values not last
 * modified by Constants.Programs.NorlaDor and falls back to any match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class CheckupReferenceValueWorkflow : ICheckupReferenceValueWorkflow
    {
        private readonly ICheckupReferenceValueService _checkupReferenceValueService;

        public CheckupReferenceValueWorkflow()
        {
            _checkupReferenceValueService = DependencyResolver.Get<ICheckupReferenceValueService>();
        }

        public IEnumerable<CheckupReferenceValue> GetCheckupReferenceValues(int referenceCategoryID)
        {
            return _checkupReferenceValueService.GetAllByCategory(referenceCategoryID);
        }

        public CheckupReferenceValue GetCheckupReferenceValue(ReferenceCategoryType referenceCategoryType, DateTime checkupDate)
        {
            // StartDate is converted with ToDate, given "99981231" as its second argument. The
            // category is fetched again for the fallback pass, and null is returned when neither
            // pass matches.
            CheckupReferenceValue checkupReferenceValue = GetCheckupReferenceValues((int)referenceCategoryType).FirstOrDefault(x => x.ModifiedUserID != Constants.Programs.NorlaDor && x.StartDate.ToDate("99981231") <= checkupDate);
            if (checkupReferenceValue != null)
            {
                return checkupReferenceValue;
            }

            return GetCheckupReferenceValues((int)referenceCategoryType).FirstOrDefault(x => x.StartDate.ToDate("99981231") <= checkupDate);
        }

        public bool AddCheckupReferenceValue(CheckupReferenceValue checkupReferenceValue)
        {
            // Any result of zero or more counts as success, so an insert that reports zero rows
            // still returns true. DeleteCheckupReferenceValue uses the same test.
            return _checkupReferenceValueService.Insert(checkupReferenceValue) >= 0;
        }

        public bool DeleteCheckupReferenceValue(int id)
        {
            return _checkupReferenceValueService.Delete(id) >= 0;
        }
    }
}
