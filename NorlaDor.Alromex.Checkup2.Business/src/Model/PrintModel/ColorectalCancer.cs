namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Colorectal screening page. Ob fields belong to the occult blood test and Cs fields to
	/// colonoscopy.
	/// </summary>
	public class ColorectalCancer
	{
		//대장암_분변잠혈검사
		public bool ColorectalCancerIsOccultBlood { get; set; }

		//대장암_대장내시경
		public bool ColorectalCancerIsColonoscopy { get; set; }

		//분변잠혈검사 检查(受检)日期
		public string ColorectalCancerObExamDate { get; set; }

		//대장내시경 
		public string ColorectalCancerCsExamDate { get; set; }

		//大数据2_검사소견_분변잠혈
		public string ColorectalCancerObOpinionHtml { get; set; }

		//大数据2_검사소견_대정내시경
		public string ColorectalCancerCsOpinionHtml { get; set; }

		//대장암_판정_분변잠혈(양성인 경우)
		public string ColorectalCancerObJudgment { get; set; }

		//대장암_판정_대장내시경(질환의심인 경우)
		public string ColorectalCancerCsJudgment { get; set; }

		//大数据2_대장내시경상 조직검사 상황
		public string ColorectalCancerBiospyHtml { get; set; }

		//大数据2_권고 사항_분변잠혈(양성인 경우)
		public string ColorectalCancerObRecommendationHtml { get; set; }

		//大数据2_권고 사항_대장내시경(질환의심인 경우)
		public string ColorectalCancerCsRecommendationHtml { get; set; }

		//통보일자
		public string ColorectalCancerNoticeDate { get; set; }

		//결과 보고 일자
		public string ColorectalCancerResultDate { get; set; }
        
        //의사면허번호
		public string ColorectalCancerDoctorLicense { get; set; }
		
        //의사이름
		public string ColorectalCancerDoctorName { get; set; }
		
        //의사ID 서명
		public string ColorectalCancerDoctorId { get; set; }
	}
}
