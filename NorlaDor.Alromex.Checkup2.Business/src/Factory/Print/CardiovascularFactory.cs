/*
 * Builds the cardiovascular risk section of a checkup printout from two JSON results: the
 * questionnaire and the basic exam. Each risk factor yields a multiplier, and the excesses over 1
 * are summed into a compound relative risk. That sum is divided by the average for the person's
 * age band and scaled by a per-age table to give a percentage, which is then mapped back onto the
 * table to find a matching age. A corrected pass keeps only smoking, medication and kidney factors
 * to show the lowered risk. Signal images, targets and labels fill the rest, and most steps log
 * errors and fall back to 0, empty text or the default image.
 */
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
	/// <summary>
	/// Holds no instance state; the static tables below are only read by the methods here, never
	/// written.
	/// </summary>
	public static class CardiovascularFactory
	{
		/// <summary>
		/// One row of an age-band table: an inclusive age range with the average compound relative
		/// risk for each sex, read by GetAgeAvgCompoundRelateRisk.
		/// </summary>
		class AgeAvgCompoundRelativeRisk
		{
			public int StartAge { get; }
			/// <summary>
			/// Inclusive like StartAge; the last row uses 999 so every age from 75 up matches it.
			/// </summary>
			public int EndAge { get; }
			public double MaleRisk { get; }
			public double FemaleRisk { get; }

			public AgeAvgCompoundRelativeRisk(int startAge, int endAge, double maleRisk, double femaleRisk)
			{
				StartAge = startAge;
				EndAge = endAge;
				MaleRisk = maleRisk;
				FemaleRisk = femaleRisk;
			}
		}

		/// <summary>
		/// Chosen when the person's own total cholesterol multiplier is above 1, that is 200 or
		/// more within the banded values. Twelve five-year bands start at 20, so an age under 20
		/// matches no row.
		/// </summary>
		private static readonly List<AgeAvgCompoundRelativeRisk> AgeAvgCompoundRelativeRiskListWithCholesterol
			= new List<AgeAvgCompoundRelativeRisk>
			{
				new AgeAvgCompoundRelativeRisk(20, 24, 1.83, 1.43),
				new AgeAvgCompoundRelativeRisk(25, 29, 1.91, 1.40),
				new AgeAvgCompoundRelativeRisk(30, 34, 2.02, 1.44),
				new AgeAvgCompoundRelativeRisk(35, 39, 2.08, 1.47),
				new AgeAvgCompoundRelativeRisk(40, 44, 2.11, 1.54),
				new AgeAvgCompoundRelativeRisk(45, 49, 2.14, 1.64),
				new AgeAvgCompoundRelativeRisk(50, 54, 2.19, 1.78),
				new AgeAvgCompoundRelativeRisk(55, 59, 2.23, 1.92),
				new AgeAvgCompoundRelativeRisk(60, 64, 2.25, 2.08),
				new AgeAvgCompoundRelativeRisk(65, 69, 2.28, 2.22),
				new AgeAvgCompoundRelativeRisk(70, 74, 2.25, 2.32),
				new AgeAvgCompoundRelativeRisk(75, 999, 2.24, 2.40),
			};

		/// <summary>
		/// Same age bands as the list above with different values, chosen when the cholesterol
		/// multiplier is 1.
		/// </summary>
		private static readonly List<AgeAvgCompoundRelativeRisk> AgeAvgCompoundRelativeRiskListWithOutCholesterol
			= new List<AgeAvgCompoundRelativeRisk>
			{
				new AgeAvgCompoundRelativeRisk(20, 24, 1.80, 1.42),
				new AgeAvgCompoundRelativeRisk(25, 29, 1.86, 1.38),
				new AgeAvgCompoundRelativeRisk(30, 34, 1.94, 1.41),
				new AgeAvgCompoundRelativeRisk(35, 39, 1.98, 1.45),
				new AgeAvgCompoundRelativeRisk(40, 44, 2.01, 1.51),
				new AgeAvgCompoundRelativeRisk(45, 49, 2.04, 1.60),
				new AgeAvgCompoundRelativeRisk(50, 54, 2.09, 1.72),
				new AgeAvgCompoundRelativeRisk(55, 59, 2.14, 1.85),
				new AgeAvgCompoundRelativeRisk(60, 64, 2.17, 2.02),
				new AgeAvgCompoundRelativeRisk(65, 69, 2.20, 2.16),
				new AgeAvgCompoundRelativeRisk(70, 74, 2.18, 2.26),
				new AgeAvgCompoundRelativeRisk(75, 999, 2.18, 2.35),
			};
		
		/// <summary>
		/// Per-age reference values for males, ages 20 to 85 with no gaps; dividing by 1000 gives
		/// the printed percentage, e.g. age 50 gives 4539 and 4.5%. Values rise strictly with age,
		/// which lets GetCardiovascularAge map a value back to exactly one age. An age outside 20
		/// to 85 has no entry, and GetAgeAbsoluteRisk then returns 0.
		/// </summary>
		private static readonly Dictionary<int, int> MaleAgeAvgAbsoluteRisk
			= new Dictionary<int, int>
			{
				{ 20	,	99	},
				{ 21	,	138	},
				{ 22	,	178	},
				{ 23	,	217	},
				{ 24	,	256	},
				{ 25	,	295	},
				{ 26	,	334	},
				{ 27	,	374	},
				{ 28	,	449	},
				{ 29	,	524	},
				{ 30	,	600	},
				{ 31	,	675	},
				{ 32	,	751	},
				{ 33	,	873	},
				{ 34	,	995	},
				{ 35	,	1117	},
				{ 36	,	1239	},
				{ 37	,	1362	},
				{ 38	,	1557	},
				{ 39	,	1752	},
				{ 40	,	1947	},
				{ 41	,	2142	},
				{ 42	,	2337	},
				{ 43	,	2591	},
				{ 44	,	2846	},
				{ 45	,	3101	},
				{ 46	,	3356	},
				{ 47	,	3611	},
				{ 48	,	3920	},
				{ 49	,	4229	},
				{ 50	,	4539	},
				{ 51	,	4848	},
				{ 52	,	5158	},
				{ 53	,	5573	},
				{ 54	,	5988	},
				{ 55	,	6403	},
				{ 56	,	6818	},
				{ 57	,	7234	},
				{ 58	,	7928	},
				{ 59	,	8622	},
				{ 60	,	9316	},
				{ 61	,	10010	},
				{ 62	,	10705	},
				{ 63	,	11462	},
				{ 64	,	12219	},
				{ 65	,	12976	},
				{ 66	,	13733	},
				{ 67	,	14491	},
				{ 68	,	15205	},
				{ 69	,	15919	},
				{ 70	,	16633	},
				{ 71	,	17347	},
				{ 72	,	18062	},
				{ 73	,	18380	},
				{ 74	,	18698	},
				{ 75	,	19017	},
				{ 76	,	19335	},
				{ 77	,	19654	},
				{ 78	,	19972	},
				{ 79	,	20290	},
				{ 80	,	20609	},
				{ 81	,	20927	},
				{ 82	,	21246	},
				{ 83	,	21564	},
				{ 84	,	21882	},
				{ 85	,	22201	},
			};

		/// <summary>
		/// Female counterpart with the same ages and the same strictly rising order; age 50 gives
		/// 2154, printed as 2.2%.
		/// </summary>
		private static readonly Dictionary<int, int> FemaleAgeAvgAbsoluteRisk
			= new Dictionary<int, int>
			{
				{ 20	,	92	},
				{ 21	,	103	},
				{ 22	,	115	},
				{ 23	,	126	},
				{ 24	,	137	},
				{ 25	,	149	},
				{ 26	,	160	},
				{ 27	,	172	},
				{ 28	,	211	},
				{ 29	,	250	},
				{ 30	,	289	},
				{ 31	,	328	},
				{ 32	,	368	},
				{ 33	,	402	},
				{ 34	,	437	},
				{ 35	,	472	},
				{ 36	,	507	},
				{ 37	,	542	},
				{ 38	,	646	},
				{ 39	,	750	},
				{ 40	,	854	},
				{ 41	,	958	},
				{ 42	,	1062	},
				{ 43	,	1143	},
				{ 44	,	1225	},
				{ 45	,	1307	},
				{ 46	,	1389	},
				{ 47	,	1471	},
				{ 48	,	1698	},
				{ 49	,	1926	},
				{ 50	,	2154	},
				{ 51	,	2382	},
				{ 52	,	2610	},
				{ 53	,	2905	},
				{ 54	,	3201	},
				{ 55	,	3496	},
				{ 56	,	3792	},
				{ 57	,	4088	},
				{ 58	,	4720	},
				{ 59	,	5353	},
				{ 60	,	5986	},
				{ 61	,	6619	},
				{ 62	,	7252	},
				{ 63	,	8001	},
				{ 64	,	8750	},
				{ 65	,	9499	},
				{ 66	,	10248	},
				{ 67	,	10997	},
				{ 68	,	11975	},
				{ 69	,	12953	},
				{ 70	,	13931	},
				{ 71	,	14909	},
				{ 72	,	15887	},
				{ 73	,	16307	},
				{ 74	,	16728	},
				{ 75	,	17148	},
				{ 76	,	17569	},
				{ 77	,	17990	},
				{ 78	,	18410	},
				{ 79	,	18831	},
				{ 80	,	19251	},
				{ 81	,	19672	},
				{ 82	,	20093	},
				{ 83	,	20513	},
				{ 84	,	20934	},
				{ 85	,	21354	},
			};

		/// <summary>
		/// Returns the larger of a BMI multiplier and a waist multiplier, so only one of the two
		/// counts toward the compound risk. Both fields go through StringHelper.EmptyToZero before
		/// double.Parse; text that still does not parse throws, which GetCardiovascularRelateRisk
		/// catches.
		/// </summary>
		private static double GetBmiWaistRisk(GeneralFirst generalFirst, 성별 sex)
		{
			double bmiRisk = 0;
			double bmiVal = double.Parse(StringHelper.EmptyToZero(generalFirst.PhysicalBMI));
			// Bands are half-open, so 26.5 falls in the 26.5 to 28 band; a male with BMI 27 gets
			// 1.15.
			if (bmiVal < 25)
			{
				bmiRisk = 1;
			}
			else if (bmiVal >= 25 && bmiVal < 26.5)
			{
				bmiRisk = 성별.남.Equals(sex) ? 1.04 : 1.02;
			}
			else if (bmiVal >= 26.5 && bmiVal < 28)
			{
				bmiRisk = 성별.남.Equals(sex) ? 1.15 : 1.03;
			}
			else if (bmiVal >= 28 && bmiVal < 30)
			{
				bmiRisk = 성별.남.Equals(sex) ? 1.36 : 1.15;
			}
			else if (bmiVal >= 30)
			{
				bmiRisk = 성별.남.Equals(sex) ? 1.58 : 1.33;
			}

			double waistRisk = 0;
			double waistVal = double.Parse(StringHelper.EmptyToZero(generalFirst.PhysicalWaist));
			// The waist cutoff is 90 for 성별.남 and 85 for any other value; a female at exactly 85
			// gets 1.52.
			if (waistVal < (성별.남.Equals(sex) ? 90 : 85))
			{
				waistRisk = 1;
			}
			else if (waistVal >= (성별.남.Equals(sex) ? 90 : 85))
			{
				waistRisk = 성별.남.Equals(sex) ? 1.44 : 1.52;
			}

			// Example: male BMI 27 (1.15) with waist 88 (1) returns 1.15.
			return bmiRisk > waistRisk ? bmiRisk : waistRisk;
		}

		/// <summary>
		/// Returning 1 makes this factor's excess zero in GetCorrectedCompoundRelativeRisk; the
		/// other fixed corrected methods below work the same way.
		/// </summary>
		private static double GetCorrectedBmiWaistRisk()
		{
			//이전 연도 결과값이 없으므로 고정값이다.
			return 1;
		}

		/// <summary>
		/// Returns 1 when SmokingExperience is "1". Otherwise it returns 1.6 when SmokingMaintain
		/// is "1", and otherwise 1.3 for 성별.남 and 1.2 for any other sex. Any other
		/// SmokingExperience value, including empty, reaches the later tests, and electronic
		/// cigarette answers are not read here.
		/// </summary>
		private static double GetSmokeRisk(GeneralQuestionnaire generalQuestionnaire, 성별 sex)
		{
			// 금연 생애 전환기 데이터 별도 처리하지 않고, 동일한 코드로 처리해야 건강나이가 동일하게 나온다. 2022년 이후 검진부터 금연 건강나이 값을 확인하면, 매년 검진 유지 기준으로 금연하고 있을 수 있음.
			return "1".Equals(generalQuestionnaire.SmokingExperience) ? 1
				: "1".Equals(generalQuestionnaire.SmokingMaintain) ? 1.6
				: 성별.남.Equals(sex) ? 1.3
				: 1.2;
		}

		private static double GetCorrectedSmokeRisk(GeneralQuestionnaire generalQuestionnaire, 성별 sex)
		{
			// Depends only on SmokingMaintain: "1" gives 1.3 for 성별.남 and 1.2 otherwise, anything
			// else gives 1. A current male smoker therefore goes from 1.6 in GetSmokeRisk to 1.3
			// here.
			return "1".Equals(generalQuestionnaire.SmokingMaintain) ? !성별.남.Equals(sex) ? 1.2 : 1.3 : 1;
		}

		private static double GetBloodPressureRisk(GeneralFirst generalFirst, 성별 sex)
		{
			double bloodPressureVal = double.Parse(StringHelper.EmptyToZero(generalFirst.PhysicalMaxBloodPressure));
			double minBloodPressureVal = double.Parse(StringHelper.EmptyToZero(generalFirst.PhysicalMinBloodPressure));

			double bloodPressureRisk;
			// Bands are tested in order, and the first whose condition either reading meets is
			// used. Example: 110/95 misses the second band (110 is under 120, 95 is not below 90)
			// and lands in the third, giving 1.78 for 성별.남.
			if (bloodPressureVal < 120 && minBloodPressureVal < 80)
			{
				bloodPressureRisk = 1;
			}
			else if ((bloodPressureVal >= 120 && bloodPressureVal < 140) || (minBloodPressureVal >= 80 && minBloodPressureVal < 90))
			{
				bloodPressureRisk = 성별.남.Equals(sex) ? 1.25 : 1.43;
			}
			else if ((bloodPressureVal >= 140 && bloodPressureVal < 160) || (minBloodPressureVal >= 90 && minBloodPressureVal < 100))
			{
				bloodPressureRisk = 성별.남.Equals(sex) ? 1.78 : 2.06;
			}
			else if (bloodPressureVal >= 160 || minBloodPressureVal >= 100)
			{
				bloodPressureRisk = 성별.남.Equals(sex) ? 2.71 : 3.20;
			}
			else
			{
				bloodPressureRisk = 1;
			}

			return bloodPressureRisk;
		}

		private static double GetCorrectedBloodPressureRisk()
		{
			//이전 연도 결과값이 없으므로 고정값이다.
			return 1;
		}

		private static double GetBloodPressureDrugRisk(GeneralQuestionnaire generalQuestionnaire)
		{
			// "Y" in the hypertension medication answer adds 0.22 to the compound sum; any other
			// value adds nothing.
			return "Y".Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) ? 1.22 : 1;
		}

		private static double GetCorrectedBloodPressureDrugRisk(GeneralQuestionnaire generalQuestionnaire)
		{
			// Same value as the uncorrected factor, so medication counts equally in both passes.
			return GetBloodPressureDrugRisk(generalQuestionnaire);
		}

		private static double GetExerciseRisk(GeneralQuestionnaire generalQuestionnaire)
		{
			var exerciseHighCount = int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseHighCountPerWeek));
			var exerciseModerateCount = int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseModerateCountPerWeek));
			// Vigorous and moderate sessions per week are added together; int.Parse throws on
			// decimals or text, and a total under 3 gives 1.2.
			var exerciseCount = exerciseHighCount + exerciseModerateCount;

			return exerciseCount < 3 ? 1.2 : 1;
		}

		private static double GetCorrectedExerciseRisk()
		{
			//이전 연도 결과값이 없으므로 고정값이다.
			return 1;
		}

		private static double GetFastingBloodSugarRisk(GeneralFirst generalFirst, 성별 sex)
		{
			var fastingBloodSugarVal = double.Parse(StringHelper.EmptyToZero(generalFirst.BloodFastingBloodSugar));

			// Bands: under 100, 100 to 109, 110 to 125, 126 to 139, and 140 or more; e.g. 130 for
			// a female gives 1.31.
			if (fastingBloodSugarVal < 100)
			{
				return 1;
			}
			
			if (fastingBloodSugarVal >= 100 && fastingBloodSugarVal <= 109)
			{
				return 성별.남.Equals(sex) ? 1.04 : 1.03;
			}

			if (fastingBloodSugarVal >= 110 && fastingBloodSugarVal <= 125)
			{
				return 성별.남.Equals(sex) ? 1.12 : 1.14;
			}

			if (fastingBloodSugarVal >= 126 && fastingBloodSugarVal <= 139)
			{
				return 성별.남.Equals(sex) ? 1.27 : 1.31;
			}

			// Nested conditional: 140 or more gives 1.75 for 성별.남 and 1.80 otherwise, anything
			// else 1.
			return fastingBloodSugarVal >= 140 ? 성별.남.Equals(sex) ? 1.75 : 1.80 : 1;
		}

		private static double GetCorrectedFastingBloodSugarRisk()
		{
			//이전 연도 결과값이 없으므로 고정값이다.
			return 1;
		}

		private static double GetDiabeticDrugRisk(GeneralQuestionnaire generalQuestionnaire)
		{
			// "Y" in the diabetic medication answer gives 1.42, which adds 0.42 to the compound
			// sum.
			return "Y".Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic) ? 1.42 : 1;
		}

		private static double GetCorrectedDiabeticDrugRisk(GeneralQuestionnaire generalQuestionnaire)
		{
			return GetDiabeticDrugRisk(generalQuestionnaire);
		}

		/// <summary>
		/// Under 200 gives 1, 200 to 239 gives 1.15 for 성별.남 or 1.07, and 240 and up gives 1.37 or
		/// 1.20. GetAgeAvgCompoundRelateRisk also calls this to pick its list, so changing these
		/// cutoffs moves both the numerator and the denominator of the relative risk.
		/// </summary>
		private static double GetBloodTotalCholesterolRisk(GeneralFirst generalFirst, 성별 sex)
		{
			var bloodTotalCholesterolVal = double.Parse(StringHelper.EmptyToZero(generalFirst.BloodTotalCholesterol));

			if (bloodTotalCholesterolVal < 200)
			{
				return 1;
			}

			if (bloodTotalCholesterolVal >= 200 && bloodTotalCholesterolVal <= 239)
			{
				return 성별.남.Equals(sex) ? 1.15 : 1.07;
			}

			return bloodTotalCholesterolVal >= 240 ? 성별.남.Equals(sex) ? 1.37 : 1.20 : 1;
		}

		private static double GetCorrectedBloodTotalCholesterolRisk()
		{
			//이전 연도 결과값이 없으므로 고정값이다.
			return 1;
		}

		/// <summary>
		/// Kidney factor, taken as the larger of two multipliers. eGFR gives 1 at 60 and up, 1.34
		/// from 45 to under 60, and 2.09 under 45. The Uroscopy value gives 2.43 at 5 and up, 1.69
		/// at 4, and 1 at 3 or less. Uroscopy is parsed with int.Parse, so a non-integer value
		/// throws.
		/// </summary>
		private static double GetBloodEgfrProteinuriaRisk(GeneralFirst generalFirst)
		{
			double bloodEgfrProteinuriaRisk = 0;
			var bloodEgfrVal = double.Parse(StringHelper.EmptyToZero(generalFirst.BloodEGFR));
			if (bloodEgfrVal >= 60)
			{
				bloodEgfrProteinuriaRisk = 1;
			}
			else if (bloodEgfrVal >= 45 && bloodEgfrVal < 60)
			{
				bloodEgfrProteinuriaRisk = 1.34;
			}
			else if (bloodEgfrVal < 45)
			{
				bloodEgfrProteinuriaRisk = 2.09;
			}

			double proteinuriaRisk = 0;
			int proteinuriaVal = int.Parse(StringHelper.EmptyToZero(generalFirst.Uroscopy));
			if (proteinuriaVal >= 5)
			{
				proteinuriaRisk = 2.43;
			}
			else if (proteinuriaVal == 4)
			{
				proteinuriaRisk = 1.69;
			}
			else if (proteinuriaVal <= 3)
			{
				proteinuriaRisk = 1;
			}

			return bloodEgfrProteinuriaRisk > proteinuriaRisk ? bloodEgfrProteinuriaRisk : proteinuriaRisk;
		}

		private static double GetCorrectedBloodEgfrProteinuriaRisk(GeneralFirst generalFirst)
		{
			// The corrected pass reuses the measured kidney factor instead of fixing it at 1.
			return GetBloodEgfrProteinuriaRisk(generalFirst);
		}

		/// <summary>
		/// 개인간 통합상대위험도
		/// </summary>
		/// <param name="generalQuestionnaire"></param>
		/// <param name="generalFirst"></param>
		/// <param name="sex"></param>
		/// <returns></returns>
		private static double GetIndividualCompoundRelativeRisk(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex)
		{
			// Each factor's multiplier minus 1 is its excess, and the excesses are added, not
			// multiplied, with 1 added back. Example: a male with BMI 27 (1.15), current smoker
			// (1.6), 130/85 (1.25), 2 sessions a week (1.2) and the rest at 1 gets 1 + 0.15 + 0.6
			// + 0.25 + 0.2 = 2.2.
			var bmiWaistRisk = GetBmiWaistRisk(generalFirst, sex) - 1;
			var smokeRisk = GetSmokeRisk(generalQuestionnaire, sex) - 1;
			var bloodPressureRisk = GetBloodPressureRisk(generalFirst, sex) - 1;
			var bloodPressureDrugRisk = GetBloodPressureDrugRisk(generalQuestionnaire) - 1;
			var exerciseRisk = GetExerciseRisk(generalQuestionnaire) - 1;
			var fastingBloodSugarRisk = GetFastingBloodSugarRisk(generalFirst, sex) - 1;
			var diabeticDrugRisk = GetDiabeticDrugRisk(generalQuestionnaire) - 1;
			var bloodTotalCholesterolRisk = GetBloodTotalCholesterolRisk(generalFirst, sex) - 1;
			var bloodEgfrProteinuriaRisk = GetBloodEgfrProteinuriaRisk(generalFirst) - 1;

			return 1 + bmiWaistRisk + smokeRisk + bloodPressureRisk + bloodPressureDrugRisk + exerciseRisk +
				   fastingBloodSugarRisk + diabeticDrugRisk + bloodTotalCholesterolRisk + bloodEgfrProteinuriaRisk;
		}

		/// <summary>
		/// 개인간 통합상대위험도 - 보정
		/// </summary>
		/// <param name="generalQuestionnaire"></param>
		/// <param name="generalFirst"></param>
		/// <param name="sex"></param>
		/// <returns></returns>
		private static double GetCorrectedCompoundRelativeRisk(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex)
		{
			// Same sum, but BMI/waist, blood pressure, exercise, blood sugar and cholesterol are
			// fixed at 1 and smoking uses the corrected rule. The male smoker above gets 1 + 0.3 =
			// 1.3.
			var bmiWaistRisk = GetCorrectedBmiWaistRisk() - 1;
			var smokeRisk = GetCorrectedSmokeRisk(generalQuestionnaire, sex) - 1;
			var bloodPressureRisk = GetCorrectedBloodPressureRisk() - 1;
			var bloodPressureDrugRisk = GetCorrectedBloodPressureDrugRisk(generalQuestionnaire) - 1;
			var exerciseRisk = GetCorrectedExerciseRisk() - 1;
			var fastingBloodSugarRisk = GetCorrectedFastingBloodSugarRisk() - 1;
			var diabeticDrugRisk = GetCorrectedDiabeticDrugRisk(generalQuestionnaire) - 1;
			var bloodTotalCholesterolRisk = GetCorrectedBloodTotalCholesterolRisk() - 1;
			var bloodEgfrProteinuriaRisk = GetCorrectedBloodEgfrProteinuriaRisk(generalFirst) - 1;

			return 1 + bmiWaistRisk + smokeRisk + bloodPressureRisk + bloodPressureDrugRisk + exerciseRisk +
				fastingBloodSugarRisk + diabeticDrugRisk + bloodTotalCholesterolRisk + bloodEgfrProteinuriaRisk;
		}

		private static double GetCorrectedAbsoluteRisk(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age)
		{
			var correctedCompoundRelativeRisk = GetCorrectedCompoundRelativeRisk(generalQuestionnaire, generalFirst, sex);
			var ageAvgCompoundRelateRisk = GetAgeAvgCompoundRelateRisk(generalFirst, sex, age);
			var ageAbsoluteRisk = GetAgeAbsoluteRisk(sex, age);

			// Example: male aged 50 with cholesterol under 200: 1.3 / 2.09 × 4539 = 2823.3,
			// truncated to 2823. Outside ages 20 to 85 the table value is 0, so the result is 0.
			var correctedAbsoluteRisk = Math.Truncate(correctedCompoundRelativeRisk / ageAvgCompoundRelateRisk * ageAbsoluteRisk);	//KICS-5402
			return correctedAbsoluteRisk;
		}

		private static double GetCardiovascularReducePercentCorrect(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age)
		{
			try
			{
				var correctedAbsoluteRisk = GetCorrectedAbsoluteRisk(generalQuestionnaire, generalFirst, sex, age);

				// Converts the table-scale value to a percentage, so 2823 becomes 2.823 and prints
				// as 2.8%. Any exception is logged and gives 0.
				return correctedAbsoluteRisk / 1000;
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
				return 0;
			}
		}

		/// <summary>
		/// 개인별 연령군 상대위험도 평균
		/// </summary>
		/// <param name="generalFirst"></param>
		/// <param name="sex"></param>
		/// <param name="age"></param>
		/// <returns></returns>
		private static double GetAgeAvgCompoundRelateRisk(GeneralFirst generalFirst, 성별 sex, int age)
		{
			// Reads the exam cholesterol to choose the list, so non-numeric cholesterol throws
			// here. The callers' catch blocks turn that into 0, or into the real age in
			// GetCardiovascularAge.
			var bloodTotalCholesterolRisk = GetBloodTotalCholesterolRisk(generalFirst, sex);
			var ageAvgCompoundRelativeRiskList = bloodTotalCholesterolRisk > 1 ? AgeAvgCompoundRelativeRiskListWithCholesterol : AgeAvgCompoundRelativeRiskListWithOutCholesterol;

			// Bands do not overlap, so at most one row matches; a 50-year-old 성별.남 without the
			// cholesterol factor gets 2.09.
			foreach (var ageAvgCompoundRelativeRisk in ageAvgCompoundRelativeRiskList)
			{
				if (ageAvgCompoundRelativeRisk.StartAge <= age && ageAvgCompoundRelativeRisk.EndAge >= age)
				{
					return sex == 성별.남 ? ageAvgCompoundRelativeRisk.MaleRisk : ageAvgCompoundRelativeRisk.FemaleRisk;
				}
			}

			// Ages under 20 match no band and get a neutral 1, which also keeps the callers'
			// divisions away from zero.
			return 1;
		}

		/// <summary>
		/// 연령별 10년간 사망률(%) = 천명당(‰)을 %로 환산
		/// </summary>
		/// <param name="sex"></param>
		/// <param name="age"></param>
		/// <returns></returns>
		private static int GetAgeAbsoluteRisk(성별 sex, int age)
		{
			var ageAvthAbsoluteRisk = sex == 성별.남 ? MaleAgeAvgAbsoluteRisk : FemaleAgeAvgAbsoluteRisk;

			// A missing age returns 0 instead of throwing. That makes the percentages 0, and in
			// GetCardiovascularAge it leads to the catch that returns the real age.
			if (!ageAvthAbsoluteRisk.ContainsKey(age))
			{
				return 0;
			}

			return ageAvthAbsoluteRisk[age];
		}

		/// <summary>
		/// 치료 않을시 (위험도) = 해당 대상자 통합 상대위험도(최대치)/ 동일 연령대별 상대위험도
		/// </summary>
		/// <param name="generalQuestionnaire"></param>
		/// <param name="generalFirst"></param>
		/// <param name="sex"></param>
		/// <param name="age"></param>
		/// <returns></returns>
		private static double GetCardiovascularRelateRisk(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age)
		{
			try
			{
				var individualCompoundRelativeRisk = GetIndividualCompoundRelativeRisk(generalQuestionnaire, generalFirst, sex);
				var ageAvgCompoundRelateRisk = GetAgeAvgCompoundRelateRisk(generalFirst, sex, age);

				// Example: 2.2 / 2.09 ≈ 1.05, printed as "1.05배". Any exception, including a parse
				// failure in one factor, is logged and gives 0.
				return individualCompoundRelativeRisk / ageAvgCompoundRelateRisk;
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
				return 0;
			}
		}

		private static double GetCardiovascularPercentMyself(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age)
		{
			try
			{
				var cardiovascularRelateRisk = GetCardiovascularRelateRisk(generalQuestionnaire, generalFirst, sex, age);
				var ageAbsoluteRisk = GetAgeAbsoluteRisk(sex, age);

				// Relative risk times the age's table value, divided by 1000: 1.0526 × 4539 / 1000
				// ≈ 4.78, printed as 4.8%. When GetCardiovascularRelateRisk has already returned 0
				// after a failure, this also gives 0.
				return cardiovascularRelateRisk * ageAbsoluteRisk / 1000;
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
				return 0;
			}
		}

		/// <summary>
		/// 동일연령 평균치
		/// </summary>
		/// <param name="sex"></param>
		/// <param name="age"></param>
		/// <returns></returns>
		private static double GetCardiovascularPercentOthers(성별 sex, int age)
		{
			try
			{
				var ageAbsoluteRisk = GetAgeAbsoluteRisk(sex, age);

				// The 1000d literal forces floating division; integer division would turn 4539
				// into 4 instead of 4.539.
				return ageAbsoluteRisk / 1000d;
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
				return 0;
			}
		}

		/// <summary>
		/// 치료 대상자 (심)혈관연령
		/// </summary>
		/// <param name="generalQuestionnaire"></param>
		/// <param name="generalFirst"></param>
		/// <param name="sex"></param>
		/// <param name="age"></param>
		/// <param name="isCorrect"></param>
		/// <returns></returns>
		private static int GetCardiovascularAge(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age, bool isCorrect = false)
		{
			try
			{
				// Finds the age whose table value is nearest to the person's risk on the table's
				// scale. It takes the largest value not above the risk and the smallest not below
				// it, then the closer one, with ties going to the higher. Example: 4777.9 lies
				// between 4539 (50) and 4848 (51); the distances are 238.9 and 70.1, so the result
				// is 51. With isCorrect, 2823 lies between 2591 (43) and 2846 (44), giving 44.
				var ageAvgAbsoluteRisk = sex == 성별.남 ? MaleAgeAvgAbsoluteRisk : FemaleAgeAvgAbsoluteRisk;

				var risk = isCorrect
							? GetCorrectedAbsoluteRisk(generalQuestionnaire, generalFirst, sex, age)
							: GetCardiovascularRelateRisk(generalQuestionnaire, generalFirst, sex, age) * GetAgeAbsoluteRisk(sex, age);

				// A risk below the smallest table value or above the largest leaves one filter
				// empty, so Max or Min throws and the catch returns the real age. A risk of 0
				// always ends there, because every table value is positive.
				var riskUnderMax = ageAvgAbsoluteRisk.Values.Where(val => val <= risk).Max();
				var riskOverMin = ageAvgAbsoluteRisk.Values.Where(val => val >= risk).Min();

				var riskUnderMaxAbs = Math.Abs(risk - riskUnderMax);
				var riskOverMinAbs = Math.Abs(risk - riskOverMin);

				// Values rise strictly, so each value belongs to one key and FirstOrDefault
				// returns exactly that age.
				return riskUnderMaxAbs < riskOverMinAbs
					? ageAvgAbsoluteRisk.FirstOrDefault(r => r.Value.Equals(riskUnderMax)).Key
					: ageAvgAbsoluteRisk.FirstOrDefault(r => r.Value.Equals(riskOverMin)).Key;
			}
			catch (Exception ex)
			{
				// Unlike the other methods here, this writes the exception to Trace rather than
				// LogService.
				Trace.WriteLine(ex);

				return age;
			}
		}

		private static bool IsSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			// SmokingExperience "2" with SmokingMaintain "1" counts as current smoking, "2" with
			// "2" as stopped, and "1" as never. The electronic checks below use the same codes.
			// Liquid use counts as current when the recent-month answer is "2" to "5" and as
			// stopped for a month when it is "1". Answers outside these codes make every test
			// false.
			return "2".Equals(generalQuestionnaire.SmokingExperience) && "1".Equals(generalQuestionnaire.SmokingMaintain);
		}

		private static bool IsStopSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "2".Equals(generalQuestionnaire.SmokingExperience) && "2".Equals(generalQuestionnaire.SmokingMaintain);
		}

		private static bool IsNonSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "1".Equals(generalQuestionnaire.SmokingExperience);
		}

		private static bool IsElectronicSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "2".Equals(generalQuestionnaire.ElectronicSmokingExperience) && "1".Equals(generalQuestionnaire.ElectronicSmokingMaintain);
		}

		private static bool IsStopElectronicSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "2".Equals(generalQuestionnaire.ElectronicSmokingExperience) && "2".Equals(generalQuestionnaire.ElectronicSmokingMaintain);
		}

		private static bool IsNonElectronicSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "1".Equals(generalQuestionnaire.ElectronicSmokingExperience);
		}

		private static bool IsLiquidElectronicSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "2".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience) && ObjectHelper.In(generalQuestionnaire.LiquidElectronicCigarettesExperienceRecentMonth, "2", "3", "4", "5");
		}

		private static bool IsStopLiquidElectronicSmokingForMonth(GeneralQuestionnaire generalQuestionnaire)
		{
			return "2".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience) && "1".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperienceRecentMonth);
		}

		private static bool IsNonLiquidElectronicSmoking(GeneralQuestionnaire generalQuestionnaire)
		{
			return "1".Equals(generalQuestionnaire.LiquidElectronicCigarettesExperience);
		}

		/// <summary>
		/// Cigarette smoking is checked first and wins regardless of the other answers. For
		/// checkups from the cutoff date on, electronic and liquid answers can turn a stopped or
		/// never smoker into the e-cigarette label; before that date only cigarette answers count.
		/// Unmatched combinations and exceptions give an empty string. GetSmokingStatusSignalSrc
		/// and GetTargetSmokingStatus repeat these branches, so their outputs correspond case by
		/// case.
		/// </summary>
		private static string GetSmokingStatus(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire)
		{
			try
			{
				if (IsSmoking(generalQuestionnaire))
				{
					return "흡연 중";
				}

				var nonSmoking = IsNonSmoking(generalQuestionnaire);
				var stopSmoking = IsStopSmoking(generalQuestionnaire);

				// 2023년 이후 검진 건강위험평가 결과.png, 건강위험평가 설계서_20230718_v2.bpmn 참고
				if (checkup.CheckupDate >= new DateTime(2023, 12, 01))
				{
					var nonElectronicSmoking = IsNonElectronicSmoking(generalQuestionnaire);
					var electronicSmoking = IsElectronicSmoking(generalQuestionnaire);
					var stopElectronicSmoking = IsStopElectronicSmoking(generalQuestionnaire);

					var nonLiquidElectronicSmoking = IsNonLiquidElectronicSmoking(generalQuestionnaire);
					var liquidElectronicSmoking = IsLiquidElectronicSmoking(generalQuestionnaire);
					var stopLiquidElectronicSmokingForMonth = IsStopLiquidElectronicSmokingForMonth(generalQuestionnaire);

					if (stopSmoking)
					{
						// A stopped cigarette smoker using either electronic type gets the
						// e-cigarette-only label; otherwise they get the stopped label.
						return electronicSmoking || liquidElectronicSmoking ? "전자담배 단독 사용 중" : "금연 중";
					}
					else if (nonSmoking)
					{
						if (electronicSmoking || liquidElectronicSmoking)
						{
							return "전자담배 단독 사용 중";
						}
						else if (stopElectronicSmoking && (nonLiquidElectronicSmoking || stopLiquidElectronicSmokingForMonth))
						{
							// Stopped electronic use, with liquid never used or stopped for a
							// month, gives the not-using e-cigarette label, as does never-used
							// electronic with stopped liquid just below.
							return "전자담배 미 사용 중";
						}
						else if (nonElectronicSmoking && stopLiquidElectronicSmokingForMonth)
						{
							return "전자담배 미 사용 중";
						}
						else if (nonElectronicSmoking && nonLiquidElectronicSmoking)
						{
							// Both electronic types never used gives the non-smoker label. Other
							// mixes, such as blank electronic answers, fall through to the empty
							// string.
							return "비흡연";
						}
					}
				}
				else
				{
					if (stopSmoking)
					{
						return "금연 중";
					}
					else if (nonSmoking)
					{
						return "비흡연";
					}
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return string.Empty;
		}

		private static double GetCardiovascularReducePercent(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, 성별 sex, int age)
		{
			try
			{
				// Both percentages are rounded to one decimal, the precision the report prints,
				// before the drop is taken as a whole percent of the uncorrected value. Example:
				// 4.8 and 2.8 give (4.8 − 2.8) / 4.8 × 100 ≈ 41.67, truncated to 41.
				var cardiovascularPercentMyself = Math.Round(GetCardiovascularPercentMyself(generalQuestionnaire, generalFirst, sex, age) * 10) / 10;
				var correctedAbsoluteRisk = Math.Round(GetCardiovascularReducePercentCorrect(generalQuestionnaire, generalFirst, sex, age) * 10) / 10;

				// The zero check prevents dividing by zero when the age has no table entry or an
				// earlier step returned 0.
				return cardiovascularPercentMyself == 0 ? 0 : Math.Truncate((cardiovascularPercentMyself - correctedAbsoluteRisk) / cardiovascularPercentMyself * 100);
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return 0;
		}

		/// <summary>
		/// Image paths for the signals; HealthSignalDefault is returned for missing data,
		/// unclassified cases and errors.
		/// </summary>
		private const string HealthSignalSafe      = "style/image/health_signal_safe.png";
		private const string HealthSignalCaution   = "style/image/health_signal_caution.png";
		private const string HealthSignalDanger    = "style/image/health_signal_danger.png";
		private const string HealthSignalDefault   = "style/image/health_signal_default.png";

		private static string GetWeightWaistSignalSrc(Model.Checkup checkup, GeneralFirst generalFirst)
		{
			try
			{
				// A blank BMI or waist shows the default image before any classification.
				if (string.IsNullOrWhiteSpace(generalFirst.PhysicalBMI) || string.IsNullOrWhiteSpace(generalFirst.PhysicalWaist))
				{
					return HealthSignalDefault;
				}

				var bmiType = ReferenceValueUtil.GetBmiType(checkup, generalFirst.PhysicalBMI);
				var waistResult = ReferenceValueUtil.GetWaistResult(checkup, generalFirst.PhysicalWaist);

				// 저체중 always gives caution and 비만 always gives danger. 정상 and 과체중 depend on the
				// waist result, and a waist result other than 정상 or 이상 breaks out to the default.
				switch (bmiType)
				{
					case BmiType.저체중: return HealthSignalCaution;

					case BmiType.정상:
						if (waistResult == ReferenceResultTypes.정상) { return HealthSignalSafe; }
						else if (waistResult == ReferenceResultTypes.이상) { return HealthSignalCaution; }
						break;

					case BmiType.과체중:
						if (waistResult == ReferenceResultTypes.정상) { return HealthSignalCaution; }
						else if (waistResult == ReferenceResultTypes.이상) { return HealthSignalDanger; }
						break;

					case BmiType.비만:
						return HealthSignalDanger;
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetExerciseCountSignalSrc(GeneralQuestionnaire generalQuestionnaire)
		{
			try
			{
				var exerciseHighCount = int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseHighCountPerWeek));
				var exerciseModerateCount = int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseModerateCountPerWeek));
				var exerciseCount = exerciseHighCount + exerciseModerateCount;

				// Same weekly sum as GetExerciseRisk: 5 or more is safe, 3 to 4 caution, and 2 or
				// fewer, including negatives, danger. A parse failure is logged and shows the
				// default.
				if (exerciseCount >= 5) { return HealthSignalSafe; }
				else if (exerciseCount >= 3 && exerciseCount <= 4) { return HealthSignalCaution; }
				else if (exerciseCount <= 2) { return HealthSignalDanger; }
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetDrinkSignalSrc(int checkupYear, bool isOverDrinking, bool isHeavyDrinking)
		{
			try
			{
				// Neither flag gives safe and both give danger. Exactly one flag gives caution
				// from the cutoff year on and danger before it.
				if (!isOverDrinking && !isHeavyDrinking) { return HealthSignalSafe; }
				else if (isOverDrinking && isHeavyDrinking) { return HealthSignalDanger; }
				else return checkupYear >= 2023 ? HealthSignalCaution : HealthSignalDanger;
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetBloodPressureSignalSrc(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst)
		{
			try
			{
				// KICS-7231
				if (string.IsNullOrWhiteSpace(generalFirst.PhysicalMaxBloodPressure) || string.IsNullOrWhiteSpace(generalFirst.PhysicalMinBloodPressure)) { return HealthSignalDefault; }

				// On hypertension medication, readings below 140 and 90 give caution, not safe,
				// ahead of the reference lookup.
				if ("Y".Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) && 
					StringHelper.Under(generalFirst.PhysicalMaxBloodPressure, 140) && 
					StringHelper.Under(generalFirst.PhysicalMinBloodPressure, 90)) { return HealthSignalCaution; }

				var maxBloodPressureResult = ReferenceValueUtil.GetMaxBloodPressureResult(checkup, generalFirst.PhysicalMaxBloodPressure);
				var minBloodPressureResult = ReferenceValueUtil.GetMinBloodPressureResult(checkup, generalFirst.PhysicalMinBloodPressure);

				// An abnormal result on either side takes precedence over caution, and safe needs
				// both sides normal; any other mix returns the default.
				if (maxBloodPressureResult == ReferenceResultTypes.이상 || minBloodPressureResult == ReferenceResultTypes.이상) { return HealthSignalDanger; }
				else if (maxBloodPressureResult == ReferenceResultTypes.주의 || minBloodPressureResult == ReferenceResultTypes.주의) { return HealthSignalCaution; }
				else if (maxBloodPressureResult == ReferenceResultTypes.정상 && minBloodPressureResult == ReferenceResultTypes.정상) { return HealthSignalSafe; }
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetSmokingStatusSignalSrc(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire)
		{
			try
			{
				// Same branches as GetSmokingStatus, mapped to images: current use gives danger,
				// stopped gives caution, never gives safe, and unmatched mixes give the default.
				if (IsSmoking(generalQuestionnaire)) { return HealthSignalDanger; }

				var stopSmoking = IsStopSmoking(generalQuestionnaire);
				var nonSmoking = IsNonSmoking(generalQuestionnaire);

				// 2023년 이후 검진 건강위험평가 결과.png, 건강위험평가 설계서_20230718_v2.bpmn 참고
				if (checkup.CheckupDate >= new DateTime(2023, 12, 01))
				{
					var nonElectronicSmoking = IsNonElectronicSmoking(generalQuestionnaire);
					var electronicSmoking = IsElectronicSmoking(generalQuestionnaire);
					var stopElectronicSmoking = IsStopElectronicSmoking(generalQuestionnaire);

					var nonLiquidElectronicSmoking = IsNonLiquidElectronicSmoking(generalQuestionnaire);
					var liquidElectronicSmoking = IsLiquidElectronicSmoking(generalQuestionnaire);
					var stopLiquidElectronicSmokingForMonth = IsStopLiquidElectronicSmokingForMonth(generalQuestionnaire);

					if (stopSmoking)
					{
						return electronicSmoking || liquidElectronicSmoking ? HealthSignalDanger : HealthSignalCaution;
					}
					else if (nonSmoking)
					{
						if (electronicSmoking || liquidElectronicSmoking)
						{
							return HealthSignalDanger;
						}
						else if (stopElectronicSmoking && (nonLiquidElectronicSmoking || stopLiquidElectronicSmokingForMonth))
						{
							return HealthSignalCaution;
						}
						else if (nonElectronicSmoking && stopLiquidElectronicSmokingForMonth)
						{
							return HealthSignalCaution;
						}
						else if (nonElectronicSmoking && nonLiquidElectronicSmoking)
						{
							return HealthSignalSafe;
						}
					}
				}
				else
				{
					if (stopSmoking)
					{
						return HealthSignalCaution;
					}
					else if (nonSmoking)
					{
						return HealthSignalSafe;
					}
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetFastingBloodSugarSignalSrc(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst)
		{
			try
			{
				// KICS-7231
				if (string.IsNullOrWhiteSpace(generalFirst.BloodFastingBloodSugar)) { return HealthSignalDefault; }

				// With diabetic medication the value decides directly: under 126 gives caution,
				// 126 or more danger. If neither comparison holds, the code continues to the
				// reference lookup.
				if ("Y".Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic))
				{
					if (StringHelper.Under(generalFirst.BloodFastingBloodSugar, 126)) { return HealthSignalCaution; }
					else if (StringHelper.AboveOrEqual(generalFirst.BloodFastingBloodSugar, 126)) { return HealthSignalDanger; }
				}

				switch (ReferenceValueUtil.GetFastingBloodSugarResult(checkup, generalFirst.BloodFastingBloodSugar))
				{
					case ReferenceResultTypes.정상: return HealthSignalSafe;
					case ReferenceResultTypes.주의: return HealthSignalCaution;
					case ReferenceResultTypes.이상: return HealthSignalDanger;
					default: return HealthSignalDefault;
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static string GetCholesterolSignalSrc(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst)
		{
			try
			{
				// KICS-8063
				var bloodLDLCholesterol = string.IsNullOrWhiteSpace(generalFirst.BloodLDLCholesterol)
					? generalFirst.BloodLDLCholesterolMeasureValue
					: generalFirst.BloodLDLCholesterol;

				// LDL falls back to the measured-value field when the LDL field is blank; if both
				// are blank, the default image is shown.
				if (string.IsNullOrWhiteSpace(bloodLDLCholesterol)) { return HealthSignalDefault; }

				var isDiabeticProblem = "Y".Equals(generalQuestionnaire.MedicalHistoryProblemDiabetic);

				if ("Y".Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia))
				{
					// On dyslipidemia medication, LDL at or above the threshold gives danger and
					// below it caution. The threshold is 100 when a diabetic problem is recorded
					// and 130 otherwise.
					return StringHelper.AboveOrEqual(bloodLDLCholesterol, isDiabeticProblem ? 100 : 130)
						? HealthSignalDanger
						: HealthSignalCaution;
				}

				// Without medication, a recorded diabetic problem with LDL under 100 gives safe
				// before the reference lookup.
				if (isDiabeticProblem && StringHelper.Under(bloodLDLCholesterol, 100)) { return HealthSignalSafe; }

				switch (ReferenceValueUtil.GetLDLCholesterolResult(checkup, bloodLDLCholesterol))
				{
					case ReferenceResultTypes.정상: return HealthSignalSafe;
					case ReferenceResultTypes.주의: return HealthSignalCaution;
					case ReferenceResultTypes.이상: return HealthSignalDanger;
					default: return HealthSignalDefault;
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return HealthSignalDefault;
		}

		private static double GetTargetWeight(string height)
		{
			// Blank height or the literal "999.9" returns 0, which prints as "0.00kg".
			if (string.IsNullOrWhiteSpace(height) || "999.9".Equals(height)) { return 0; }

			try
			{
				// Weight that gives a body-mass index of 23 at this height, with the height
				// divided by 100 to get meters: 170 gives 23 × 1.7² = 66.47, printed as "66.47kg".
				return 23 * Math.Pow((double.Parse(height) / 100), 2);
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return 0;
		}
		
		private static string GetTargetDrinkHtml(Model.Checkup checkup, int age, bool isOverDrinking, bool isHeavyDrinking)
		{
			// 2023년부터 적용
			if (checkup.CheckupYear >= 2023)
			{
				// From the cutoff year on there are only two labels. Before it, the limits depend
				// on sex and on whether age is 65 or more.
				return !isOverDrinking && !isHeavyDrinking ? "유지" : "절주 또는 금주";
			}
			else
			{
				if (!isOverDrinking && !isHeavyDrinking) { return "유지"; }

				var sex = checkup.Patient.Gender;
				var isMale = 성별.남.Equals(sex);

				if (isOverDrinking && isHeavyDrinking)
				{
					// A sex value other than 성별.남 or 성별.여 matches no case and falls through to the
					// empty string.
					switch (sex)
					{
						case 성별.남: return age >= 65 ? "일주일 7잔 이하<br/>하루 4잔 이하" : "일주일 14잔 이하<br/>하루 4잔 이하";
						case 성별.여: return age >= 65 ? "일주일 3잔 이하<br/>하루 3잔 이하" : "일주일 7잔 이하<br/>하루 3잔 이하";
					}
				}
				else if (isOverDrinking)
				{
					switch (sex)
					{
						case 성별.남: return age >= 65 ? "일주일 7잔 이하" : "일주일 14잔 이하";
						case 성별.여: return age >= 65 ? "일주일 3잔 이하" : "일주일 7잔 이하";
					}
				}
				else if (isHeavyDrinking)
				{
					// Heavy-only drinking tests isMale, so any value other than 성별.남 gets the
					// three-glass limit.
					return isMale ? "하루 4잔 이하" : "하루 3잔 이하";
				}
				
			}
			
			return string.Empty;
		}

		/// <summary>
		/// Target labels returned by GetTargetSmokingStatus; being public, code elsewhere can
		/// compare the model's TargetSmokingStatus against them.
		/// </summary>
		public static readonly string TargetSmoking = "금연";
		public static readonly string TargetStopSmoking = "금연유지";
		public static readonly string TargetNonSmoking = "비흡연";

		/// <summary>
		/// Same branches as GetSmokingStatus, mapped to targets. Any current use, e-cigarettes
		/// included, gives TargetSmoking, stopped gives TargetStopSmoking, and never gives
		/// TargetNonSmoking. Unmatched mixes and exceptions give an empty string.
		/// </summary>
		private static string GetTargetSmokingStatus(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire)
		{
			try
			{
				if (IsSmoking(generalQuestionnaire))
				{
					return TargetSmoking;
				}

				var nonSmoking = IsNonSmoking(generalQuestionnaire);
				var stopSmoking = IsStopSmoking(generalQuestionnaire);

				// 2023년 이후 검진 건강위험평가 결과.png, 건강위험평가 설계서_20230718_v2.bpmn 참고
				if (checkup.CheckupDate >= new DateTime(2023, 12, 01))
				{
					var nonElectronicSmoking = IsNonElectronicSmoking(generalQuestionnaire);
					var electronicSmoking = IsElectronicSmoking(generalQuestionnaire);
					var stopElectronicSmoking = IsStopElectronicSmoking(generalQuestionnaire);

					var nonLiquidElectronicSmoking = IsNonLiquidElectronicSmoking(generalQuestionnaire);
					var liquidElectronicSmoking = IsLiquidElectronicSmoking(generalQuestionnaire);
					var stopLiquidElectronicSmokingForMonth = IsStopLiquidElectronicSmokingForMonth(generalQuestionnaire);

					if (stopSmoking)
					{
						return electronicSmoking || liquidElectronicSmoking ? TargetSmoking : TargetStopSmoking;
					}
					else if (nonSmoking)
					{
						if (electronicSmoking || liquidElectronicSmoking)
						{
							return TargetSmoking;
						}
						else if (stopElectronicSmoking && (nonLiquidElectronicSmoking || stopLiquidElectronicSmokingForMonth))
						{
							return TargetStopSmoking;
						}
						else if (nonElectronicSmoking && stopLiquidElectronicSmokingForMonth)
						{
							return TargetStopSmoking;
						}
						else if (nonElectronicSmoking && nonLiquidElectronicSmoking)
						{
							return TargetNonSmoking;
						}
					}
				}
				else
				{
					if (stopSmoking)
					{
						return TargetStopSmoking;
					}
					else if (nonSmoking)
					{
						return TargetNonSmoking;
					}
				}
			}
			catch (Exception ex)
			{
				LogService.Instance.Error(ex);
			}

			return string.Empty;
		}

		private static string GetDrinkString(double drink)
		{
			// Below 1 shows a fixed label. Otherwise Math.Round uses banker's rounding, so 2.5
			// prints as "2잔" and 3.5 as "4잔".
			return drink < 1 ? "1잔 미만" : $"{Math.Round(drink):N0}잔";
		}

		private static string GetNowDrinkHtml(int checkupYear, GeneralQuestionnaire generalQuestionnaire, bool isOverDrinking, bool isHeavyDrinking)
		{
			// 2023년 이후부터 적용
			if (checkupYear >= 2023)
			{
				// From the cutoff year on, the label comes only from the two drinking flags.
				// Before it, the weekly average and daily maximum from the questionnaire are
				// printed with a <br/> break.
				if (isOverDrinking && isHeavyDrinking) { return "위험음주(과음/폭음)"; }
				else if (isOverDrinking) { return "위험음주(과음)"; }
				else if (isHeavyDrinking) { return "위험음주(폭음)"; }
				else { return "적정음주"; }
			}
			else
			{
				var weekAvgDrink = GetDrinkString(generalQuestionnaire.GetWeekAvgDrink());
				var maxDrink = GetDrinkString(generalQuestionnaire.GetMaxDrink());

				return $"일주일 {weekAvgDrink}<br/>하루 {maxDrink}";
			}
		}

		public static CardiovascularRisk GetBizModel(Model.Checkup checkup)
		{
			// A null result means no section is printed. That happens when the checkup is missing,
			// lacks the 일반 detail, does not request the 건강위험평가 print item, or has
			// IsLifeTurningPoint set.
			if (checkup == null) { return null; }
			if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.일반)) { return null; }
			if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.건강위험평가)) { return null; }
			if (checkup.IsLifeTurningPoint) { return null; }

			// Takes the first 문진Q result; blank JSON stops here, while malformed JSON makes
			// JsonConvert throw to the caller.
			var generalQuestionnaireJSON = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.문진Q.Equals(c.CategoryDetailType))?.Results;
			if (string.IsNullOrWhiteSpace(generalQuestionnaireJSON)) { return null; }
			var generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(generalQuestionnaireJSON);

			// Same handling for the 기본신검 exam result, which supplies every measured value used
			// below.
			var generalFirstJSON = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.기본신검.Equals(c.CategoryDetailType))?.Results;
			if (string.IsNullOrWhiteSpace(generalFirstJSON)) { return null; }
			var generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(generalFirstJSON);

			return GetBizModel(checkup, generalQuestionnaire, generalFirst);
		}

		public static CardiovascularRisk GetBizModel(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst)
		{
			// Does no null checks of its own, so checkup.Patient, the questionnaire and the exam
			// must be non-null. Several risk methods run more than once below, each recomputing
			// from scratch.
			var sex = checkup.Patient.Gender;
			// Age at the checkup date drives every table lookup and the age-65 drinking limits.
			var age = GlobalUtil.GetAgeOnly(checkup.Patient.Birthday, checkup.CheckupDate);
			// Over-drinking depends on sex and age, heavy drinking only on sex. Both flags feed
			// the drinking signal, the current label and the target label.
			var isOverDrinking = generalQuestionnaire.GetIsOverDrinking(checkup.Patient.Gender, age);
			var isHeavyDrinking = generalQuestionnaire.GetIsHeavyDrinking(checkup.Patient.Gender);
			// SingleOrDefault throws if two users share the ID; no match gives a new User, whose
			// default values fill the doctor fields.
			var doctor = Library.Users.SingleOrDefault(u => u.UserId == generalFirst.DoctorUserID) ?? new User();

			// When DrinkingCountUnit is "4", NowDrinkHtml and TargetDrinkHtml print the
			// non-drinker label, but DrinkSignalSrc still uses the drinking flags.
			// CardiovascularReducePercent has no format string and prints the truncated double as
			// is, e.g. "41%". A notification date of DateTime.MinValue is replaced by today's
			// date.
			var cardio = new CardiovascularRisk
			{
				CardioCheckupDate = $"{StringHelper.ToDate(generalFirst.CheckupDate, "99981231"):yyyy년 MM월 dd일(ddd)}",
				CardiovascularRelateRisk = $"{GetCardiovascularRelateRisk(generalQuestionnaire, generalFirst, sex, age):N2}배",
				CardiovascularPercentMyself = $"{GetCardiovascularPercentMyself(generalQuestionnaire, generalFirst, sex, age):N1}%",
				CardiovascularPercentOthers = $"{GetCardiovascularPercentOthers(sex, age):N1}%",
				CardiovascularAge = $"{GetCardiovascularAge(generalQuestionnaire, generalFirst, sex, age)}세",
				
				PhysicalWeightAndWaistHtml = generalFirst.PhysicalWeight + "kg <br /> " + generalFirst.PhysicalWaist + "cm",
				TargetWeight = $"{GetTargetWeight(generalFirst.PhysicalHeight):N2}kg",
				TargetWaist = ReferenceValueUtil.GetTargetWaist(checkup),
				WeightWaistSignalSrc = GetWeightWaistSignalSrc(checkup, generalFirst),

				ExerciseCountPerWeek = $"주 {int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseHighCountPerWeek)) + int.Parse(StringHelper.EmptyToZero(generalQuestionnaire.ExerciseModerateCountPerWeek))}회",
				ExerciseCountSignalSrc = GetExerciseCountSignalSrc(generalQuestionnaire),

				NowDrinkHtml = "4".Equals(generalQuestionnaire.DrinkingCountUnit) ? "비음주" : GetNowDrinkHtml(checkup.CheckupYear, generalQuestionnaire, isOverDrinking, isHeavyDrinking),
				TargetDrinkHtml = "4".Equals(generalQuestionnaire.DrinkingCountUnit) ? "비음주" : GetTargetDrinkHtml(checkup, age, isOverDrinking, isHeavyDrinking),
				DrinkSignalSrc = GetDrinkSignalSrc(checkup.CheckupYear, isOverDrinking, isHeavyDrinking),

				PhysicalMinMaxBloodPressure = generalFirst.PhysicalMaxBloodPressure + " / " + generalFirst.PhysicalMinBloodPressure,
				TargetMinMaxBloodPressure = ReferenceValueUtil.GetTargetMinMaxBloodPressure(checkup),
				BloodPressureSignalSrc = GetBloodPressureSignalSrc(checkup, generalQuestionnaire, generalFirst),

				SmokingStatus = GetSmokingStatus(checkup, generalQuestionnaire),
				TargetSmokingStatus = GetTargetSmokingStatus(checkup, generalQuestionnaire),
				SmokingStatusSignalSrc = GetSmokingStatusSignalSrc(checkup, generalQuestionnaire),

				FastingBloodSugar = generalFirst.BloodFastingBloodSugar,
				TargetFastingBloodSugar = ReferenceValueUtil.GetTargetFastingBloodSugar(checkup),
				FastingBloodSugarSignalSrc = GetFastingBloodSugarSignalSrc(checkup, generalQuestionnaire, generalFirst),

				TotalCholesterol = StringHelper.EmptyToDefaultVal(generalFirst.BloodTotalCholesterol, "비해당"),
				TargetTotalCholesterol = ReferenceValueUtil.GetTargetTotalCholesterol(checkup),

				LDLCholesterol = generalFirst.BloodLDLCholesterol.IsNullOrEmpty() ? StringHelper.EmptyToDefaultVal(generalFirst.BloodLDLCholesterolMeasureValue, "비해당") : generalFirst.BloodLDLCholesterol,
				TargetLDLCholesterol = ReferenceValueUtil.GetTargetLDLCholesterol(checkup),
				CholesterolSignalSrc = GetCholesterolSignalSrc(checkup, generalQuestionnaire, generalFirst),

				CardiovascularReducePercent = $"{GetCardiovascularReducePercent(generalQuestionnaire, generalFirst, sex, age)}%",
				CardiovascularReducePercentCorrect = $"{GetCardiovascularReducePercentCorrect(generalQuestionnaire, generalFirst, sex, age):N1}%",
				CardiovascularAgeCorrect = $"{GetCardiovascularAge(generalQuestionnaire, generalFirst, sex, age, true)}세",
				
				GeneralFirstNotificationDate = checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today.ToString("yyyy-MM-dd") : checkup.ResultNotificationDate.ToString("yyyy-MM-dd"),
				GeneralFirstJudgmentDate = $"{StringHelper.ToDate(generalFirst.JudgementDate, "99981231"):yyyy-MM-dd}",
				GeneralFirstDoctorLicense = doctor.LicenseId,
				GeneralFirstDoctorName = doctor.Name,
				GeneralFirstDoctorId = doctor.UserId,
			};

			return cardio;
		}
	}
}
