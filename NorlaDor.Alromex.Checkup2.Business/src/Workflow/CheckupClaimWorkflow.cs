/*
 * Builds checkup claims with their bills and patients, and saves, updates and removes them. Reads
 * go from claim to relation rows to bills to patients: relation rows link claims to bill IDs, and
 * each bill's PatientNumber fetches the patients, which are attached back to the bills in memory.
 * Writes stamp the claim with the logged-in user from Meta.LoginUser. Save writes the claim, then
 * its bills, then relation rows built from both. GetClaimTable turns a loaded claim into a display
 * row, parsing type labels from fixed positions in the file name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class CheckupClaimWorkflow : ICheckupClaimWorkflow
    {
        private readonly ICheckupBillService _checkupBillService;
        private readonly ICheckupClaimRelationService _checkupClaimRelationService;
        private readonly ICheckupClaimService _checkupClaimService;
        private readonly IPatientService _patientService;

        /// <summary>
        /// Services are resolved from DependencyResolver once, here, and kept for the lifetime of
        /// the instance.
        /// </summary>
        public CheckupClaimWorkflow()
        {
            _checkupClaimService = DependencyResolver.Get<ICheckupClaimService>();
            _checkupBillService = DependencyResolver.Get<ICheckupBillService>();
            _checkupClaimRelationService = DependencyResolver.Get<ICheckupClaimRelationService>();
            _patientService = DependencyResolver.Get<IPatientService>();
        }

        /// <summary>
        /// Returns null when no claim matches the path and name. Otherwise CheckupBills is filled
        /// with every bill linked through relation rows, each with its Patient set.
        /// </summary>
        public CheckupClaim GetCheckupClaim(string filePath, string fileName)
        {
            var checkupClaim = _checkupClaimService.Get(filePath, fileName);
            if (checkupClaim == null)
            {
                return null;
            }

            var checkupClaimRelations = _checkupClaimRelationService.GetCheckupClaimRelations(checkupClaim.ID).ToList();
            List<CheckupBill> checkupBills = _checkupBillService.GetCheckupBills(checkupClaimRelations.Select(x => x.CheckupBillID).ToArray()).ToList();
            List<Patient> patients = _patientService.GetPatients(checkupBills.Select(x => x.PatientNumber).ToArray()).ToList();

            foreach (var checkupBill in checkupBills)
            {
                // Patient stays null when no loaded patient has the bill's PatientNumber;
                // GetClaimTable then shows "-" for that bill.
                checkupBill.Patient = patients.FirstOrDefault(x => x.PatientNumber == checkupBill.PatientNumber);
            }

            // 청구 건당 청구 디테일 세팅
            checkupClaim.CheckupBills = checkupBills;

            return checkupClaim;
        }

        /// <summary>
        /// Relations, bills and patients are fetched in one batch each for all claims in the range,
        /// then split per claim in memory.
        /// </summary>
        public IEnumerable<CheckupClaim> GetCheckupClaims(DateTime begin, DateTime end)
        {
            List<CheckupClaim> checkupClaims = _checkupClaimService.GetCheckupClaimWithCheckupBill(begin, end).ToList();
            List<CheckupClaimRelation> checkupClaimRelations = _checkupClaimRelationService.GetCheckupClaimRelationsByClaimIds(checkupClaims.Select(x => x.ID).ToArray()).ToList();
            List<CheckupBill> checkupBills = _checkupBillService.GetCheckupBills(checkupClaimRelations.Select(x => x.CheckupBillID).ToArray()).ToList();
            List<Patient> patients = _patientService.GetPatients(checkupBills.Select(x => x.PatientNumber).ToArray()).ToList();

            foreach (var checkupClaim in checkupClaims)
            {
                // For example, relations (claim 7, bill 10) and (claim 7, bill 12) give claim 7
                // exactly bills 10 and 12, whatever other claims link to.
                int[] checkupBillIds = checkupClaimRelations.Where(x => x.CheckupClaimID == checkupClaim.ID).Select(x => x.CheckupBillID).ToArray();
                List<CheckupBill> checkupBillStats = checkupBills.Where(x => checkupBillIds.Contains(x.ID)).ToList();

                foreach (var checkupBillStat in checkupBillStats)
                {
                    checkupBillStat.Patient = patients.FirstOrDefault(x => x.PatientNumber == checkupBillStat.PatientNumber);
                }

                // 청구 건당 청구 디테일 세팅
                checkupClaim.CheckupBills = checkupBillStats;
            }

            return checkupClaims;
        }

        /// <summary>
        /// The claim and bills are saved before the relation rows are built, so each relation takes
        /// the claim's ID and each bill's ID as they stand after those saves. CheckupBills must not
        /// be null.
        /// </summary>
        public void Save(CheckupClaim checkupClaim)
        {
            checkupClaim.ModifiedUserID = Meta.LoginUser.UserId;
            _checkupClaimService.Save(checkupClaim);
            _checkupBillService.Save(checkupClaim.CheckupBills);
            _checkupClaimRelationService.Save(GetCheckupClaimRelations(checkupClaim));
        }

        /// <summary>
        /// Only the claim row is updated; bills and relation rows are untouched. The same instance
        /// is returned.
        /// </summary>
        public CheckupClaim ModifyCheckupClaim(CheckupClaim checkupClaim)
        {
            checkupClaim.ModifiedUserID = Meta.LoginUser.UserId;
            _checkupClaimService.Update(checkupClaim);
            return checkupClaim;
        }

        public IEnumerable<CheckupClaim> ModifyCheckupClaims(IEnumerable<CheckupClaim> checkupClaims)
        {
            // ToList runs every update now; a lazy Select would update nothing until enumerated,
            // and again on each enumeration.
            return checkupClaims.Select(ModifyCheckupClaim).ToList();
        }

        /// <summary>
        /// For each claim, this deletes the claim row, each bill in its loaded CheckupBills, every
        /// stored relation row for its ID, and then its file on disk.
        /// </summary>
        public void Remove(IEnumerable<CheckupClaim> checkupClaims)
        {
            foreach (CheckupClaim checkupClaim in checkupClaims)
            {
                // 삭제
                _checkupClaimService.Delete(checkupClaim);

                foreach (var checkupBill in checkupClaim.CheckupBills)
                {
                    _checkupBillService.Delete(checkupBill);
                }

                // 검진 청구 테이블
                foreach (CheckupClaimRelation checkupClaimRelation in _checkupClaimRelationService.GetCheckupClaimRelations(checkupClaim.ID))
                {
                    _checkupClaimRelationService.Delete(checkupClaimRelation);
                }

                // 물리 파일 삭제
                ClaimFileUtil.DeleteFile(checkupClaim.FilePath, checkupClaim.FileName);
            }
        }

        /// <summary>
        /// Removes a claim's stored relation rows and the bills they point to, but keeps the claim
        /// row and its file. The deletes run in parallel and in no set order.
        /// </summary>
        public void DeleteExist(CheckupClaim checkupClaim)
        {
            Parallel.ForEach(_checkupClaimRelationService.GetCheckupClaimRelations(checkupClaim.ID), checkupClaimRelation =>
            {
                _checkupClaimRelationService.Delete(checkupClaimRelation);
                _checkupBillService.Delete(checkupClaimRelation.CheckupBillID);
            });
        }

        /// <summary>
        /// A null bill gives a null relation. The ID reuses an existing relation for the same claim
        /// and bill, or is -1 when none exists, so a claim saved again reuses its relation IDs.
        /// </summary>
        private CheckupClaimRelation GetCheckupClaimRelation(int checkupClaimId, CheckupBill checkupBill)
        {
            if (checkupBill == null)
            {
                return null;
            }

            return new CheckupClaimRelation
            {
                ID = _checkupClaimRelationService.GetCheckupClaimRelations(checkupClaimId).FirstOrDefault(x => x.CheckupBillID == checkupBill.ID)?.ID ?? -1,
                CheckupID = checkupBill.CheckupID,
                CheckupClaimID = checkupClaimId,
                CheckupBillID = checkupBill.ID,
                ModifiedUserID = Meta.LoginUser.UserId,
                ModifiedDateTime = DateTime.Now
            };
        }

        /// <summary>
        /// This is lazy: each relation, with its own lookup, is built only when the result is
        /// enumerated. A null entry in CheckupBills yields a null relation.
        /// </summary>
        private IEnumerable<CheckupClaimRelation> GetCheckupClaimRelations(CheckupClaim checkupClaim)
        {
            return checkupClaim.CheckupBills.Select(checkupBill => GetCheckupClaimRelation(checkupClaim.ID, checkupBill));
        }

        /// <summary>
        /// Any name that is not exactly 29 characters long, and any unknown code, gives an empty
        /// string. Known codes map to fixed Korean labels.
        /// </summary>
        private static string GetClaimFileInfo(ClaimFileNameRule claimFileRule, string fileName)
        {
            if (fileName.Length != 29)
            {
                return string.Empty;
            }
            // Slices are taken at indexes 0-7, 9-10, 11-12, 13, 15-16, 17-18, 20-25 and 27-28;
            // characters 8, 14, 19 and 26 are never read.
            switch (claimFileRule)
            {
                case ClaimFileNameRule.생성일자:
                    return fileName.Substring(0, 8);
                case ClaimFileNameRule.기관종류:
                    return fileName.Substring(9, 2);
                case ClaimFileNameRule.구분:
                    return fileName.Substring(11, 2);
                case ClaimFileNameRule.고유식별번호1:
                    switch (fileName.Substring(13, 1))
                    {
                        case "T":
                            return "공단";

                        case "X":
                            return "의료급여";

                        default:
                            return string.Empty;
                    }
                case ClaimFileNameRule.파일종류type:
                    switch (fileName.Substring(15, 2))
                    {
                        case "01":
                            return "건강검진";

                        case "04":
                            return "암검진(국가암)";

                        case "05":
                            return "의료급여암";

                        case "06":
                            return "구강";

                        default:
                            return string.Empty;
                    }
                case ClaimFileNameRule.파일데이타type:
                    switch (fileName.Substring(17, 2))
                    {
                        case "11":
                        case "51":
                            return "일반/추가검진";

                        case "12":
                        case "52":
                            return "2차단독";    // 2차 일반/추가/확진/치매

                        case "20":
                            return "구강";

                        case "30":
                            return "암";

                        default:
                            return string.Empty;
                    }
                case ClaimFileNameRule.청구기간:
                    return fileName.Substring(20, 6);
                case ClaimFileNameRule.확장자:
                    return fileName.Substring(27, 2);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The date is written as "yyyy-MM-dd HH:mm:ss", doubled backslashes in FilePath become
        /// single ones, and the bills are serialized as JSON. isRegiNumMasking picks the masked or
        /// the full registration number. CheckupBillCount is copied from the claim, not counted
        /// from CheckupBills.
        /// </summary>
        public ClaimTable GetClaimTable(CheckupClaim checkupClaim, bool isRegiNumMasking)
        {
            return new ClaimTable
            {
                ClaimId = checkupClaim.ID,
                ClaimDate = checkupClaim.ClaimDate.ToString("yyyy-MM-dd HH:mm:ss"),
                FileDataTypeName = GetClaimFileInfo(ClaimFileNameRule.파일종류type, checkupClaim.FileName),
                FileDataDetailTypeName = GetClaimFileInfo(ClaimFileNameRule.파일데이타type, checkupClaim.FileName),
                FilePath = checkupClaim.FilePath.Replace(@"\\", @"\"),
                FileName = checkupClaim.FileName,
                CheckupBillCount = checkupClaim.CheckupBillCount,
                IsClaimCompleted = checkupClaim.IsClaimCompleted ? "완료" : "미완료",
                SubItemJson = JsonConvert.SerializeObject(checkupClaim.CheckupBills.Select(c => new ClaimSubTable
                {
                    PatientNumber = c.PatientNumber,
                    Name = c.Patient == null ? "-" : c.Patient.Name,
                    RegistrationNumber = c.Patient == null ? "-" : (isRegiNumMasking ? c.Patient.MaskedRegistrationNumber : c.Patient.ResidentRegistrationNumber)
                }))
            };
        }

        /// <summary>
        /// Rows are built lazily, and rebuilt on each enumeration.
        /// </summary>
        public IEnumerable<ClaimTable> GetClaimTables(IEnumerable<CheckupClaim> checkupClaims, bool isRegiNumMasking)
        {
            return checkupClaims.Select(checkup => GetClaimTable(checkup, isRegiNumMasking));
        }
    }
}
