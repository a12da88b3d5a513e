/*
 * Converts access-log records for patient information between the database PILogAccess model and
 * the business PatientInfoLogAccess model, in both directions, renaming fields and turning the
 * integer Result column into a boolean and back.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 환자정보 접근기록에 대한 공장 클래스입니다.
    /// </summary>
    public static class PatientInfoLogAccessFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="patientInfoLogAccess">데이터 계층 모델</param>
        public static PatientInfoLogAccess GetBizModel(DataModel.PILogAccess patientInfoLogAccess)
        {
            // A null record maps to null, so a lookup that found nothing can be passed straight
            // through.
            if (patientInfoLogAccess == null)
            {
                return null;
            }

            // Only a Result of exactly 1 counts as success; 0, 2 or any other value gives
            // IsSuccess false.
            return new PatientInfoLogAccess()
            {
                Id = patientInfoLogAccess.SNo,
                ProgramName = patientInfoLogAccess.ProgName,
                UserId = patientInfoLogAccess.UserId,
                PcIp = patientInfoLogAccess.PcIp,
                AccessDateTime = patientInfoLogAccess.AccessDateTime,
                IsSuccess = patientInfoLogAccess.Result == 1
            };
        }

        /// <summary>
        /// Data 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="patientInfoLogAccess">비즈니스 계층 모델</param>
        public static DataModel.PILogAccess GetDataModel(PatientInfoLogAccess patientInfoLogAccess)
        {
            // Null in, null out, the same as GetBizModel.
            if (patientInfoLogAccess == null)
            {
                return null;
            }

            // IsSuccess is written back only as 1 or 0, so a stored Result of 2 that is read and
            // saved again becomes 0.
            return new DataModel.PILogAccess()
            {
                SNo = patientInfoLogAccess.Id,
                ProgName = patientInfoLogAccess.ProgramName,
                UserId = patientInfoLogAccess.UserId,
                PcIp = patientInfoLogAccess.PcIp,
                AccessDateTime = patientInfoLogAccess.AccessDateTime,
                Result = patientInfoLogAccess.IsSuccess ? 1 : 0
            };
        }
    }
}
