/*
 * Tags a property with one SyntheticResultType value, fixed at construction. By the AttributeUsage
 * default, the attribute is allowed only once per property and never on fields.
 */
using NorlaDor.Alromex.Checkup2.Common;
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Attribute
{
    /// <summary>
    /// 종합소견 엑셀-model 매핑을 위한 attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SyntheticResultTypeAttribute : System.Attribute
    {
        public SyntheticResultType SyntheticResultType { get; }

        public SyntheticResultTypeAttribute(SyntheticResultType syntheticResultType)
        {
            SyntheticResultType = syntheticResultType;
        }
    }
}
