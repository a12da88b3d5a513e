/*
 * Maps claim-set types and checkup result categories onto the SAM file data type and detail type
 * enums. The two Type-based methods compare with exact Type equality, so a subclass of a listed
 * claim set falls through to None. GetSamFileDataDetailType turns a result category into a detail
 * type, and GetSamContentsDataTypeUsingSamFileDataDetailTypes folds a detail type into the coarser
 * data type, so the two can be chained from a category to a data type. The class holds no state.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    using System;

    using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet;
    using NorlaDor.Alromex.Checkup2.Common;

    public static class ClaimFileDataUtil
    {
        /// <summary>
        /// The Medicaid flag only changes the answer for CancerClaimSet; both general sets give
        /// GeneralAll whatever it is. The Medicaid branch must stay ahead of the plain cancer
        /// branch, or a Medicaid cancer set would be caught first and come back as Cancer.
        /// </summary>
        public static SamFileDataTypes GetSamContentsDataType(Type type, bool isMedicaid)
        {

            if (type == typeof (GeneralClaimSet) || type == typeof(GeneralSecondOnlyClaimSet))
            {
                return SamFileDataTypes.GeneralAll;
            }
            else if (isMedicaid && type == typeof(CancerClaimSet))
            {
                return SamFileDataTypes.Medicaid;
            }
            else if (type == typeof(CancerClaimSet))
            {
                return SamFileDataTypes.Cancer;
            }
            else
            {
                return SamFileDataTypes.None;
            }
        }

        /// <summary>
        /// Unlike the data-type mapping, this keeps the general set and the general-second-only set
        /// apart and takes no Medicaid flag, so a cancer set always gives Cancer here.
        /// </summary>
        public static SamFileDataDetailTypes GetSamContentsDataDetailType(Type type)
        {

            if (type == typeof (GeneralClaimSet))
            {
                return SamFileDataDetailTypes.General;
            }
            else if (type == typeof(GeneralSecondOnlyClaimSet))
            {
                return SamFileDataDetailTypes.GeneralSecondOnly;
            }
            else if (type == typeof(CancerClaimSet))
            {
                return SamFileDataDetailTypes.Cancer;
            }
            else
            {
                return SamFileDataDetailTypes.None;
            }
        }

        /// <summary>
        /// This mapping never yields Medicaid, so a cancer detail type gives Cancer even where
        /// GetSamContentsDataType with the Medicaid flag set would give Medicaid for the same claim
        /// set.
        /// </summary>
        public static SamFileDataTypes GetSamContentsDataTypeUsingSamFileDataDetailTypes(SamFileDataDetailTypes samFileDataDetailType)
        {
            switch (samFileDataDetailType)
            {
                case SamFileDataDetailTypes.General:
                case SamFileDataDetailTypes.GeneralSecondOnly:
                    return SamFileDataTypes.GeneralAll;         // 일반 All and 이차 검진
                case SamFileDataDetailTypes.Cancer:
                    return SamFileDataTypes.Cancer;             // 암
                default:
                    return SamFileDataTypes.None;               // 미선택
            }
        }

        /// <summary>
        /// Only None maps to None; any category without a case, including members added to the enum
        /// later, throws instead of returning None, so each new category needs a case here. The
        /// Medicaid general first result lands on General, the same as the regular one.
        /// </summary>
        public static SamFileDataDetailTypes GetSamFileDataDetailType(CheckupResultCategoryDetailTypes categoryDetailType)
        {
            switch (categoryDetailType)
            {
                case CheckupResultCategoryDetailTypes.None:
                    return SamFileDataDetailTypes.None;
                case CheckupResultCategoryDetailTypes.GeneralFirstResult:
                case CheckupResultCategoryDetailTypes.MedicaidGeneralFirstResult:
                case CheckupResultCategoryDetailTypes.LifeStyleEvaluation:
                    return SamFileDataDetailTypes.General;
                case CheckupResultCategoryDetailTypes.StomachCancer:
                case CheckupResultCategoryDetailTypes.ColorectalCancer:
                case CheckupResultCategoryDetailTypes.LiverCancer:
                case CheckupResultCategoryDetailTypes.BreastCancer:
                case CheckupResultCategoryDetailTypes.LiverCancerNationalGeneral:
                case CheckupResultCategoryDetailTypes.LiverCancerGeneralTwoYear:
                case CheckupResultCategoryDetailTypes.CervicalCancer:
                    return SamFileDataDetailTypes.Cancer;
                default:
                    throw new ArgumentOutOfRangeException(nameof(categoryDetailType), categoryDetailType, null);
            }
        }
    }
}
