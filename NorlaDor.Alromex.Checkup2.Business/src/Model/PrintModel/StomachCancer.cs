namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Stomach screening page, with the same layout as the colorectal page but for one exam.
	/// </summary>
	public class StomachCancer
	{
		//위암_위내시경
		public string StomachCancerExamDate { get; set; }

		//大数据2_검사소견_위암
		public string StomachCancerOpinionHtml { get; set; }

		//大数据2_위내시경상 조직검사 상황
		public string StomachCancerBiospyHtml { get; set; }

		//판정_위암의심 의심 또는 질환의심
		public string StomachCancerJudgment { get; set; }

		//大数据2_권고 사항
		public string StomachCancerRecommendationHtml { get; set; }

		//통보일자
		public string StomachCancerNoticeDate { get; set; }

		//결과 보고 일자
		public string StomachCancerResultDate { get; set; }
        
        //의사면허번호
		public string StomachCancerDoctorLicense { get; set; }
		
        //의사이름
		public string StomachCancerDoctorName { get; set; }
		
        //의사ID 서명
		public string StomachCancerDoctorId { get; set; }
	}
}
