/*
 * Builds the business-layer Pc from a database PcInfo row by renaming columns, parsing the text
 * subject code into the 진료과목 enum and turning each integer flag column into a boolean.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 접속 PC에 대한 공장 클래스입니다.
    /// </summary>
    public static class PcFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="pcInfo">데이터 계층 모델</param>
        public static Pc GetBizModel(DataModel.PcInfo pcInfo)
        {
            // Null input returns null rather than an empty Pc.
            if (pcInfo == null)
            {
                return null;
            }

            // Each Is* flag is true only when its column equals exactly 1, so 0, 2 or any other
            // value reads as false. For Subject, a null, empty or whitespace column becomes "0"
            // and maps to enum value 0. Other text goes through Convert.ToInt32, so "3" gives
            // (진료과목)3, and non-numeric text throws FormatException.
            var pc = new Pc()
            {
                PcId = pcInfo.PcId,
                MachineId = pcInfo.MId,
                SequenceNumber = pcInfo.SNo,
                Ip = pcInfo.IpAddr,
                MainManagerUserId = pcInfo.Manage1,
                SubManagerUserId = pcInfo.Manage2,
                MainManagerUserName = pcInfo.Man1Name,
                SubManagerUserName = pcInfo.Man2Name,
                Subject = (진료과목)Convert.ToInt32(string.IsNullOrWhiteSpace(pcInfo.Subject) ? "0" : pcInfo.Subject),
                HospitalId = pcInfo.YoyangNum,
                HospitalName = pcInfo.YyName,
                IsShowReceiptList = pcInfo.JubsuShow == 1,
                IsBaseLibrary = pcInfo.BasicData == 1,
                IsChartOutpatient = pcInfo.ChartO == 1,
                IsReceiptOutpatient = pcInfo.ReceiptO == 1,
                IsChartInpatient = pcInfo.ChartI == 1,
                IsReceiptInpatient = pcInfo.ReceiptI == 1,
                IsInsurance = pcInfo.Bhcg == 1,
                IsPhysicalTherapy = pcInfo.Physic == 1,
                IsRadiation = pcInfo.Radiation == 1,
                IsLaboratory = pcInfo.Insur == 1,
                IsPharmacy = pcInfo.MakeDrug == 1,
                IsGraphics = pcInfo.Graphics == 1,
                IsDbModifyTool = pcInfo.ExecCheck == 1,
                IsEkg = pcInfo.Ekg == 1,
                IsClinic = pcInfo.Jinryo == 1
            };

            return pc;
        }
    }
}
