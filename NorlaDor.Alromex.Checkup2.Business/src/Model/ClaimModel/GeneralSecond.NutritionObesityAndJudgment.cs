using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class GeneralSecond
    {
        /// <summary>
        /// 営養アドバイス①　蛋白
        /// </summary>
        [Edi("20200101", 1, 78, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 78, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 78, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 78, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 78, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 78, ClaimFormatTypes.Narrow, false)]
        public string NutritionProtein { get; set; }

        /// <summary>
        /// 営養アドバイス②　野菜
        /// </summary>
        [Edi("20200101", 1, 79, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 79, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 79, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 79, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 79, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 79, ClaimFormatTypes.Narrow, false)]
        public string NutritionVegetable { get; set; }

        /// <summary>
        /// 営養アドバイス③　脂肪
        /// </summary>
        [Edi("20200101", 1, 80, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 80, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 80, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 80, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 80, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 80, ClaimFormatTypes.Narrow, false)]
        public string NutritionFat { get; set; }

        /// <summary>
        /// 営養アドバイス④　　糖分
        /// </summary>
        [Edi("20200101", 1, 81, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 81, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 81, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 81, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 81, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 81, ClaimFormatTypes.Narrow, false)]
        public string NutritionSugar { get; set; }

        /// <summary>
        /// 営養アドバイス⑤　塩分
        /// </summary>
        [Edi("20200101", 1, 82, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 82, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 82, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 82, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 82, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 82, ClaimFormatTypes.Narrow, false)]
        public string NutritionSalt { get; set; }

        /// <summary>
        /// 営養アドバイス⑥　朝食
        /// </summary>
        [Edi("20200101", 1, 83, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 83, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 83, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 83, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 83, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 83, ClaimFormatTypes.Narrow, false)]
        public string NutritionBreakfast { get; set; }

        /// <summary>
        /// 営養アドバイス⑦　1日3食
        /// </summary>
        [Edi("20200101", 1, 84, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 84, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 84, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 84, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 84, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 84, ClaimFormatTypes.Narrow, false)]
        public string NutritionEvenly { get; set; }

        /// <summary>
        /// 営養アドバイス⑧　間食
        /// </summary>
        [Edi("20200101", 1, 85, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 85, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 85, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 85, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 85, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 85, ClaimFormatTypes.Narrow, false)]
        public string NutritionTreat { get; set; }


        /// <summary>
        /// 栄養スコア
        /// </summary>
        [Edi("20200101", 3, 86, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 3, 86, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 3, 86, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 3, 86, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 3, 86, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 3, 86, ClaimFormatTypes.Narrow, false)]
        public string NutritionScore { get; set; }

        /// <summary>
        /// 体重１０ｋｇ以上増加（最近1年間）
        /// </summary>
        [Edi("20200101", 1, 87, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 87, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 87, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 87, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 87, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 87, ClaimFormatTypes.Narrow, false)]
        public string GainWeightOver10kg { get; set; }

        /// <summary>
        /// 体重減少試行回数（最近1年間）
        /// </summary>
        [Edi("20200101", 1, 88, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 88, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 88, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 88, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 88, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 88, ClaimFormatTypes.Narrow, false)]
        public string WeightLossNumberOfAttempts { get; set; }

        /// <summary>
        /// その体重を維持したいと思っている
        /// </summary>
        [Edi("20200101", 1, 89, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 89, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 89, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 89, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 89, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 89, ClaimFormatTypes.Narrow, false)]
        public string InterestedInMaintainingWeight { get; set; }

        /// <summary>
        /// 肥満判定
        /// </summary>
        [Edi("20200101", 1, 90, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 90, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 90, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 90, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 90, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 90, ClaimFormatTypes.Narrow, false)]
        public string ObesityEvaluation { get; set; }

        /// <summary>
        /// 治療内容1
        /// </summary>
        [Edi("20200101", 1, 91, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 91, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 91, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 91, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 91, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 91, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat1 { get; set; }

        /// <summary>
        /// 治療内容2
        /// </summary>
        [Edi("20200101", 1, 92, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 92, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 92, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 92, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 92, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 92, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat2 { get; set; }

        /// <summary>
        /// 治療内容3
        /// </summary>
        [Edi("20200101", 1, 93, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 93, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 93, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 93, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 93, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 93, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat3 { get; set; }

        /// <summary>
        /// 治療内容4
        /// </summary>
        [Edi("20200101", 1, 94, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 94, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 94, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 94, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 94, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 94, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat4 { get; set; }

        /// <summary>
        /// 治療内容5
        /// </summary>
        [Edi("20200101", 1, 95, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 95, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 95, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 95, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 95, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 95, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat5 { get; set; }

        /// <summary>
        /// 治療内容6
        /// </summary>
        [Edi("20200101", 1, 96, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 96, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 96, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 96, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 96, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 96, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat6 { get; set; }

        /// <summary>
        /// 治療内容7
        /// </summary>
        [Edi("20200101", 1, 97, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 97, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 97, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 97, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 97, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 97, ClaimFormatTypes.Narrow, false)]
        public string ObesityTreat7 { get; set; }

        /// <summary>
        /// 実施年月日
        /// </summary>
        [Edi("20200101", 8, 98, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 8, 98, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 8, 98, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 8, 98, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 8, 98, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 8, 98, ClaimFormatTypes.Narrow, false)]
        public string CheckupDate { get; set; }
        /// <summary>
        /// 判定日
        /// </summary>
        [Edi("20200101", 8, 99, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 8, 99, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 8, 99, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 8, 99, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 8, 99, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 8, 99, ClaimFormatTypes.Narrow, false)]
        public string JudgmentDate { get; set; }
        /// <summary>
        /// 健診実施場所
        /// </summary>
        [Edi("20200101", 1, 100, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 100, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 100, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 100, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 100, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 100, ClaimFormatTypes.Narrow, false)]
        public string CheckupLocationType { get; set; }

        /// <summary>
        /// 検査結果通知方法
        /// </summary>
        [Edi("20200101", 1, 101, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 1, 101, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 1, 101, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 1, 101, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 1, 101, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 1, 101, ClaimFormatTypes.Narrow, false)]
        public string ResultNotificationType { get; set; }
        /// <summary>
        /// 検査結果通知日
        /// </summary>
        [Edi("20200101", 8, 102, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 8, 102, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 8, 102, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 8, 102, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 8, 102, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 8, 102, ClaimFormatTypes.Narrow, false)]
        public string ResultNotificationDate { get; set; }

        /// <summary>
        /// 医師番号
        /// </summary>
        [Edi("20200101", 10, 103, ClaimFormatTypes.Narrow, false)]
        [Edi("20210101", 10, 103, ClaimFormatTypes.Narrow, false)]
        [Edi("20220101", 10, 103, ClaimFormatTypes.Narrow, false)]
        [Edi("20230101", 10, 103, ClaimFormatTypes.Narrow, false)]
        [Edi("20240101", 10, 103, ClaimFormatTypes.Narrow, false)]
        [Edi("20250101", 10, 103, ClaimFormatTypes.Narrow, false)]
        public string DoctorLicenseNumber { get; set; }
    }
}
