/*
 * Converts an FOption between its database form, whose columns carry a Setup prefix, and the
 * business form with short names. The two methods copy the same four fields in opposite
 * directions, so a round trip keeps all four values.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class FOptionFactory
    {
        public static FOption GetBizModel(Database.Model.FOption fOption)
        {
            // Null in gives null out, in both directions.
            if (fOption == null)
            {
                return null;
            }

            return new FOption
            {
                Room = fOption.SetupRoom,
                User = fOption.SetupUser,
                Sect = fOption.SetupSect,
                Value = fOption.SetupValue,
            };
        }

        public static Database.Model.FOption GetDataModel(FOption fOption)
        {
            if (fOption == null)
            {
                return null;
            }

            return new Database.Model.FOption
            {
                SetupRoom = fOption.Room,
                SetupUser = fOption.User,
                SetupSect = fOption.Sect,
                SetupValue = fOption.Value,
            };
        }
    }
}
