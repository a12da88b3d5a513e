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
    }
}
