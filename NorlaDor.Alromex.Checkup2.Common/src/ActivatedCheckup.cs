/*
 * Holds one on/off flag for each checkup program: the general first-stage exam, mental health,
 * lifestyle, and six cancer screenings. Colorectal cancer has two flags, one for the stool test
 * and one for colonoscopy.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ActivatedCheckup
  {
    public bool GeneralFirst { get; set; } // 검진기본(1차)
    public bool MentalCheckup { get; set; } // 정신건강
    public bool LifeStyle { get; set; } // 생활습관
    public bool StomachCancer { get; set; } // 위암
    public bool OccultBlood { get; set; } // 대장암(분변)
    public bool Colonoscopy { get; set; } // 대장암(내시경)
    public bool LiverCancer { get; set; } // 간암
    public bool BreastCancer { get; set; } // 유방암
    public bool CervicalCancer { get; set; } // 자궁경부암
  }
}
