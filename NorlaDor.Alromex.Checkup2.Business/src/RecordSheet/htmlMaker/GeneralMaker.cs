/*
 * Turns a checkup's stored JSON results into the general record-sheet HTML. It first rejects
 * checkups that don't qualify, then reads up to three result categories and deserializes them into
 * typed objects. The checkup year then picks which year-specific builder renders the sheet.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
	public static partial class GeneralMaker
	{
		public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
		{
			if (checkup == null) return string.Empty;
			
			// Only NHIS checkups that are not life-turning-point checkups get this sheet; all
			// others yield an empty string.
			if (!checkup.CheckupDetails.Contains(Common.CheckupDetailTypes.NHIS)) return string.Empty;
			if (checkup.IsLifeTurningPoint) return string.Empty;

			#region 01.간단한 문진

			var strGeneralJson = checkup.CheckupResults.FirstOrDefault(c => Common.CheckupResultCategoryDetailTypes.General_Questionnaire.Equals(c.CategoryDetailType))?.Results;
			// A missing or blank questionnaire returns null, whereas a missing General_First
			// result below returns an empty string.
			if (string.IsNullOrWhiteSpace(strGeneralJson)) return null;
			var generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(strGeneralJson);
			#endregion

			#region 02.생활습관및식습관문진

			var strFirst = checkup.CheckupResults.FirstOrDefault(c => Common.CheckupResultCategoryDetailTypes.General_First.Equals(c.CategoryDetailType))?.Results;
			if (string.IsNullOrWhiteSpace(strFirst)) return string.Empty;
			var generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(strFirst);
			#endregion

			#region 03.생활습관상담결과

			var strSecond = checkup.CheckupResults.FirstOrDefault(c => Common.CheckupResultCategoryDetailTypes.General_Second.Equals(c.CategoryDetailType))?.Results;
			// The counseling result is optional; a blank value becomes a default GeneralSecond, so
			// every builder receives a non-null object.
			var generalSecond = string.IsNullOrWhiteSpace(strSecond) ? new GeneralSecond() : JsonConvert.DeserializeObject<GeneralSecond>(strSecond);
			#endregion

			// Years 2021 and 2022 use the 2020 builder, and 2026 onward uses the 2025 builder; the
			// masking flag reaches only the 2024 and later builders.
			if (checkup.CheckupYear < 2023) return Get2020Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp);
			else if (checkup.CheckupYear == 2023) return Get2023Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp);
			else if (checkup.CheckupYear == 2024) return Get2024Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
			else return Get2025Html(checkup, generalQuestionnaire, generalFirst, generalSecond, isPrintStamp, isRegiNumMasking);
		}
	}
}
