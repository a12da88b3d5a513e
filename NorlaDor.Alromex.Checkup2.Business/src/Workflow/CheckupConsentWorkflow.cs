/*
 * Manages consent form samples, each a stored row plus a form file kept in UBRS storage. Saving
 * first uploads the file from the application folder and writes the row only if the upload
 * succeeds, giving new samples the next order number. Deleting keeps a sample that any consent
 * uses, only marking it deleted. Otherwise it removes the local file, the UBRS copy and the row.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class CheckupConsentWorkflow : ICheckupConsentWorkflow
    {
        private readonly ICheckupConsentService _checkupConsentService;
        private readonly ICheckupConsentSampleService _checkupConsentSampleService;

        public CheckupConsentWorkflow()
        {
            _checkupConsentSampleService = DependencyResolver.Get<ICheckupConsentSampleService>();
            _checkupConsentService = DependencyResolver.Get<ICheckupConsentService>();
        }

        public CheckupConsentSample GetCheckupConsentSample(int id)
        {
            return _checkupConsentSampleService.GetCheckupConsentSample(id);
        }

        public IEnumerable<CheckupConsentSample> GetAllCheckupConsentSample(bool isIncludeDeleted = false)
        {
            // By default, samples flagged IsDeleted are left out. This default also drives the
            // numbering in SaveCheckupConsentSample.
            return isIncludeDeleted ? _checkupConsentSampleService.GetAll() : _checkupConsentSampleService.GetAll().Where(x => !x.IsDeleted);
        }

        public bool SaveCheckupConsentSample(CheckupConsentSample checkupConsentSample)
        {
            checkupConsentSample.ModifiedUserID = Meta.LoginUser.UserId;

            #region 동의서 서식 UBRS 업로드

            string filePath = Path.Combine(Application.StartupPath, checkupConsentSample.UBRSPathName);
            // A nonzero result code means the upload failed: it is logged, and false is returned
            // before any row is written.
            int resultCode = UBRSUtil.PutFile(checkupConsentSample.UBRSPathName, filePath);
            if (resultCode != 0)
            {
                LogService.Instance.Error(UBRSUtil.GetErrorMsg(resultCode));
                return false;
            }

            #endregion 동의서 서식 UBRS 업로드

            // A sample is new when no row has its ID. It then gets one above the highest
            // OrderNumber among non-deleted samples: orders 1, 3 and 2 give 4, and no samples give
            // 1. The usage count is taken before the insert.
            bool isNewInsert = GetCheckupConsentSample(checkupConsentSample.ID) == null;
            // 새등록일 경우에만 순서번호 셋팅
            List<CheckupConsentSample> allSamples = isNewInsert ? GetAllCheckupConsentSample().OrderByDescending(x => x.OrderNumber).ToList() : null;
            if (isNewInsert)
            {
                CheckupConsentSample lastSample = allSamples.FirstOrDefault();
                checkupConsentSample.OrderNumber = lastSample != null ? lastSample.OrderNumber + 1 : 1;
                // 라이브 업데이트 동의서 정보
                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.DocumentColocationCreation, allSamples.Count.ToString());
            }
            

            // Returns true only when the insert or update reports more than zero affected rows.
            return (isNewInsert ? _checkupConsentSampleService.Insert(checkupConsentSample) : _checkupConsentSampleService.Update(checkupConsentSample)) > 0;
        }

        /// <summary>
        /// An unknown id returns true, since there is nothing to delete. The local path here is
        /// built from Constants.Uris.ConsentSamplePath, while saving reads the file from
        /// Application.StartupPath.
        /// </summary>
        public bool DeleteCheckupConsentSample(int id)
        {
            CheckupConsentSample checkupConsentSample = GetCheckupConsentSample(id);
            if (checkupConsentSample == null)
            {
                return true;
            }

            string filePath = Path.Combine(Constants.Uris.ConsentSamplePath, checkupConsentSample.UBRSPathName);
            
            // 동의서 사용한 곳이 있는지 조사
            if (_checkupConsentService.GetCheckupConsents(id).ToList().Count > 0)
            {
                // 사용한 동의서는 삭제된 상태로 SET
                return _checkupConsentSampleService.SetDeleted(id) > 0;
            }
            else
            {
                // 이미 열어져 있을 경우 삭제가 되지 않으므로 해주어야 한다.
                if (File.Exists(filePath))
                {
                    // Forcing a collection and waiting for finalizers lets unreachable objects
                    // release file handles before the delete runs.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    FileInfo fileInfo = new FileInfo(filePath);
                    fileInfo.Delete();
                }
                // 동의서 서식 UBRS 삭제
                UBRSUtil.DeleteFile(checkupConsentSample.UBRSPathName);
            }
            

            return _checkupConsentSampleService.Delete(id) > 0;
        }

        /// <summary>
        /// Each entry goes to the service one at a time, in list order; nothing is checked or
        /// renumbered here.
        /// </summary>
        public void ChangeOrderNumber(List<ConsentOrderNumber> consentOrderNumbers)
        {
            foreach (ConsentOrderNumber item in consentOrderNumbers)
            {
                _checkupConsentSampleService.ChangeOrderNumber(item);
            }
        }
    }
}
