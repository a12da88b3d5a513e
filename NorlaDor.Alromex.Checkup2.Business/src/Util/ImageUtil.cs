using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// Image helpers for the consent samples.
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// Makes one image of the pages chosen in the dialog, for a consent sample: one chosen page is used
        /// as it is; several are stacked top to bottom, in the order chosen, on a white page as wide as the
        /// widest, and written as PNG to the temp folder. Null when a page could not be read.
        /// </summary>
        public static string MakeOneImage(OpenFileDialog openFileDialog)
        {
            var files = openFileDialog.FileNames;
            if (files.Length == 1)
            {
                return files[0];
            }

            Image[] images = null;
            try
            {
                images = files.Select(Image.FromFile).ToArray();
                if (images.Length == 0)
                {
                    return null;
                }

                var fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                using (var page = new Bitmap(images.Max(x => x.Width), images.Sum(x => x.Height)))
                using (var graphics = Graphics.FromImage(page))
                {
                    graphics.Clear(Color.White);
                    var top = 0;
                    foreach (var image in images)
                    {
                        graphics.DrawImage(image, 0, top, image.Width, image.Height);
                        top += image.Height;
                    }

                    page.Save(fileName, ImageFormat.Png);
                }

                return fileName;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return null;
            }
            finally
            {
                foreach (var image in images ?? new Image[0])
                {
                    image.Dispose();
                }
            }
        }
    }
}
