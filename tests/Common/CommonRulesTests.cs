/*
 * Checks that CryptUtil round-trips text and rejects text it did not encrypt. Also checks
 * EnumUtil's lookup and maximum rules.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Common
{
    public class CommonRulesTests
    {
        [Fact]
        public void CryptUtil_DecryptsWhatItEncrypted()
        {
            // Korean and ASCII are mixed, so the round trip covers multi-byte text.
            var encrypted = CryptUtil.EncryptString("홍길동 password");

            Assert.NotEqual("홍길동 password", encrypted);
            Assert.Equal("홍길동 password", CryptUtil.DecryptString(encrypted));
        }

        [Fact]
        public void CryptUtil_AnswersNullForTextItDidNotEncrypt()
        {
            // Valid Base64 that EncryptString did not produce decrypts to null rather than
            // throwing.
            Assert.Null(CryptUtil.DecryptString("bm90IGVuY3J5cHRlZA=="));
        }

        [Fact]
        public void EnumUtil_FindsByDescriptionNameOrNumber()
        {
            // "X" is not a member name, so this lookup succeeds through a description.
            Assert.Equal(CheckupContentTypes.Medicaid, EnumUtil<CheckupContentTypes>.GetEnum("X"));
            // Lower-case "doubt" still finds Doubt, so names match without regard to case.
            Assert.Equal(ReferenceResultTypes.Doubt, EnumUtil<ReferenceResultTypes>.GetEnum("doubt"));
            Assert.Equal(ReferenceResultTypes.Doubt, EnumUtil<ReferenceResultTypes>.GetEnum(((int)ReferenceResultTypes.Doubt).ToString()));
            // Text that matches no description, name or number throws ArgumentException.
            Assert.Throws<ArgumentException>(() => EnumUtil<ReferenceResultTypes>.GetEnum("NoSuchMember"));
        }

        [Fact]
        public void EnumUtil_GetMaxTakesTheHighestValue()
        {
            Assert.Equal(ReferenceResultTypes.Disease, EnumUtil<ReferenceResultTypes>.GetMax(ReferenceResultTypes.Normal, ReferenceResultTypes.Disease, ReferenceResultTypes.Boundary));
            // With no arguments, GetMax returns None.
            Assert.Equal(ReferenceResultTypes.None, EnumUtil<ReferenceResultTypes>.GetMax());
        }
    }
}
