namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Liver screening page; one judgement and recommendation cover both ultrasound and
	/// alpha-fetoprotein.
	/// </summary>
	public class LiverCancer
	{
		//간암_간 초음파검사(IsLiverCancerUltrasound 의사가 선택은 필수)
        public string LiverCancerUltrasoundExamDate { get; set; }

		//시암_알파-태아단밸질(IsLiverCancerAlphaFetoprotein 의사가 선택은 필수)
		public string LiverCancerAlphaFetoproteinExamDate { get; set; }

		//大数据2_검사소견_간 초음파검사(IsLiverCancerUltrasound 의사가 선택은 필수)
		public string LiverCancerUltrasoundOpinionHtml { get; set; }

		//大数据2_검사소견_알파-태아단밸질(IsLiverCancerAlphaFetoprotein 의사가 선택은 필수)
		public string LiverCancerAlphaFetoproteinOpinionHtml { get; set; }

		//판정(간 초음파검사 또는 알파-태아단밸질검사에서 간암의심)
		public string LiverCancerJudgment { get; set; }

		//大数据2_권고 사항(간 초음파검사 또는 알파-태아단밸질검사에서 간암의심)
		public string LiverCancerRecommendationHtml { get; set; }

		//통보일자
		public string LiverCancerNoticeDate { get; set; }

		//결과 보고 일자
		public string LiverCancerResultDate { get; set; }
        
        //의사면허번호
		public string LiverCancerDoctorLicense { get; set; }
		
        //의사이름
		public string LiverCancerDoctorName { get; set; }
		
        //의사ID 서명
		public string LiverCancerDoctorId { get; set; }
	}
}
