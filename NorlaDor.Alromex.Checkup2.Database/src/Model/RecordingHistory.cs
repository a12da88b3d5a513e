using System;

using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    // 차트의 일부
    // 처방전으로 주는 약의 기록을 한다.
    // 기록이다 보니 당시의 약품에 대해서만 기록해야 함
    // 왜냐하면 나중에 복제, 약 기록을 볼때 변경된 약품에 대해서 다른 정보를 표시하기 때문에 내원당시의 약품에 대해서만
    // 기록해 두어야 한다
    public class RecordingHistory
    {
        /// <summary>
        /// Year, PatientClass, Wno and Cno identify the visit, as they do in Tr.
        /// </summary>
        public int Year { get; set; }
        public 환자구분 PatientClass { get; set; }
        public int Wno { get; set; }
        public int AdmNo { get; set; }
        public string Cno { get; set; }
        public DateTime JsDate { get; set; }
        /// <summary>
        /// JinTime is a TimeSpan. DatabaseUtil writes it as hh:mm:ss within a single day.
        /// </summary>
        public TimeSpan JinTime { get; set; }
        public string DoctorUid { get; set; }

        public 과거기록구분 RecordingHistoryGroup { get; set; }

        /// <summary>
        /// Code, KeyCode and Name are copies taken at recording time, as the comment above this
        /// class explains.
        /// </summary>
        public string Code { get; set; }
        public string KeyCode { get; set; }
        public string Name { get; set; }
        public string TrDose { get; set; }
        /// <summary>
        /// TrDose, TrDay and TrCnt are strings here, while Tr stores Trday as int and Trdose as
        /// decimal.
        /// </summary>
        public string TrDay { get; set; }

        public string TrCnt { get; set; }
        public int Ono { get; set; }
    }
}
