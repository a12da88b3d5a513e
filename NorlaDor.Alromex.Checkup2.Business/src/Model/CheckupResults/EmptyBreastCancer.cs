namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
	/// <summary>
	/// Breast screening form with no initial values, so every field starts as null. Its property
	/// names match BreastCancer one for one; add or rename fields in both classes together.
	/// </summary>
	public class EmptyBreastCancer
	{
		// 유방촬영
		public string BreastCancerScanningSiteType { get; set; } // 촬영장소
		/// <summary>
		/// Unlike BreastCancer, this field has no preset value.
		/// </summary>
		public string ParenchymaDistribution { get; set; } // 실질분포밀도
		public string BreastScanningMethod { get; set; } // 촬영방법(병변위치인지방법)
		public string BreastScanningRequest { get; set; } // 촬영요청부위(중복선택)			
		// 1차 촬영 Begin
		public string ScanningOpinion1 { get; set; } // 소견
		public string RightSuperolateralLesion1 { get; set; } // 오른쪽 위바깥
		public string RightSuperomedialLesion1 { get; set; } // 오른쪽 위안쪽
		public string RightInferolateralLesion1 { get; set; } // 오른쪽 아래바깥
		public string RightInferomedialLesion1 { get; set; } // 오른쪽 아래안쪽
		public string RightUnderMammillaLesion1 { get; set; } // 오른쪽 유두아래
		public string RightAxillaLesion1 { get; set; } // 오른쪽 겨드랑이쪽
		public string RightEtcLesion1 { get; set; } // 오른쪽 기타
		/// <summary>
		/// Free-text pair for the "etc" lesion flag above.
		/// </summary>
		public string RightEtcLesionWrite1 { get; set; } // 오른쪽 기타직접입력
		public string LeftSuperolateralLesion1 { get; set; } // 외쪽 위바깥
		public string LeftSuperomedialLesion1 { get; set; } // 외쪽 위안쪽
		public string LeftInferolateralLesion1 { get; set; } // 외쪽 아래바깥
		public string LeftInferomedialLesion1 { get; set; } // 외쪽 아래안쪽
		public string LeftUnderMammillaLesion1 { get; set; } // 외쪽 유두아래
		public string LeftAxillaLesion1 { get; set; } // 외쪽 겨드랑이쪽
		public string LeftEtcLesion1 { get; set; } // 외쪽 기타
		public string LeftEtcLesionWrite1 { get; set; } // 외쪽 기타직접입력
		// 1차 촬영 End
		// 2차 촬영 Begin
		public string ScanningOpinion2 { get; set; } // 소견
		public string RightSuperolateralLesion2 { get; set; } // 오른쪽 위바깥
		public string RightSuperomedialLesion2 { get; set; } // 오른쪽 위안쪽
		public string RightInferolateralLesion2 { get; set; } // 오른쪽 아래바깥
		public string RightInferomedialLesion2 { get; set; } // 오른쪽 아래안쪽
		public string RightUnderMammillaLesion2 { get; set; } // 오른쪽 유두아래
		public string RightAxillaLesion2 { get; set; } // 오른쪽 겨드랑이쪽
		public string RightEtcLesion2 { get; set; } // 오른쪽 기타
		public string RightEtcLesionWrite2 { get; set; } // 오른쪽 기타직접입력
		public string LeftSuperolateralLesion2 { get; set; } // 외쪽 위바깥
		public string LeftSuperomedialLesion2 { get; set; } // 외쪽 위안쪽
		public string LeftInferolateralLesion2 { get; set; } // 외쪽 아래바깥
		public string LeftInferomedialLesion2 { get; set; } // 외쪽 아래안쪽
		public string LeftUnderMammillaLesion2 { get; set; } // 외쪽 유두아래
		public string LeftAxillaLesion2 { get; set; } // 외쪽 겨드랑이쪽
		public string LeftEtcLesion2 { get; set; } // 외쪽 기타
		public string LeftEtcLesionWrite2 { get; set; }
		// 2차 촬영 End
		// 3차 촬영 Begin
		public string ScanningOpinion3 { get; set; } // 소견
		public string RightSuperolateralLesion3 { get; set; }
		public string RightSuperomedialLesion3 { get; set; }
		public string RightInferolateralLesion3 { get; set; }
		public string RightInferomedialLesion3 { get; set; }
		public string RightUnderMammillaLesion3 { get; set; }
		public string RightAxillaLesion3 { get; set; }
		public string RightEtcLesion3 { get; set; }
		public string RightEtcLesionWrite3 { get; set; }
		public string LeftSuperolateralLesion3 { get; set; }
		public string LeftSuperomedialLesion3 { get; set; }
		public string LeftInferolateralLesion3 { get; set; }
		public string LeftInferomedialLesion3 { get; set; }
		public string LeftUnderMammillaLesion3 { get; set; }
		public string LeftAxillaLesion3 { get; set; }
		public string LeftEtcLesion3 { get; set; }
		public string LeftEtcLesionWrite3 { get; set; }
		// 3차 촬영 End
		public string BreastCancerEtcLesionWrite { get; set; } // 기타소견
		public string BreastCancerCheckupLocation { get; set; } // 검진기관종별
		public string BreastCancerCheckupDate { get; set; } // 판정일자 정보
		public string BreastCancerJudgement { get; set; } // 질병 판정
		public string AlreadyBreastCancerPatient { get; set; } // 유방암환자
		public string BreastCancerAdvice { get; set; } // 상담내용 정보
		public string BreastCancerJudgementDate { get; set; } // 판정일
		public string BreastCancerDoctorRRN { get; set; } // 판독일 정보
		public string BreastCancerCheckupDoctorUserID { get; set; } // 촬영의사ID
		public string BreastCancerReadingDoctorUserID { get; set; } // 판독의사ID
		public string BreastCancerFeeIncluded { get; set; } // 비용포함
		/// <summary>
		/// Null here, where BreastCancer presets "N".
		/// </summary>
		public string BreastCancerDisabledPersonFee { get; set; } // 대상포함
	}
}
