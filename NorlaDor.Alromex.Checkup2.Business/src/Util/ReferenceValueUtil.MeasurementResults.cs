/*
 * Grades basic health-checkup measurements against stored reference thresholds, returning one
 * ReferenceResultTypes value per measurement. Each Get...Result method follows one pattern: a
 * blank value returns 없음, the reference set for a category is fetched through
 * CheckupReferenceValueWorkflow using the checkup's date, the stored JSON is converted into a
 * typed threshold model, and StringHelper comparisons are tried in a fixed order where the first
 * match decides the grade. The methods keep no state of their own. GetElderBodyBalanceResult
 * instead dispatches on a method code to an eye-closed or eye-open grader.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
	public static partial class ReferenceValueUtil
	{
		#region 기본건강검사
		#region GetBMIResult
		/// <summary>
		/// Grades a BMI value passed as text. The bands are tested top to bottom, so a value inside
		/// both the 0..LowWeightBoundaryMax band and the normal band gets 저체중, not 정상. A value that
		/// lands in a gap between bands and stays below BmiDoubtMin matches none of the four
		/// checks. For example, with BmiNormalMax 23 and BmiBoundaryMin 25, a value of 24 returns
		/// 없음.
		/// </summary>
		public static ReferenceResultTypes GetBMIResult(Checkup checkup, string value)
		{
			// A blank or whitespace-only value is graded 없음 without any reference lookup, so
			// checkup is not dereferenced on this path and may even be null.
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			// The set is chosen by category and by checkup.CheckupDate, so the thresholds that
			// apply depend on when the checkup took place, not on when grading runs.
			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.BMI, checkup.CheckupDate);

			// If no reference set exists for this category and date, the result is 없음 rather than
			// an exception.
			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			// Converts the stored JSON reference object into the Bmi threshold model that the
			// checks below read.
			var reference = model.ReferenceJObject.ToObject<Bmi>();

			// The low band starts at 0 and is tested first, so it takes precedence over the normal
			// band wherever the two overlap.
			if (StringHelper.BetweenOrEqual(value, 0, reference.LowWeightBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.BetweenOrEqual(value, reference.BmiNormalMin, reference.BmiNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			// The boundary band shares the grade 저체중 with the low band, so the result alone does
			// not show which of the two matched.
			if (StringHelper.BetweenOrEqual(value, reference.BmiBoundaryMin, reference.BmiBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			// Only the upper side is open-ended: anything from BmiDoubtMin upward is 이상.
			if (StringHelper.AboveOrEqual(value, reference.BmiDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetMaxBloodPressureResult
		/// <summary>
		/// Grades systolic pressure using the 혈압 reference set, testing from the highest band
		/// downward: 이상 from SystoleDoubtMin up, then the boundary band as 저체중, then anything up to
		/// SystoleNormalMax as 정상. Because the high test runs first, a value that would pass both
		/// the doubt and normal tests is graded 이상. For example, with SystoleDoubtMin 140, a value
		/// of 150 returns at the first check.
		/// </summary>
		public static ReferenceResultTypes GetMaxBloodPressureResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.혈압, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<BloodPressure>();

			if (StringHelper.AboveOrEqual(value, reference.SystoleDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.SystoleBoundaryMin, reference.SystoleBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.UnderOrEqual(value, reference.SystoleNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetMinBloodPressureResult
		/// <summary>
		/// Diastolic counterpart of GetMaxBloodPressureResult. It loads the same 혈압 reference set
		/// but reads the Diastole thresholds in the same high-to-low order, so both pressures are
		/// graded from one stored set.
		/// </summary>
		public static ReferenceResultTypes GetMinBloodPressureResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.혈압, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<BloodPressure>();

			if (StringHelper.AboveOrEqual(value, reference.DiastoleDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.DiastoleBoundaryMin, reference.DiastoleBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.UnderOrEqual(value, reference.DiastoleNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetHemoglobinResult
		/// <summary>
		/// Grades hemoglobin against sex-specific thresholds chosen by checkup.Patient.Gender. The
		/// normal range is tested first, then the boundary range, then the doubt test. The doubt
		/// test here is a lower limit (UnderOrEqual on DoubtMax), so low values, not high ones, are
		/// graded 이상.
		/// </summary>
		public static ReferenceResultTypes GetHemoglobinResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.혈색소, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<Hemoglobin>();

			// Only 남 and 여 are handled; any other Gender value skips both branches and reaches the
			// 없음 return. A value that passes none of the three tests does the same, such as one
			// above the normal range when the other bands lie below it.
			switch (checkup.Patient.Gender)
			{
				case 성별.남:

					if (StringHelper.BetweenOrEqual(value, reference.MaleHemoglobinNormalMin, reference.MaleHemoglobinNormalMax))
					{
						return ReferenceResultTypes.정상;
					}

					if (StringHelper.BetweenOrEqual(value, reference.MaleHemoglobinBoundaryMin, reference.MaleHemoglobinBoundaryMax))
					{
						return ReferenceResultTypes.저체중;
					}

					if (StringHelper.UnderOrEqual(value, reference.MaleHemoglobinDoubtMax))
					{
						return ReferenceResultTypes.이상;
					}

					break;

				case 성별.여:

					if (StringHelper.BetweenOrEqual(value, reference.FemaleHemoglobinNormalMin, reference.FemaleHemoglobinNormalMax))
					{
						return ReferenceResultTypes.정상;
					}

					if (StringHelper.BetweenOrEqual(value, reference.FemaleHemoglobinBoundaryMin, reference.FemaleHemoglobinBoundaryMax))
					{
						return ReferenceResultTypes.저체중;
					}

					if (StringHelper.UnderOrEqual(value, reference.FemaleHemoglobinDoubtMax))
					{
						return ReferenceResultTypes.이상;
					}

					break;
			}

			// Shared fallback for an unhandled gender or for a value outside every band of the
			// chosen sex.
			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetFastingBloodSugarResult
		/// <summary>
		/// Grades fasting blood sugar in ascending order: values up to the normal maximum are 정상,
		/// the boundary band is 저체중, and values from FastingBloodSugarDoubtMin up are 이상. The
		/// normal test has no lower limit, so any low value, including 0, is 정상.
		/// </summary>
		public static ReferenceResultTypes GetFastingBloodSugarResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.공복혈당, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<FastingBloodSugar>();

			if (StringHelper.UnderOrEqual(value, reference.FastingBloodSugarNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.FastingBloodSugarBoundaryMin, reference.FastingBloodSugarBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.FastingBloodSugarDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetTotalCholesterolResult
		/// <summary>
		/// Uses the same ascending layout for total cholesterol, with thresholds taken from the
		/// 총콜레스테롤 set. A value passing both the normal and boundary tests is graded 정상 because the
		/// normal test runs first.
		/// </summary>
		public static ReferenceResultTypes GetTotalCholesterolResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.총콜레스테롤, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<TotalCholesterol>();

			if (StringHelper.UnderOrEqual(value, reference.TotalCholesterolNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.TotalCholesterolBoundaryMin, reference.TotalCholesterolBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.TotalCholesterolDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetTriglycerideResult
		/// <summary>
		/// Triglycerides use the same ascending order as total cholesterol; only the thresholds in
		/// the 중성지방 set differ.
		/// </summary>
		public static ReferenceResultTypes GetTriglycerideResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.중성지방, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<Triglyceride>();

			if (StringHelper.UnderOrEqual(value, reference.TriglycerideNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.TriglycerideBoundaryMin, reference.TriglycerideBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.TriglycerideDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetHDLCholesterolResult
		/// <summary>
		/// HDL cholesterol is graded in the opposite direction, so high values count as normal. The
		/// checks run from the top: values from HDLCholesterolNormalMin up are 정상, the boundary
		/// band is 저체중, and values up to HDLCholesterolDoubtMax are 이상.
		/// </summary>
		public static ReferenceResultTypes GetHDLCholesterolResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.HDL콜레스테롤, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<HDLCholesterol>();

			if (StringHelper.AboveOrEqual(value, reference.HDLCholesterolNormalMin))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.HDLCholesterolBoundaryMin, reference.HDLCholesterolBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			// Because this low-side 이상 test runs last, it only sees values below the normal
			// minimum that also fall outside the boundary band.
			if (StringHelper.UnderOrEqual(value, reference.HDLCholesterolDoubtMax))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetLDLCholesterolResult
		/// <summary>
		/// LDL cholesterol uses the ascending layout: low values are 정상, then the boundary band is
		/// 저체중, then values from LDLCholesterolDoubtMin up are 이상.
		/// </summary>
		public static ReferenceResultTypes GetLDLCholesterolResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.LDL콜레스테롤, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<LDLCholesterol>();

			if (StringHelper.UnderOrEqual(value, reference.LDLCholesterolNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.LDLCholesterolBoundaryMin, reference.LDLCholesterolBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.LDLCholesterolDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetSerumCreatinineResult
		/// <summary>
		/// Serum creatinine has no boundary test. Values up to CreatinineNormalMax are 정상, values
		/// from CreatinineDoubtMin up are 이상, and a value between the two limits returns 없음. For
		/// example, with limits 1.2 and 1.5, a value of 1.3 passes neither test.
		/// </summary>
		public static ReferenceResultTypes GetSerumCreatinineResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.혈청크레아티닌, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<SerumCreatinine>();

			if (StringHelper.UnderOrEqual(value, reference.CreatinineNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.AboveOrEqual(value, reference.CreatinineDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetASTResult
		/// <summary>
		/// Grades AST with a normal ceiling, then a boundary band, then a doubt floor, all read
		/// from the AST reference set.
		/// </summary>
		public static ReferenceResultTypes GetASTResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.AST, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<AST>();

			if (StringHelper.UnderOrEqual(value, reference.ASTNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.ASTBoundaryMin, reference.ASTBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.ASTDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetALTResult
		/// <summary>
		/// Uses the same three-step ascending grading as GetASTResult, but loads the ALT reference
		/// set and its ALT-prefixed thresholds.
		/// </summary>
		public static ReferenceResultTypes GetALTResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.ALT, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<ALT>();

			if (StringHelper.UnderOrEqual(value, reference.ALTNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.ALTBoundaryMin, reference.ALTBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.ALTDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetGTPResult
		/// <summary>
		/// Grades GTP with separate male and female thresholds chosen by checkup.Patient.Gender.
		/// Each set is tested as a normal range, then a boundary range, then an open-ended upper 이상
		/// test.
		/// </summary>
		public static ReferenceResultTypes GetGTPResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.GTP, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<GTP>();

			// Unlike hemoglobin, the doubt test here is an upper limit. A Gender other than 남 or
			// 여, or a value outside every band, ends at the 없음 return.
			switch (checkup.Patient.Gender)
			{
				case 성별.남:

					if (StringHelper.BetweenOrEqual(value, reference.GTPMaleNormalMin, reference.GTPMaleNormalMax))
					{
						return ReferenceResultTypes.정상;
					}

					if (StringHelper.BetweenOrEqual(value, reference.GTPMaleBoundaryMin, reference.GTPMaleBoundaryMax))
					{
						return ReferenceResultTypes.저체중;
					}

					if (StringHelper.AboveOrEqual(value, reference.GTPMaleDoubtMin))
					{
						return ReferenceResultTypes.이상;
					}

					break;

				case 성별.여:

					if (StringHelper.BetweenOrEqual(value, reference.GTPFemaleNormalMin, reference.GTPFemaleNormalMax))
					{
						return ReferenceResultTypes.정상;
					}

					if (StringHelper.BetweenOrEqual(value, reference.GTPFemaleBoundaryMin, reference.GTPFemaleBoundaryMax))
					{
						return ReferenceResultTypes.저체중;
					}

					if (StringHelper.AboveOrEqual(value, reference.GTPFemaleDoubtMin))
					{
						return ReferenceResultTypes.이상;
					}

					break;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetEGFRResult
		/// <summary>
		/// eGFR is graded with high values as normal: reaching GFRNormalMax gives 정상, and staying
		/// at or under GFRDoubtMin gives 이상. Any value between those two thresholds returns 없음,
		/// since there is no boundary test.
		/// </summary>
		public static ReferenceResultTypes GetEGFRResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.GFR, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<GFR>();

			if (StringHelper.AboveOrEqual(value, reference.GFRNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.UnderOrEqual(value, reference.GFRDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetElderLegExamResult
		/// <summary>
		/// Grades the 일어서기검사 result in ascending order, so lower values are 정상, the boundary band
		/// is 저체중, and values from LegExamDoubtMin up are 이상.
		/// </summary>
		public static ReferenceResultTypes GetElderLegExamResult(Checkup checkup, string value)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				return ReferenceResultTypes.없음;
			}

			var model = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.일어서기검사, checkup.CheckupDate);

			if (model == null)
			{
				return ReferenceResultTypes.없음;
			}

			var reference = model.ReferenceJObject.ToObject<ElderLegExam>();

			if (StringHelper.UnderOrEqual(value, reference.LegExamNormalMax))
			{
				return ReferenceResultTypes.정상;
			}

			if (StringHelper.BetweenOrEqual(value, reference.LegExamBoundaryMin, reference.LegExamBoundaryMax))
			{
				return ReferenceResultTypes.저체중;
			}

			if (StringHelper.AboveOrEqual(value, reference.LegExamDoubtMin))
			{
				return ReferenceResultTypes.이상;
			}

			return ReferenceResultTypes.없음;
		}
		#endregion

		#region GetElderBodyBalanceResult
		/// <summary>
		/// Unlike the other graders, this takes the whole GeneralFirst record, because the method
		/// code and the measured result sit in separate fields. The result is passed on as is, and
		/// the chosen grader does its own reference lookup and blank check.
		/// </summary>
		public static ReferenceResultTypes GetElderBodyBalanceResult(Checkup checkup, GeneralFirst generalFirst)
		{
			var result = ReferenceResultTypes.없음;
			// Code "1" selects the eye-closed grader and "2" the eye-open one. Any other code,
			// including null, leaves result at 없음; a null generalFirst would throw here.
			switch (generalFirst.OldManBodyBalanceMethod)
			{
				case "1":
					result = GetElderBodyBalanceCloseEyeResult(checkup, generalFirst.OldManBodyBalanceResult);
					break;
				case "2":
					result = GetElderBodyBalanceOpenEyeResult(checkup, generalFirst.OldManBodyBalanceResult);
					break;
			}
			return result;
		}
		#endregion

		#endregion
	}
}
