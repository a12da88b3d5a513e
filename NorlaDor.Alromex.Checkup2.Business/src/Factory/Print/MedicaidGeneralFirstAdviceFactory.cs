using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using Newtonsoft.Json;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// Builds the first-stage general checkup consultation sheet for medical-aid recipients from
    /// the stored GeneralFirst result.
    /// </summary>
    public static class MedicaidGeneralFirstAdviceFactory
    {
        #region Method(s)

        /// <summary>
        /// 의료급여 2종 대상자 사전상담 결과지 출력에 필요한 데이터 모델 객체을 생성합니다.
        /// </summary>
        /// <param name="checkup">검진의 상세 정보에 해당하는 Checkup 객체</param>
        public static MedicaidGeneralFirstAdvice GetBizModel(Checkup checkup)
        {
            if (checkup is null)
            {
                // 의료급여 2종 대상자 사전상담 출력에 필요한 데이터가 없는 경우 null 반환
                return null;
            }

            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralHealthExamination))
            {
                // 검진 내역에 의료급여 2종 대상자 사전상담의 내역이 없는 경우 null을 반환해 의료급여 2종 대상자 사전상담 데이터의 출력 의사가 없음을 알림
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.HealthGeneralAdvice))
            {
                // 출력 항목에서 의료급여 2종 대상자 사전상담의 출력이 없음을 판별할 수 있는 경우 null을 반환해 의료급여 2종 대상자 사전상담 데이터를 불러오지 못하게 함
                return null;
            }

            // Only checkups flagged IsLifeTurningPoint produce this sheet. All other checkups
            // return null even when every other condition is met.
            if (!checkup.IsLifeTurningPoint)
            {
                return null;
            }

            var resultContent = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;

            if (string.IsNullOrWhiteSpace(resultContent))
            {
                // 검진 결과 중 의료급여 2종 대상자 사전상담 결과 내용이 없음을 판별할 수 있는 경우 null을 반환해 의료급여 2종 대상자 사전상담 데이터를 불러오지 못하게 함
                return null;
            }

            // The stored content is JSON for the GeneralFirst model, taken from the first result
            // entry of the GeneralFirst category.
            var generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(resultContent);

            var bizModel = new MedicaidGeneralFirstAdvice
            {
                IsCheckupLocationTypeIn = "2".Equals(generalFirst.CheckupLocationType),
                IsCheckupLocationTypeOut = "1".Equals(generalFirst.CheckupLocationType),
                GeneralFirstCheckupDate = $"{generalFirst.CheckupDate.ToDate("99981231"):yyyy년 MM월 dd일(ddd)}",
                IsSyntheticResultAType = "Y".Equals(generalFirst.SyntheticResultAType),
                IsSyntheticResultBType = "Y".Equals(generalFirst.SyntheticResultBType),
                IsSyntheticResultR1Type = "Y".Equals(generalFirst.SyntheticResultR1Type),
                IsSyntheticResultDType = "Y".Equals(generalFirst.SyntheticResultDType),
                CheckupCategoryTypeName = TypeValue.CheckupCategoryTypeNames[checkup.CheckupCategoryType],
                GeneralFirstOpinionR1 = string.IsNullOrWhiteSpace(generalFirst.GeneralFirstOpinionR1) ? Literals.NoOpinion : generalFirst.GeneralFirstOpinionR1.Replace(Symbols.NewLine, Common.Constants.Html.NewLine),
                GeneralFirstOpinionD = string.IsNullOrWhiteSpace(generalFirst.GeneralFirstOpinionD) ? Literals.NoOpinion : generalFirst.GeneralFirstOpinionD.Replace(Symbols.NewLine, Common.Constants.Html.NewLine),
                GeneralFirstOpinionLifeStyle = string.IsNullOrWhiteSpace(generalFirst.GeneralFirstOpinionLifeStyle) ? Literals.NoOpinion : generalFirst.GeneralFirstOpinionLifeStyle.Replace(Symbols.NewLine, Common.Constants.Html.NewLine),
                GeneralFirstOpinionEtc = string.IsNullOrWhiteSpace(generalFirst.GeneralFirstOpinionEtc) ? Literals.NoOpinion : generalFirst.GeneralFirstOpinionEtc.Replace(Symbols.NewLine, Common.Constants.Html.NewLine)
            };

            return bizModel;
        }

        #endregion Method(s)
    }
}
