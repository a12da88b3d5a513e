/*
 * Tests the shared helpers in GlobalUtil, the In extension and EnumUtil with fixed inputs whose
 * results are traced below.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Common
{
    public class CommonHelperTests
    {
        [Fact]
        public void GetLatestVersion_PicksTheNewestVersionNotAfterTheYear()
        {
            // The list is not sorted, so the pick must compare values rather than take the last
            // one.
            var versions = new[] { 2019, 2024, 2021 };

            // 2024 lies after 2023, so the newest allowed version is 2021.
            Assert.Equal(2021, GlobalUtil.GetLatestVersion(versions, 2023));
            Assert.Equal(2024, GlobalUtil.GetLatestVersion(versions, 2024));
            // Nothing is at or before 2018, and a null list also yields 0.
            Assert.Equal(0, GlobalUtil.GetLatestVersion(versions, 2018));
            Assert.Equal(0, GlobalUtil.GetLatestVersion(null, 2024));
        }

        [Fact]
        public void GetAge_GoesUpOnTheBirthday()
        {
            var birthday = new DateTime(1980, 5, 20);

            // One day short of the birthday the age is still 43, and on the day itself it becomes
            // 44.
            Assert.Equal(43, GlobalUtil.GetAgeOnly(birthday, new DateTime(2024, 5, 19)));
            Assert.Equal(44, GlobalUtil.GetAgeOnly(birthday, new DateTime(2024, 5, 20)));

            // Two months and five days past the 44th birthday, the age is split into years, months
            // and days.
            var age = GlobalUtil.GetAge(birthday, new DateTime(2024, 7, 25));
            Assert.Equal((44, 2, 5), (age.Years, age.Months, age.Days));
        }

        [Fact]
        public void In_MatchesEnumsStringsAndObjectArraysByValue()
        {
            // SentEmail is matched against SendEmail, so the comparison goes by the members'
            // values, not their names.
            Assert.True(CheckupStatusTypes.SentEmail.In(CheckupStatusTypes.PrintComplete, CheckupStatusTypes.SendEmail));
            Assert.False(CheckupStatusTypes.Input.In(CheckupStatusTypes.PrintComplete, CheckupStatusTypes.SendEmail));
            Assert.True("71".In("6", "71"));
            // Strings match whole, so "7" is not found inside "71".
            Assert.False("7".In("6", "71"));
            Assert.True(ObjectHelper.In("13", new object[] { "07", "13" }));
            // A null receiver gives false rather than throwing.
            Assert.False(((string)null).In("13"));
        }

        [Fact]
        public void EnumAlias_ResolvesToItsMemberByName()
        {
            // Each alias name resolves to the member it stands for.
            Assert.Equal(PreInspectionResultType.Fail, EnumUtil<PreInspectionResultType>.GetEnum("Insufficient"));
            Assert.Equal(ReferenceResultTypes.Disease, EnumUtil<ReferenceResultTypes>.GetEnum("UnknownType"));
            Assert.Equal(ClaimFormatTypes.None, EnumUtil<ClaimFormatTypes>.GetEnum("StringBased"));
        }

        [Fact]
        public void GetYearMonthDate_WritesTheDateInKoreanAndBlankForNoDate()
        {
            // The digit-only and the dashed form give the same Korean text, and an empty input
            // gives an empty string.
            Assert.Equal("2024년 03월 05일", "20240305".GetYearMonthDate());
            Assert.Equal("2024년 03월 05일", GlobalUtil.GetYearMonthDate("2024-03-05"));
            Assert.Equal(string.Empty, GlobalUtil.GetYearMonthDate(""));
        }
    }
}
