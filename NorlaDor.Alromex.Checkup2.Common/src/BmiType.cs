namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0, the default when no BMI class has been computed.
    /// </summary>
    public enum BmiType
    {
        None,
        // 저체중
        LowWeight,
        // 정상
        Normal,
        // 과체중
        OverWeight,
        // 비만
        Obesity,

        // Names the reference checks use. B1 is the class left out of the obesity judgement.
        Underweight = LowWeight,
        Thin = LowWeight,
        저체중 = LowWeight,
        B1 = LowWeight,
        정상 = Normal,
        Overweight = OverWeight,
        과체중 = OverWeight,
        Obese = Obesity,
        Fat = Obesity,
        비만 = Obesity,
    }
}
