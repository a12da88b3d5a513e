namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Advice and overall-opinion part of the first-visit report, kept apart from the measured
	/// results.
	/// </summary>
	public class GeneralFirstAdvice
	{
		//검진의뢰_검진기관 병원내 선택 체크
		public bool IsCheckupLocationTypeIn { get; set; }

		//검진의뢰_검진기관 외부검진 선택 체크
		public bool IsCheckupLocationTypeOut { get; set; }

		//일반건강검진 초진 검진 의뢰 결과
		public string GeneralFirstCheckupDate { get; set; }

		//검진종합의견_사후관리결과_종합소견_A형
		public bool IsSyntheticResultAType { get; set; }

		//검진종합의견_사후관리결과_종합소견_B형
		public bool IsSyntheticResultBType { get; set; }

		//검진종합의견_사후관리결과_종합소견_R1형
		public bool IsSyntheticResultR1Type { get; set; }

		//검진종합의견_사후관리결과_종합소견_R2형
		public bool IsSyntheticResultR2Type { get; set; }

		//검진종합의견_사후관리결과_종합소견_D형
		public bool IsSyntheticResultDType { get; set; }

		//검진종합의견_판정제외
		public string CheckupCategoryTypeName { get; set; }


		//검진종합의견_현재껀강상태에 근거하여 판정한 제 1항목
		public string GeneralFirstOpinionR1 { get; set; }

		//검진종합의견_질병의심자 및 유소견자(검사대상 항목 및 과거와 현재껀강상태 포함)
		public string GeneralFirstOpinionD { get; set; }

		//검진종합의견_생활습곤
		public string GeneralFirstOpinionLifeStyle { get; set; }

		//검진종합의견_기타
		public string GeneralFirstOpinionEtc { get; set; }
	}
}
