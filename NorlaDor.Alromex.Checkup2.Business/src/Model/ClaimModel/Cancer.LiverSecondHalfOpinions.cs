/*
 * Declares part of the Cancer class as a flat list of string properties. Each property carries six
 * Edi attributes, one for each date string from "20200101" to "20250101". Within each property,
 * the second and third arguments are the same for all six dates, so nothing here differs between
 * those dates. The third argument goes up by exactly one from property to property, from 344 here
 * to 369 at the end, with no gaps or repeats. Keeping that run unbroken matters when a property is
 * added, removed or moved.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
	public partial class Cancer
	{
		#region 간암 기존 환자 여부(내시경점마, 내시경협착, 내시경미부착, 일반암, 공통암,식도대장암에 대해 출력)
		/// <summary>
		/// The second argument is 1 here, the same as the single-mark properties further down, and
		/// 344 opens this file's run of third arguments.
		/// </summary>
		[Edi("20200101", 1, 344)]
		[Edi("20210101", 1, 344)]
		[Edi("20220101", 1, 344)]
		[Edi("20230101", 1, 344)]
		[Edi("20240101", 1, 344)]
		[Edi("20250101", 1, 344)]
		public string AlreadyLiverCancerPatientFirstHalf { get; set; }
		#endregion

		#region 간암 결과 기타 사항(내시경점마, 내시경협착, 내시경미부착, 일반암, 공통암,식도대장암에 대해 출력)
		/// <summary>
		/// The second argument is 20, wider than the mark before it, and 345 follows directly on
		/// 344.
		/// </summary>
		[Edi("20200101", 20, 345)]
		[Edi("20210101", 20, 345)]
		[Edi("20220101", 20, 345)]
		[Edi("20230101", 20, 345)]
		[Edi("20240101", 20, 345)]
		[Edi("20250101", 20, 345)]
		public string LiverCancerEntireResultEtcFirstHalf { get; set; }
		#endregion
				

		#region 간암 지도내용(최대 200자)(일반암, 공통암, 식도대장암에 대해 출력)

		/// <summary>
		/// At 600, this second argument is the largest in the file; the others range from 1 to 20.
		/// </summary>
		[Edi("20200101", 600, 346)]
		[Edi("20210101", 600, 346)]
		[Edi("20220101", 600, 346)]
		[Edi("20230101", 600, 346)]
		[Edi("20240101", 600, 346)]
		[Edi("20250101", 600, 346)]
		public string LiverCancerAdviceFirstHalf { get; set; }

		#endregion

		#region 간암 판독일자(전조치로 전문의가 향후조치란을 이용하여 판독 시)(일반암, 공통암, 식도대장암에 대해 출력)
		/// <summary>
		/// The region title ties this value to a reading that a specialist makes through the
		/// follow-up field; its second argument is 8.
		/// </summary>
		[Edi("20200101", 8, 347)]
		[Edi("20210101", 8, 347)]
		[Edi("20220101", 8, 347)]
		[Edi("20230101", 8, 347)]
		[Edi("20240101", 8, 347)]
		[Edi("20250101", 8, 347)]
		public string LiverCancerJudgmentDateFirstHalf { get; set; }
		#endregion

		#region 간암 판독의 면허번호(일반암, 공통암, 식도대장암에 대해 출력)
		/// <summary>
		/// The reading doctor's license number (348), name (349) and registration number (350) take
		/// three consecutive third arguments, with second arguments of 10, 12 and 13.
		/// </summary>
		[Edi("20200101", 10, 348)]
		[Edi("20210101", 10, 348)]
		[Edi("20220101", 10, 348)]
		[Edi("20230101", 10, 348)]
		[Edi("20240101", 10, 348)]
		[Edi("20250101", 10, 348)]
		public string LiverCancerLicenseNumberFirstHalf { get; set; }
		#endregion

		#region 간암 판독의 성명(일반암, 공통암, 식도대장암에 대해 출력)
		[Edi("20200101", 12, 349)]
		[Edi("20210101", 12, 349)]
		[Edi("20220101", 12, 349)]
		[Edi("20230101", 12, 349)]
		[Edi("20240101", 12, 349)]
		[Edi("20250101", 12, 349)]
		public string LiverCancerDoctorNameFirstHalf { get; set; }
		#endregion

		#region 간암 판독의 주민등록번호(일반암, 공통암, 식도대장암에 대해 출력)

		/// <summary>
		/// This property's second argument, 13, is the widest of the three doctor-identity fields.
		/// </summary>
		[Edi("20200101", 13, 350)]
		[Edi("20210101", 13, 350)]
		[Edi("20220101", 13, 350)]
		[Edi("20230101", 13, 350)]
		[Edi("20240101", 13, 350)]
		[Edi("20250101", 13, 350)]
		public string LiverCancerDoctorRRNFirstHalf { get; set; }

		#endregion

		#region 간암 본인부담금

		/// <summary>
		/// A one-wide field at 351, placed between the reading doctor's fields and the exam
		/// doctor's fields.
		/// </summary>
		[Edi("20200101", 1, 351)]
		[Edi("20210101", 1, 351)]
		[Edi("20220101", 1, 351)]
		[Edi("20230101", 1, 351)]
		[Edi("20240101", 1, 351)]
		[Edi("20250101", 1, 351)]
		public string LiverCancerFeeIncludedFirstHalf { get; set; }
		#endregion

		#region 간암 검진의료인 면허번호

		/// <summary>
		/// The exam doctor's license number and name repeat the 10 and 12 of 348 and 349, but at
		/// 352 and 353. Changing one pair does not change the other.
		/// </summary>
		[Edi("20200101", 10, 352)]
		[Edi("20210101", 10, 352)]
		[Edi("20220101", 10, 352)]
		[Edi("20230101", 10, 352)]
		[Edi("20240101", 10, 352)]
		[Edi("20250101", 10, 352)]
		public string LiverCancerExamDoctorLicenseNumberFirstHalf { get; set; }

		#endregion

		#region 간암 검진의료인 성명

		[Edi("20200101", 12, 353)]
		[Edi("20210101", 12, 353)]
		[Edi("20220101", 12, 353)]
		[Edi("20230101", 12, 353)]
		[Edi("20240101", 12, 353)]
		[Edi("20250101", 12, 353)]
		public string LiverCancerExamDoctorNameFirstHalf { get; set; }

		#endregion


		#region 장애인치료비


		/// <summary>
		/// At 354, this is the last property whose name ends in FirstHalf.
		/// </summary>
		[Edi("20200101", 1, 354)]
		[Edi("20210101", 1, 354)]
		[Edi("20220101", 1, 354)]
		[Edi("20230101", 1, 354)]
		[Edi("20240101", 1, 354)]
		[Edi("20250101", 1, 354)]
		public string LiverCancerDisabledPersonFeeFirstHalf { get; set; }

		#endregion


		#region 암 진단 의학적 판정소견 1(보장 항목에 해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// From here the names end in SecondHalf, yet the third argument simply continues at 355.
		/// The change in naming does not restart or break the sequence.
		/// </summary>
		[Edi("20200101", 1, 355)]
		[Edi("20210101", 1, 355)]
		[Edi("20220101", 1, 355)]
		[Edi("20230101", 1, 355)]
		[Edi("20240101", 1, 355)]
		[Edi("20250101", 1, 355)]
		public string LiverCancerOpinion1SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 2(보장 항목에 해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 356)]
		[Edi("20210101", 1, 356)]
		[Edi("20220101", 1, 356)]
		[Edi("20230101", 1, 356)]
		[Edi("20240101", 1, 356)]
		[Edi("20250101", 1, 356)]
		public string LiverCancerOpinion2SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 3(보장 항목에 해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// Opinions 1 to 3 share the coverage-item wording in their region titles, and all take a
		/// second argument of 1.
		/// </summary>
		[Edi("20200101", 1, 357)]
		[Edi("20210101", 1, 357)]
		[Edi("20220101", 1, 357)]
		[Edi("20230101", 1, 357)]
		[Edi("20240101", 1, 357)]
		[Edi("20250101", 1, 357)]
		public string LiverCancerOpinion3SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 4(내시경점마, 내시경협착, 내시경미부착 중 하나에 해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// Opinions 4 to 7 use a different region title, which limits the mark to one of the three
		/// endoscope-related kinds. Their second and third arguments follow the same one-wide,
		/// consecutive pattern as opinions 1 to 3.
		/// </summary>
		[Edi("20200101", 1, 358)]
		[Edi("20210101", 1, 358)]
		[Edi("20220101", 1, 358)]
		[Edi("20230101", 1, 358)]
		[Edi("20240101", 1, 358)]
		[Edi("20250101", 1, 358)]
		public string LiverCancerOpinion4SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 5(내시경점마, 내시경협착, 내시경미부착 중 하나에 해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 359)]
		[Edi("20210101", 1, 359)]
		[Edi("20220101", 1, 359)]
		[Edi("20230101", 1, 359)]
		[Edi("20240101", 1, 359)]
		[Edi("20250101", 1, 359)]
		public string LiverCancerOpinion5SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 6(내시경점마, 내시경협착, 내시경미부착 중 하나에 해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 360)]
		[Edi("20210101", 1, 360)]
		[Edi("20220101", 1, 360)]
		[Edi("20230101", 1, 360)]
		[Edi("20240101", 1, 360)]
		[Edi("20250101", 1, 360)]
		public string LiverCancerOpinion6SecondHalf { get; set; }

		#endregion

		#region 암 진단 의학적 판정소견 7(내시경점마, 내시경협착, 내시경미부착 중 하나에 해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 361)]
		[Edi("20210101", 1, 361)]
		[Edi("20220101", 1, 361)]
		[Edi("20230101", 1, 361)]
		[Edi("20240101", 1, 361)]
		[Edi("20250101", 1, 361)]
		public string LiverCancerOpinion7SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// The eight LesionLocation properties share one region title and differ only in their
		/// suffix and third argument. Suffix n maps to 361 + n; for example,
		/// LesionLocation5SecondHalf is 366.
		/// </summary>
		[Edi("20200101", 1, 362)]
		[Edi("20210101", 1, 362)]
		[Edi("20220101", 1, 362)]
		[Edi("20230101", 1, 362)]
		[Edi("20240101", 1, 362)]
		[Edi("20250101", 1, 362)]
		public string LesionLocation1SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 363)]
		[Edi("20210101", 1, 363)]
		[Edi("20220101", 1, 363)]
		[Edi("20230101", 1, 363)]
		[Edi("20240101", 1, 363)]
		[Edi("20250101", 1, 363)]
		public string LesionLocation2SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 364)]
		[Edi("20210101", 1, 364)]
		[Edi("20220101", 1, 364)]
		[Edi("20230101", 1, 364)]
		[Edi("20240101", 1, 364)]
		[Edi("20250101", 1, 364)]
		public string LesionLocation3SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 365)]
		[Edi("20210101", 1, 365)]
		[Edi("20220101", 1, 365)]
		[Edi("20230101", 1, 365)]
		[Edi("20240101", 1, 365)]
		[Edi("20250101", 1, 365)]
		public string LesionLocation4SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// Because every LesionLocation region title is the same, the suffix number is the only
		/// thing that tells these marks apart in the code.
		/// </summary>
		[Edi("20200101", 1, 366)]
		[Edi("20210101", 1, 366)]
		[Edi("20220101", 1, 366)]
		[Edi("20230101", 1, 366)]
		[Edi("20240101", 1, 366)]
		[Edi("20250101", 1, 366)]
		public string LesionLocation5SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 367)]
		[Edi("20210101", 1, 367)]
		[Edi("20220101", 1, 367)]
		[Edi("20230101", 1, 367)]
		[Edi("20240101", 1, 367)]
		[Edi("20250101", 1, 367)]
		public string LesionLocation6SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		[Edi("20200101", 1, 368)]
		[Edi("20210101", 1, 368)]
		[Edi("20220101", 1, 368)]
		[Edi("20230101", 1, 368)]
		[Edi("20240101", 1, 368)]
		[Edi("20250101", 1, 368)]
		public string LesionLocation7SecondHalf { get; set; }

		#endregion

		#region 병변위치 구체인 기입(해당되는 코드 아래의 칸에 “1”을 입력)

		/// <summary>
		/// 369 closes the run that starts at 344, which makes 26 properties in all. A new property
		/// after this one would continue the sequence at 370.
		/// </summary>
		[Edi("20200101", 1, 369)]
		[Edi("20210101", 1, 369)]
		[Edi("20220101", 1, 369)]
		[Edi("20230101", 1, 369)]
		[Edi("20240101", 1, 369)]
		[Edi("20250101", 1, 369)]
		public string LesionLocation8SecondHalf { get; set; }

		#endregion

	}
}
