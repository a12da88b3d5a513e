//------------------------------------------------------------------------------
// Images of the program, in the form the resource designer writes. The pictures themselves are not in the
// repository: each one is a blank (transparent) placeholder of the size the screens show it at.
//------------------------------------------------------------------------------

using System.Drawing;

namespace NorlaDor.Alromex.Checkup2.App.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        #region Status icons

        public static Bitmap ic_status_complete_active => Placeholder(12, 12);

        public static Bitmap ic_status_completed => Placeholder(12, 12);

        public static Bitmap ic_status_completed_dark => Placeholder(12, 12);

        public static Bitmap ic_status_input => Placeholder(12, 12);

        public static Bitmap ic_status_input_active => Placeholder(12, 12);

        public static Bitmap ic_status_input_dark => Placeholder(12, 12);

        public static Bitmap ic_status_none => Placeholder(12, 12);

        public static Bitmap ic_status_none_active => Placeholder(12, 12);

        public static Bitmap ic_status_none_dark => Placeholder(12, 12);

        #endregion

        #region Pictures

        /// <summary>
        /// Shown while no examinee is open.
        /// </summary>
        public static Bitmap img_default => Placeholder(300, 200);

        public static Bitmap loading_dark => Placeholder(64, 64);

        public static Bitmap loading_light => Placeholder(64, 64);

        #endregion

        /// <summary>
        /// A new transparent bitmap each call, as the designer's properties hand out a new copy.
        /// </summary>
        private static Bitmap Placeholder(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
