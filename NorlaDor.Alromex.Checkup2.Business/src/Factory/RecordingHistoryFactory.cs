/*
 * Copies a database RecordingHistory row into the business RecordingHistory field by field under
 * the same names, except that the date and time columns are merged into one value.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 기록이력에 대한 공장 클래스입니다.
    /// </summary>
    public static class RecordingHistoryFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="recordingHistory">데이터 계층 모델</param>
        public static RecordingHistory GetBizModel(DataModel.RecordingHistory recordingHistory)
        {
            // Null maps to null.
            if (recordingHistory == null)
            {
                return null;
            }

            // The business JsDate is the database JsDate plus JinTime. For example, a JsDate at
            // midnight with a JinTime of 9 hours 30 minutes gives 09:30 that day. All other fields
            // are copied unchanged.
            return new RecordingHistory()
            {
                Year = recordingHistory.Year,
                PatientClass = recordingHistory.PatientClass,
                Wno = recordingHistory.Wno,
                AdmNo = recordingHistory.AdmNo,
                Cno = recordingHistory.Cno,
                JsDate = recordingHistory.JsDate.Add(recordingHistory.JinTime),
                DoctorUid = recordingHistory.DoctorUid,
                RecordingHistoryGroup = recordingHistory.RecordingHistoryGroup,
                Code = recordingHistory.Code,
                KeyCode = recordingHistory.KeyCode,
                Name = recordingHistory.Name,
                TrDose = recordingHistory.TrDose,
                TrDay = recordingHistory.TrDay,
                TrCnt = recordingHistory.TrCnt,
                Ono = recordingHistory.Ono
            };
        }
    }
}
