/*
 * Runs pre-inspection checks on a checkup's stored results, one static method per check, each
 * returning a PreInspectionResult built by GetPreInspectionResult. Every method follows the same
 * path: an optional gate on a checkup.Details flag, then a lookup through
 * CheckupUtil.GetCheckupResult<T> for one category (GeneralFirst under 기본, GeneralSecond under
 * 일반문진, CancerQuestionnaire under 문진). A closed gate or a missing result gives 검사하지않음. Otherwise
 * the property names of offending fields are collected with nameof, returning 필수입력 with that list
 * when it is non-empty and 완료 when it is empty. The methods share no state and can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {
		/// <summary>
		/// Applies only when the BoneDensity detail flag is set and the patient's gender is 여; any
		/// other checkup is reported as 검사하지않음 before its result is read.
		/// </summary>
		public static PreInspectionResult A104(Checkup checkup)
		{
			if (!checkup.Details.BoneDensity || checkup.Patient.Gender != Common.성별.여)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// Which result field is required depends on BoneDensityMethod: "1", "2" or "4" require
			// BoneDensityResultType1, and "3" or "5" require BoneDensityResultType2. Any other
			// value, including null or empty, matches no case, adds no key and so yields 완료.
			switch (result.BoneDensityMethod)
			{
				case "1":
				case "2":
				case "4":
					if (string.IsNullOrEmpty(result.BoneDensityResultType1))
						keys.Add(nameof(result.BoneDensityResultType1));
					break;
				case "3":
				case "5":
					if (string.IsNullOrEmpty(result.BoneDensityResultType2))
						keys.Add(nameof(result.BoneDensityResultType2));
					break;
			}
			// At most one key can be present here, because each switch branch checks a single
			// field.
			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력,keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		/// <summary>
		/// Each of the six Consultation fields is checked on its own, so every null or empty one is
		/// listed in this order; for example, an empty Smoking and an empty Exercise give exactly
		/// those two keys.
		/// </summary>
		public static PreInspectionResult A121(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			if (string.IsNullOrEmpty(result.ConsultationProblem))
				keys.Add(nameof(result.ConsultationProblem));
			if (string.IsNullOrEmpty(result.ConsultationMedication))
				keys.Add(nameof(result.ConsultationMedication));
			if (string.IsNullOrEmpty(result.ConsultationSmoking))
				keys.Add(nameof(result.ConsultationSmoking));
			if (string.IsNullOrEmpty(result.ConsultationDrinking))
				keys.Add(nameof(result.ConsultationDrinking));
			if (string.IsNullOrEmpty(result.ConsultationActivity))
				keys.Add(nameof(result.ConsultationActivity));
			if (string.IsNullOrEmpty(result.ConsultationExercise))
				keys.Add(nameof(result.ConsultationExercise));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult YA001(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);

			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// Both dates go through ToDate with the same "99981231" argument. Only a JudgementDate
			// strictly earlier than CheckupDate is flagged; equal dates pass. For example,
			// judgement 20240301 against checkup 20240305 compares below zero and adds
			// JudgementDate.
			if (DateTime.Compare(result.JudgementDate.ToDate("99981231"), result.CheckupDate.ToDate("99981231")) < 0)
				keys.Add(nameof(result.JudgementDate));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A131(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);

			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// A single required field, so the result is either 필수입력 listing CheckupLocationType or
			// 완료.
			if (string.IsNullOrEmpty(result.CheckupLocationType))
				keys.Add(nameof(result.CheckupLocationType));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A141(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// Fails only when all five synthetic result types equal YesOrNo.No, and then all five
			// are listed together. If any single one differs from YesOrNo.No, for example A set to
			// something else while the other four are No, no key is added.
			if(YesOrNo.No.Equals(result.SyntheticResultAType) && YesOrNo.No.Equals(result.SyntheticResultBType) && YesOrNo.No.Equals(result.SyntheticResultR1Type) && YesOrNo.No.Equals(result.SyntheticResultR2Type) && YesOrNo.No.Equals(result.SyntheticResultDType))
			{ 
				keys.Add(nameof(result.SyntheticResultAType));
				keys.Add(nameof(result.SyntheticResultBType));
				keys.Add(nameof(result.SyntheticResultR1Type));
				keys.Add(nameof(result.SyntheticResultR2Type));
				keys.Add(nameof(result.SyntheticResultDType));
			}

			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A151(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.기본);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// At least one of the four opinion fields must be non-empty. When all four are null or
			// empty, all four names are returned so the caller can offer any of them.
			if (string.IsNullOrEmpty(result.GeneralFirstOpinionR1) && string.IsNullOrEmpty(result.GeneralFirstOpinionD) 
				&& string.IsNullOrEmpty(result.GeneralFirstOpinionLifeStyle) && string.IsNullOrEmpty(result.GeneralFirstOpinionEtc))
			{
				keys.Add(nameof(result.GeneralFirstOpinionR1));
				keys.Add(nameof(result.GeneralFirstOpinionD));
				keys.Add(nameof(result.GeneralFirstOpinionLifeStyle));
				keys.Add(nameof(result.GeneralFirstOpinionEtc));
			}

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A187(Checkup checkup)
		{
			// Gated on the LifeStyleEvaluation flag and reads the GeneralSecond result instead of
			// GeneralFirst.
			if (!checkup.Details.LifeStyleEvaluation)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// Keys are added only when every clause holds: smoking and drinking are both reported
			// by CheckupViewerUtil and all five Except flags are set. If either helper returns
			// false, the check passes even with every Except flag true.
			if(CheckupViewerUtil.GetIsSmoking(checkup) && result.ExceptSmoking && CheckupViewerUtil.GetIsDrinking(checkup) && result.ExceptDrinking && result.ExceptExercise && result.ExceptNutrition && result.ExceptObesity)
			{
				keys.Add(nameof(result.ExceptSmoking));
				keys.Add(nameof(result.ExceptDrinking));
				keys.Add(nameof(result.ExceptExercise));
				keys.Add(nameof(result.ExceptNutrition));
				keys.Add(nameof(result.ExceptObesity));
			}
			
			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A161(Checkup checkup)
		{
			if (!checkup.Details.MentalCheckup)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			// A set ExceptDepression flag is treated the same as a missing result, so the score
			// checks below never run for it.
			if (result == null || result.ExceptDepression)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// A MentalScore that does not parse as an integer, including null or empty, adds no
			// key. MentalPHQ9 is flagged only when the score is at least 10 and the value is "1";
			// for example, score 12 with "1" is flagged, while score 9 with "1" passes.
			if(int.TryParse(result.MentalScore, out int score) && score >= 10 && "1".Equals(result.MentalPHQ9))
				keys.Add(nameof(result.MentalPHQ9));

			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A165(Checkup checkup)
		{
			if (!checkup.Details.MentalCheckup)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null || result.ExceptDepression)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// This uses the same shape as A161 with a higher bar: the score must be at least 20,
			// and either "1" or "2" in MentalPHQ9 is flagged.
			if ((int.TryParse(result.MentalScore, out int score) && score >= 20 && ObjectHelper.In(result.MentalPHQ9, "1", "2")))
				keys.Add(nameof(result.MentalPHQ9));

			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력,keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A166(Checkup checkup)
		{
			if (!checkup.Details.MentalCheckup)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null || result.ExceptDepression)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// bCase is raised by either of two independent conditions, so they combine as an OR.
			var bCase = false;
			if(int.TryParse(result.MentalScore, out int score) && score >= 20)
				bCase = true;

			// Even with a low or unparsable score, SelfInjury "2", "3" or "4" alone requires the
			// guide. For example, score 5 with SelfInjury "3" still sets bCase.
			if (ObjectHelper.In(result.SelfInjury, "2", "3", "4"))
				bCase = true;

			// The guide field passes only when it equals YesOrNo.Yes; any other value, including
			// empty, is flagged once bCase holds.
			if (bCase && !YesOrNo.Yes.Equals(result.MentalGuide))
				keys.Add(nameof(result.MentalGuide));

			if(keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A171(Checkup checkup)
		{
			if(!checkup.Details.CognitiveImpairment)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null || result.ExceptCognitive)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// This check and A172 split on the KDSQC score. At 6 or above MentalKDSQC must be "2";
			// at 5 or below it must not be "2". For example, score 6 with "1" fails here, and
			// score 5 with "2" fails in A172. An unparsable score passes both.
			if(int.TryParse(result.MentalKDSQCScore, out int score) && score >= 6 && !"2".Equals(result.MentalKDSQC))
				keys.Add(nameof(result.MentalKDSQC));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult A172(Checkup checkup)
		{
			if (!checkup.Details.CognitiveImpairment)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null || result.ExceptCognitive)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var keys = new List<string>();
			// This is the mirror of A171's rule: a low score paired with "2" is flagged.
			if (int.TryParse(result.MentalKDSQCScore, out int score) && score <= 5 && "2".Equals(result.MentalKDSQC))
				keys.Add(nameof(result.MentalKDSQC));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult YA002(Checkup checkup)
		{
			if (!checkup.Details.LifeStyleEvaluation)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// This is the same comparison as YA001, but applied to the GeneralSecond dates and
			// gated on LifeStyleEvaluation.
			if (DateTime.Compare(result.JudgementDate.ToDate("99981231"), result.CheckupDate.ToDate("99981231")) < 0)
				keys.Add(nameof(result.JudgementDate));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult YA003(Checkup checkup)
		{
			if (!checkup.Details.LifeStyleEvaluation)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			var result = CheckupUtil.GetCheckupResult<GeneralSecond>(checkup, CheckupResultCategoryDetailTypes.일반문진);
			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// Unlike YA002, this uses ToDateExact, so an unparsable date is flagged outright. A
			// parsed date is flagged only when it is later than DateTime.Today, which means today
			// itself passes.
			if(result.JudgementDate.ToDateExact(out DateTime judgementDate))
			{
				if (DateTime.Compare(judgementDate, DateTime.Today) > 0)
					keys.Add(nameof(result.JudgementDate));
			} else keys.Add(nameof(result.JudgementDate));

			// CheckupDate is checked independently of JudgementDate, so both names can appear in
			// the same result.
			if (result.CheckupDate.ToDateExact(out DateTime checkupDate))
			{
				if (DateTime.Compare(checkupDate, DateTime.Today) > 0)
					keys.Add(nameof(result.CheckupDate));
			}
			else keys.Add(nameof(result.CheckupDate));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult E002(Checkup checkup)
		{
			// E002 through E004 read the CancerQuestionnaire stored under 문진 and have no Details
			// gate, so a present questionnaire is always checked.
			var result = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.문진);

			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			if (string.IsNullOrEmpty(result.AnyProblemInBody))
				keys.Add(nameof(result.AnyProblemInBody));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult E003(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.문진);

			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// A single required field, handled the same way as E002.
			if (string.IsNullOrEmpty(result.LosingWeightWithoutParticularReason))
				keys.Add(nameof(result.LosingWeightWithoutParticularReason));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}

		public static PreInspectionResult E004(Checkup checkup)
		{
			var result = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.문진);

			if (result == null)
				return GetPreInspectionResult(PreInspectionResultType.검사하지않음);

			List<string> keys = new List<string>();
			// Each of the seven cancer history fields is required on its own, and every empty one
			// is listed separately in the order written.
			if (string.IsNullOrEmpty(result.MedicalHistoryStomachCancer))
				keys.Add(nameof(result.MedicalHistoryStomachCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryBreastCancer))
				keys.Add(nameof(result.MedicalHistoryBreastCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryColonCancer))
				keys.Add(nameof(result.MedicalHistoryColonCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryLiverCancer))
				keys.Add(nameof(result.MedicalHistoryLiverCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryCervicalCancer))
				keys.Add(nameof(result.MedicalHistoryCervicalCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryLungCancer))
				keys.Add(nameof(result.MedicalHistoryLungCancer));
			if (string.IsNullOrEmpty(result.MedicalHistoryEtcCancer))
				keys.Add(nameof(result.MedicalHistoryEtcCancer));

			if (keys.Count > 0)
				return GetPreInspectionResult(PreInspectionResultType.필수입력, keys);

			return GetPreInspectionResult(PreInspectionResultType.완료);
		}
	}
}
