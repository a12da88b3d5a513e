using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Attribute;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel {
	public partial class Cancer {
		#region 간암검진 후반부
		/// <summary>
		/// 간암검진 후반부 병변부위 1 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 370)]
		[Edi("20210101", 1, 370)]
		[Edi("20220101", 1, 370)]
		[Edi("20230101", 1, 370)]
		[Edi("20240101", 1, 370)]
		[Edi("20250101", 1, 370)]
		public string LesionLocationOver1SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 2 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 371)]
		[Edi("20210101", 1, 371)]
		[Edi("20220101", 1, 371)]
		[Edi("20230101", 1, 371)]
		[Edi("20240101", 1, 371)]
		[Edi("20250101", 1, 371)]
		public string LesionLocationOver2SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 3 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 372)]
		[Edi("20210101", 1, 372)]
		[Edi("20220101", 1, 372)]
		[Edi("20230101", 1, 372)]
		[Edi("20240101", 1, 372)]
		[Edi("20250101", 1, 372)]
		public string LesionLocationOver3SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 4 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 373)]
		[Edi("20210101", 1, 373)]
		[Edi("20220101", 1, 373)]
		[Edi("20230101", 1, 373)]
		[Edi("20240101", 1, 373)]
		[Edi("20250101", 1, 373)]
		public string LesionLocationOver4SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 5 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 374)]
		[Edi("20210101", 1, 374)]
		[Edi("20220101", 1, 374)]
		[Edi("20230101", 1, 374)]
		[Edi("20240101", 1, 374)]
		[Edi("20250101", 1, 374)]
		public string LesionLocationOver5SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 6 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 375)]
		[Edi("20210101", 1, 375)]
		[Edi("20220101", 1, 375)]
		[Edi("20230101", 1, 375)]
		[Edi("20240101", 1, 375)]
		[Edi("20250101", 1, 375)]
		public string LesionLocationOver6SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 7 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 376)]
		[Edi("20210101", 1, 376)]
		[Edi("20220101", 1, 376)]
		[Edi("20230101", 1, 376)]
		[Edi("20240101", 1, 376)]
		[Edi("20250101", 1, 376)]
		public string LesionLocationOver7SecondHalf { get; set; }
		/// <summary>
		/// 간암검진 후반부 병변부위 8 - 병변위치 장기
		/// 퀀티티 1
		/// </summary>
		[Edi("20200101", 1, 377)]
		[Edi("20210101", 1, 377)]
		[Edi("20220101", 1, 377)]
		[Edi("20230101", 1, 377)]
		[Edi("20240101", 1, 377)]
		[Edi("20250101", 1, 377)]
		public string LesionLocationOver8SecondHalf { get; set; }


		/// <summary>
		/// 간암검진-간암의심소견 재검이 필요한 경우 병변의 2차원 최대 직경(3자리)
		/// </summary>
		[Edi("20200101", 3, 378)]
		[Edi("20210101", 3, 378)]
		[Edi("20220101", 3, 378)]
		[Edi("20230101", 3, 378)]
		[Edi("20240101", 3, 378)]
		[Edi("20250101", 3, 378)]
		public string LiverCancerDoubtLength1SecondHalf { get; set; }
		/// <summary>
		/// 간암검진-간암의심소견 재검이 필요한 경우 병변의 2차원 최대 직경(3자리)
		/// </summary>
		[Edi("20200101", 3, 379)]
		[Edi("20210101", 3, 379)]
		[Edi("20220101", 3, 379)]
		[Edi("20230101", 3, 379)]
		[Edi("20240101", 3, 379)]
		[Edi("20250101", 3, 379)]
		public string LiverCancerDoubtLength2SecondHalf { get; set; }
		/// <summary>
		/// 간암검진-간암의심소견 재검이 필요한 경우 병변의 2차원 최대 직경(3자리)
		/// </summary>
		[Edi("20200101", 3, 380)]
		[Edi("20210101", 3, 380)]
		[Edi("20220101", 3, 380)]
		[Edi("20230101", 3, 380)]
		[Edi("20240101", 3, 380)]
		[Edi("20250101", 3, 380)]
		public string LiverCancerDoubtLength3SecondHalf { get; set; }


		/// <summary>
		/// 간암 영상검사 - 담관확장
		/// </summary>
		[Edi("20200101", 1, 381)]
		[Edi("20210101", 1, 381)]
		[Edi("20220101", 1, 381)]
		[Edi("20230101", 1, 381)]
		[Edi("20240101", 1, 381)]
		[Edi("20250101", 1, 381)]
		public string CholangiectasisSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 간내석회화
		/// </summary>
		[Edi("20200101", 1, 382)]
		[Edi("20210101", 1, 382)]
		[Edi("20220101", 1, 382)]
		[Edi("20230101", 1, 382)]
		[Edi("20240101", 1, 382)]
		[Edi("20250101", 1, 382)]
		public string HepaticCalcificationSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 복수
		/// </summary>
		[Edi("20200101", 1, 383)]
		[Edi("20210101", 1, 383)]
		[Edi("20220101", 1, 383)]
		[Edi("20230101", 1, 383)]
		[Edi("20240101", 1, 383)]
		[Edi("20250101", 1, 383)]
		public string AscitesSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 비장비대
		/// </summary>
		[Edi("20200101", 1, 384)]
		[Edi("20210101", 1, 384)]
		[Edi("20220101", 1, 384)]
		[Edi("20230101", 1, 384)]
		[Edi("20240101", 1, 384)]
		[Edi("20250101", 1, 384)]
		public string EnlargedSpleenSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 문맥확장/혈전(간문맥 직경 >1.2cm)
		/// </summary>
		[Edi("20200101", 1, 385)]
		[Edi("20210101", 1, 385)]
		[Edi("20220101", 1, 385)]
		[Edi("20230101", 1, 385)]
		[Edi("20240101", 1, 385)]
		[Edi("20250101", 1, 385)]
		public string HepaticPortalVeinSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 담낭이상소견
		/// </summary>
		[Edi("20200101", 1, 386)]
		[Edi("20210101", 1, 386)]
		[Edi("20220101", 1, 386)]
		[Edi("20230101", 1, 386)]
		[Edi("20240101", 1, 386)]
		[Edi("20250101", 1, 386)]
		public string GallBladderAbnormalSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 기타이상소견
		/// </summary>
		[Edi("20200101", 1, 387)]
		[Edi("20210101", 1, 387)]
		[Edi("20220101", 1, 387)]
		[Edi("20230101", 1, 387)]
		[Edi("20240101", 1, 387)]
		[Edi("20250101", 1, 387)]
		public string LiverCancerEtcSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 담낭이상소견 
		/// </summary>
		[Edi("20200101", 20, 388)]
		[Edi("20210101", 20, 388)]
		[Edi("20220101", 20, 388)]
		[Edi("20230101", 20, 388)]
		[Edi("20240101", 20, 388)]
		[Edi("20250101", 20, 388)]
		public string GallBladderAbnormalWriteSecondHalf { get; set; }
		/// <summary>
		/// 간암 영상검사 - 기타이상소견 
		/// </summary>
		[Edi("20200101", 20, 389)]
		[Edi("20210101", 20, 389)]
		[Edi("20220101", 20, 389)]
		[Edi("20230101", 20, 389)]
		[Edi("20240101", 20, 389)]
		[Edi("20250101", 20, 389)]
		public string LiverCancerEtcWriteSecondHalf { get; set; }



		/// <summary>
		/// 간암의심 소견 환자 AFP 검사 방법코드
		/// </summary>
		[Edi("20200101", 1, 390)]
		[Edi("20210101", 1, 390)]
		[Edi("20220101", 1, 390)]
		[Edi("20230101", 1, 390)]
		[Edi("20240101", 1, 390)]
		[Edi("20250101", 1, 390)]
		public string AlphaFetoproteinMethodSecondHalf { get; set; }
		/// <summary>
		/// 간암의심 소견 환자 AFP 검사 결과 ( 소변 결과만들어옴 )
		/// </summary>
		[Edi("20200101", 1, 391)]
		[Edi("20210101", 1, 391)]
		[Edi("20220101", 1, 391)]
		[Edi("20230101", 1, 391)]
		[Edi("20240101", 1, 391)]
		[Edi("20250101", 1, 391)]
		public string AlphaFetoproteinQualitativeResultSecondHalf { get; set; }
		/// <summary>
		/// 간암의심 소견 환자 AFP 검사 결과 ( 혈청 결과만들어옴 )
		/// </summary>
		[Edi("20200101", 6, 392)]
		[Edi("20210101", 6, 392)]
		[Edi("20220101", 6, 392)]
		[Edi("20230101", 6, 392)]
		[Edi("20240101", 6, 392)]
		[Edi("20250101", 6, 392)]
		public string AlphaFetoproteinScoreSecondHalf { get; set; }
		/// <summary>
		/// 간암의심 소견 환자 AFP 검사 결과 단위코드
		/// </summary>
		[Edi("20200101", 1, 393)]
		[Edi("20210101", 1, 393)]
		[Edi("20220101", 1, 393)]
		[Edi("20230101", 1, 393)]
		[Edi("20240101", 1, 393)]
		[Edi("20250101", 1, 393)]
		public string AlphaFetoproteinQuantitativeUnitSecondHalf { get; set; }
		/// <summary>
		/// 간암의심 소견 환자 AFP 검사 결과 표준코드
		/// </summary>
		[Edi("20200101", 6, 394)]
		[Edi("20210101", 6, 394)]
		[Edi("20220101", 6, 394)]
		[Edi("20230101", 6, 394)]
		[Edi("20240101", 6, 394)]
		[Edi("20250101", 6, 394)]
		public string AlphaFetoproteinStandardSecondHalf { get; set; }


		/// <summary>
		/// 간암검진시행위치코드
		/// 1:일차의료기관에서 간암검진 시행
		/// 2:이차의료기관에서 간암검진 시행
		/// </summary>
		[Edi("20200101", 1, 395)]
		[Edi("20210101", 1, 395)]
		[Edi("20220101", 1, 395)]
		[Edi("20230101", 1, 395)]
		[Edi("20240101", 1, 395)]
		[Edi("20250101", 1, 395)]
		public string LiveCancerCheckupLocationSecondHalf { get; set; }
		#endregion
	}
}
