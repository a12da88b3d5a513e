namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Breast screening page. It has a single exam, so it has no per-test prefixes.
	/// </summary>
	public class BreastCancer
	{
		//유방암_유방촬영
		public string BreastCancerExamDate { get; set; }

		//大数据2_검사소견_유방촬영
		public string BreastCancerOpinionHtml { get; set; }

		//판정
		public string BreastCancerJudgment { get; set; }

		//大数据2_권고 사항
		public string BreastCancerRecommendationHtml { get; set; }

		//통보일자
		public string BreastCancerNoticeDate { get; set; }

		//결과 보고 일자
		public string BreastCancerResultDate { get; set; }


		//의사면허번호
		public string BreastCancerDoctorLicense { get; set; }
		
        //의사이름
		public string BreastCancerDoctorName { get; set; }
		
        //의사ID 서명
		public string BreastCancerDoctorId { get; set; }
	}
}
