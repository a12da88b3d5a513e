/*
 * Declares the reference-value workflow: list the values of one category id, pick one value by
 * category type and checkup date, and add or delete records with a bool result.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ICheckupReferenceValueWorkflow
    {
        IEnumerable<CheckupReferenceValue> GetCheckupReferenceValues(int referenceCategoryID);
        CheckupReferenceValue GetCheckupReferenceValue(ReferenceCategoryType referenceCategoryType, DateTime checkupDate);
        bool AddCheckupReferenceValue(CheckupReferenceValue checkupReferenceValue);
        bool DeleteCheckupReferenceValue(int id);
    }
}
