/*
 * Reads gastroscopy results for a patient visit and tidies the three polyp opinion slots of a
 * TumEndoscopy model. GetGastroscopeList parses the patient number to int, checks that the
 * TUMENDOSCOPY system table is known, and maps DAO rows through GastroscopeFactory, returning an
 * empty sequence if either check fails. OrganizeGastroscopeOpinions edits its argument in place in
 * three steps. It fills empty HISSystem-tagged properties with their attribute defaults, blanks
 * the location fields of slots whose opinion calls for it, and reorders the three slots so that
 * real findings come first and empty slots last.
 */
using Priority_Queue;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.Gastroscope;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.TumEndoscopy;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class GastroscopeService : IGastroscopeService
    {
        private readonly ITumEndoscopyDao _tumEndoscopyDao;

        private readonly ISysTableDao _sysTableDao;

        public GastroscopeService()
        {
            _tumEndoscopyDao = new DatabaseKernelFactory().GetInstance<ITumEndoscopyDao>();
            _sysTableDao = new DatabaseKernelFactory().GetInstance<ISysTableDao>();
        }

        public IEnumerable<BizModel> GetGastroscopeList(string patientNumber, int visitNumber)
        {
            int patientNo;
            // A non-numeric patient number such as "A123" yields an empty sequence before any
            // database call.
            if (!int.TryParse(patientNumber, out patientNo))
            {
                return Enumerable.Empty<BizModel>();
            }

            // Only null matters here; when the table record is missing, no endoscopy rows are
            // queried.
            var sysTable = _sysTableDao.GetSysTable("TUMENDOSCOPY");

            if (sysTable == null)
            {
                return Enumerable.Empty<BizModel>();
            }

            // Uses the parsed int, unlike the colonoscopy path, which passes the raw string.
            return _tumEndoscopyDao.GetTumEndoscopyList(patientNo, visitNumber)
                                    .Select(GastroscopeFactory.GetBizModel);
        }

        public Model.TumEndoscopy OrganizeGastroscopeOpinions(Model.TumEndoscopy tumEndoscopy)
        {
            // Null in, null out; none of the steps below runs.
            if (tumEndoscopy == null)
            {
                return null;
            }

            // Runs before the polyp grid is built, so the opinion and location values read below
            // already carry any defaults filled in here. Attributes are looked up including
            // inherited ones, and only the first ModelTypeAttribute on each property is used.
            foreach (var x in tumEndoscopy.GetType().GetProperties().Select(x => new { Property = x, Attribute = x.GetCustomAttributes(typeof(ModelTypeAttribute), true).FirstOrDefault() as ModelTypeAttribute }))
            {
                if (x.Attribute == null)
                {
                    continue;
                }
                else if (x.Attribute.ModelType == ModelType.HISSystem)
                {
                    // Only an exact empty string is replaced. Null and non-string values are left
                    // alone, because string.Equals(object) returns false for them.
                    if ("".Equals(x.Property.GetValue(tumEndoscopy, null)))
                    {
                        // The default must fit the property's type; a mismatch makes SetValue
                        // throw at run time.
                        x.Property.SetValue(tumEndoscopy, x.Attribute.DefaultValue, null);
                    }
                }
            }

            // Snapshot of the three slots as a 3×9 grid. Column 0 is the opinion code and columns
            // 1 to 8 are the eight stomach location fields, in the same order as the write-back
            // below.
            var modifiedPolyps = new[,]
            {
                {   //1번 Polyp
                    tumEndoscopy.GastroscopeOpinion1,
                    tumEndoscopy.GsGastricFundus1,
                    tumEndoscopy.GsGastricBody1,
                    tumEndoscopy.GsGastricAntral1,
                    tumEndoscopy.GsGastricCardia1,
                    tumEndoscopy.GsLesserCurvature1,
                    tumEndoscopy.GsGreaterCurvature1,
                    tumEndoscopy.GsGastricAnteriorWall1,
                    tumEndoscopy.GsGastricPosteriorWall1
                },
                {   //2번 Polyp
                    tumEndoscopy.GastroscopeOpinion2,
                    tumEndoscopy.GsGastricFundus2,
                    tumEndoscopy.GsGastricBody2,
                    tumEndoscopy.GsGastricAntral2,
                    tumEndoscopy.GsGastricCardia2,
                    tumEndoscopy.GsLesserCurvature2,
                    tumEndoscopy.GsGreaterCurvature2,
                    tumEndoscopy.GsGastricAnteriorWall2,
                    tumEndoscopy.GsGastricPosteriorWall2
                },
                {   //3번 Polyp
                    tumEndoscopy.GastroscopeOpinion3,
                    tumEndoscopy.GsGastricFundus3,
                    tumEndoscopy.GsGastricBody3,
                    tumEndoscopy.GsGastricAntral3,
                    tumEndoscopy.GsGastricCardia3,
                    tumEndoscopy.GsLesserCurvature3,
                    tumEndoscopy.GsGreaterCurvature3,
                    tumEndoscopy.GsGastricAnteriorWall3,
                    tumEndoscopy.GsGastricPosteriorWall3
                }
            };

            // SimplePriorityQueue dequeues the lowest priority value first, so slots ranked 1 come
            // out before those ranked 2, 3 and 4.
            var queue = new SimplePriorityQueue<string[]>();

            // Holds the slots in dequeue order so the write-back can index them by row and column.
            var simpleList = new List<List<string>>();

            // GetLength(0) is 3 slots and GetLength(1) is 9 fields, so each pass copies one slot
            // into the fresh nine-element row below, whose size matches the grid's column count.
            for (int i = 0; i < modifiedPolyps.GetLength(0); i++)
            {
                var items = new string[9];
                for (int j = 0; j < modifiedPolyps.GetLength(1); j++)
                {
                    // The test starts at j = 1, so column 0 is never cleared and the opinion code
                    // survives for the ranking switch below.
                    if (j >= 1 && modifiedPolyps[i, 0].In("", "1", "9"))    //빈칸, 미시행, 실시하지 않음의 경우 부위를 비운다.
                    {
                        modifiedPolyps[i, j] = "";
                    }
                    items[j] = modifiedPolyps[i, j];
                }

                // Ranks the slot by its opinion: any other code gets 1, "9" gets 2, "1" gets 3 and
                // empty gets 4. For example, opinions "", "3", "1" in slots 1 to 3 rank 4, 1, 3
                // and come out as "3", "1", "", so slot 2's finding moves to slot 1.
                switch (modifiedPolyps[i, 0])
                {
                    case "":
                        queue.Enqueue(items, 4);
                        break;
                    case "1":   //미시행
                        queue.Enqueue(items, 3);
                        break;
                    case "9":   //실시하지 않음
                        queue.Enqueue(items, 2);
                        break;
                    // A null opinion matches no case and lands here, ranking alongside real
                    // findings.
                    default:
                        queue.Enqueue(items, 1);
                        break;
                }
            }

            // Drains the queue into simpleList in rank order; three rows always result, which the
            // write-back indexes as 0 to 2.
            while (queue.Count != 0)
            {
                simpleList.Add(new List<string>(queue.Dequeue()));
            }

            // Overwrites the model's own slot properties with the sorted rows, so slot 1 now holds
            // the best-ranked entry together with its locations.
            tumEndoscopy.GastroscopeOpinion1 = simpleList[0][0];
            tumEndoscopy.GsGastricFundus1 = simpleList[0][1];
            tumEndoscopy.GsGastricBody1 = simpleList[0][2];
            tumEndoscopy.GsGastricAntral1 = simpleList[0][3];
            tumEndoscopy.GsGastricCardia1 = simpleList[0][4];
            tumEndoscopy.GsLesserCurvature1 = simpleList[0][5];
            tumEndoscopy.GsGreaterCurvature1 = simpleList[0][6];
            tumEndoscopy.GsGastricAnteriorWall1 = simpleList[0][7];
            tumEndoscopy.GsGastricPosteriorWall1 = simpleList[0][8];

            tumEndoscopy.GastroscopeOpinion2 = simpleList[1][0];
            tumEndoscopy.GsGastricFundus2 = simpleList[1][1];
            tumEndoscopy.GsGastricBody2 = simpleList[1][2];
            tumEndoscopy.GsGastricAntral2 = simpleList[1][3];
            tumEndoscopy.GsGastricCardia2 = simpleList[1][4];
            tumEndoscopy.GsLesserCurvature2 = simpleList[1][5];
            tumEndoscopy.GsGreaterCurvature2 = simpleList[1][6];
            tumEndoscopy.GsGastricAnteriorWall2 = simpleList[1][7];
            tumEndoscopy.GsGastricPosteriorWall2 = simpleList[1][8];

            tumEndoscopy.GastroscopeOpinion3 = simpleList[2][0];
            tumEndoscopy.GsGastricFundus3 = simpleList[2][1];
            tumEndoscopy.GsGastricBody3 = simpleList[2][2];
            tumEndoscopy.GsGastricAntral3 = simpleList[2][3];
            tumEndoscopy.GsGastricCardia3 = simpleList[2][4];
            tumEndoscopy.GsLesserCurvature3 = simpleList[2][5];
            tumEndoscopy.GsGreaterCurvature3 = simpleList[2][6];
            tumEndoscopy.GsGastricAnteriorWall3 = simpleList[2][7];
            tumEndoscopy.GsGastricPosteriorWall3 = simpleList[2][8];

            // Same instance as the argument, so callers holding the original reference see the
            // changes as well.
            return tumEndoscopy;
        }
    }
}
