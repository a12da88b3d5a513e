/*
 * Builds the print model for the general first checkup advice sheet from a checkup. GetBizModel
 * runs a chain of guards, each of which returns null when it fails. It then finds the stored JSON
 * result for the general-first category and deserializes it. Finally it maps the result's coded
 * fields into boolean flags, a formatted date, the category name and display-ready opinion texts.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// 인쇄 문진표 팩토리
    /// </summary>
    public static class GeneralFirstAdviceFactory
    {
        /// <summary>
        /// Biz 모델을 반환한다.
        /// </summary>
        /// <param name="checkup">검진 Biz</param>
        /// <returns>인쇄 문진표 Biz</returns>
        public static Model.PrintModel.GeneralFirstAdvice GetBizModel(Model.Checkup checkup)
        {
            if(checkup == null)
            {
                return null;
            }

            // A general first checkup detail is required.
            if(!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralFirstCheckup))
            {
                return null;
            }

            // The advice sheet must be among the requested print items.
            if(!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.GeneralFirstAdvice))
            {
                return null;
            }

            // Life-turning-point checkups get no sheet from this factory.
            if(checkup.IsLifeTurningPoint)
            {
                return null;
            }

            // Takes the first matching result only; the null-conditional yields null when none
            // matches, so a missing result and a blank one both end at the next check.
            string json = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            if(string.IsNullOrWhiteSpace(json))
            {
                return null;
            }

            GeneralFirst jModel = Newtonsoft.Json.JsonConvert.DeserializeObject<GeneralFirst>(json);

            // A location code of "2" sets In and "1" sets Out, so any other code leaves both
            // false. The ddd day name follows the current culture. Blank opinions become
            // Literals.NoOpinion, and the others have Symbols.NewLine swapped for Html.NewLine for
            // HTML output.
            return new Model.PrintModel.GeneralFirstAdvice{
                IsCheckupLocationTypeIn = "2".Equals(jModel.CheckupLocationType),
                IsCheckupLocationTypeOut = "1".Equals(jModel.CheckupLocationType),
                GeneralFirstCheckupDate = string.Format("{0:yyyy년 MM월 dd일(ddd)}", StringHelper.ToDate(jModel.CheckupDate, "99981231")),
                IsSyntheticResultAType = "Y".Equals(jModel.SyntheticResultAType),
                IsSyntheticResultBType = "Y".Equals(jModel.SyntheticResultBType),
                IsSyntheticResultR1Type = "Y".Equals(jModel.SyntheticResultR1Type),
                IsSyntheticResultR2Type = "Y".Equals(jModel.SyntheticResultR2Type),
                IsSyntheticResultDType = "Y".Equals(jModel.SyntheticResultDType),
                CheckupCategoryTypeName = TypeValue.CheckupCategoryTypeNames[checkup.CheckupCategoryType],
                GeneralFirstOpinionR1 = string.IsNullOrWhiteSpace(jModel.GeneralFirstOpinionR1) ? Literals.NoOpinion : jModel.GeneralFirstOpinionR1.Replace(Symbols.NewLine, Html.NewLine),
                GeneralFirstOpinionD = string.IsNullOrWhiteSpace(jModel.GeneralFirstOpinionD) ? Literals.NoOpinion : jModel.GeneralFirstOpinionD.Replace(Symbols.NewLine, Html.NewLine),
                GeneralFirstOpinionLifeStyle = string.IsNullOrWhiteSpace(jModel.GeneralFirstOpinionLifeStyle) ? Literals.NoOpinion : jModel.GeneralFirstOpinionLifeStyle.Replace(Symbols.NewLine, Html.NewLine),
                GeneralFirstOpinionEtc = string.IsNullOrWhiteSpace(jModel.GeneralFirstOpinionEtc) ? Literals.NoOpinion : jModel.GeneralFirstOpinionEtc.Replace(Symbols.NewLine, Html.NewLine)
            };
        }

    }
}
