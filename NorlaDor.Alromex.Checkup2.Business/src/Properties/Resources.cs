using System.Drawing;
using System.IO;
using System.Reflection;

namespace NorlaDor.Alromex.Checkup2.Business.Properties
{
    /// <summary>
    /// Resources embedded in the assembly: the code table (CodeLibrary.json) and the breast
    /// diagram of the breast-cancer record sheet (BreastCancerReference.png, a blank placeholder).
    /// </summary>
    internal static class Resources
    {
        #region 리소스

        /// <summary>
        /// JSON array of Model.Code: one root entry per Codes group, named as TypeValue.CodeNames
        /// says, and one entry per enum value under it, named as the program writes it back
        /// (the numeric value, or the Description of the member).
        /// </summary>
        internal static string CodeLibrary
        {
            get
            {
                using (var reader = new StreamReader(GetStream("CodeLibrary.json")))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// A new copy of the breast diagram on every call, so each sheet draws on its own image.
        /// </summary>
        internal static Bitmap BreastCancerReference
        {
            get
            {
                using (var stream = GetStream("BreastCancerReference.png"))
                using (var image = new Bitmap(stream))
                {
                    return new Bitmap(image);
                }
            }
        }

        #endregion

        private static Stream GetStream(string name)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream($"NorlaDor.Alromex.Checkup2.Business.Properties.{name}");
        }
    }
}
