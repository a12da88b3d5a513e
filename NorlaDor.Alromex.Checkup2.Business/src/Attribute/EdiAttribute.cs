using NorlaDor.Alromex.Checkup2.Common;
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Attribute
{
    /// <summary>
    /// EDI 청구 필드 명세서를 통해 ClaimModel 객체의 프로퍼티에 필수로 정의해야하는 값들
    /// 길이 속성 정의
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class EdiAttribute : System.Attribute
    {
        /// <summary>
        /// 명세서 버전
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// 길이(숫자 또는 N/A, 변경가능)
        /// </summary>
        public double Length { get; private set; }

        /// <summary>
        /// 명세서에 표기된 필드 번호(변경불가능)
        /// </summary>
        public int ItemNumber { get; private set; }

        /// <summary>
        /// 포맷 유형
        /// </summary>
        public ClaimFormatTypes ClaimFormatType { get; private set; }

        /// <summary>
        /// 소수점 여부
        /// </summary>
        public bool IsIncludePoint { get; private set; }

        /// <summary>
        /// Positional arguments follow the claim field spec order: version, length, item number,
        /// then optional format and decimal flag.
        /// </summary>
        public EdiAttribute(string version, double length, int itemNumber, Common.ClaimFormatTypes claimFormatType = ClaimFormatTypes.None, bool isIncludePoint = false)
        {
            Version = version;
            Length = length;
            ItemNumber = itemNumber;
            ClaimFormatType = claimFormatType;
            IsIncludePoint = isIncludePoint;
        }

        /// <summary>
        /// Convenience overload for fields that need only the decimal-point flag; format defaults
        /// to None.
        /// </summary>
        public EdiAttribute(string version, double length, int itemNumber, bool isIncludePoint) : this(version, length, itemNumber, ClaimFormatTypes.None, isIncludePoint)
        {
        }

        /// <summary>
        /// Convenience overload for fields that need only a format; the decimal-point flag defaults
        /// to false.
        /// </summary>
        public EdiAttribute(string version, double length, int itemNumber, Common.ClaimFormatTypes claimFormatType) : this(version, length, itemNumber, claimFormatType, false)
        {
        }
    }
}
