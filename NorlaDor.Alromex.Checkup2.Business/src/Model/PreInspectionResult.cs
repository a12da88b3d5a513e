/*
 * Wraps a PreInspectionResultType, a list of focus element IDs (null until assigned) and the
 * CheckupPreInspection entry it concerns.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class PreInspectionResult
    {
        public PreInspectionResultType PreInspectionResultType { get; set; }

        public List<string> FocusElementIds { get; set; }

        public CheckupPreInspection CheckupPreInspection { get; set; }
    }
}
