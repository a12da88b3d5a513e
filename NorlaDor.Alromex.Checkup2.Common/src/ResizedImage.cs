/*
 * Pairs a Bitmap with a Point. The class is not disposable, so whoever holds it must dispose the
 * bitmap.
 */
using System.Drawing;

namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ResizedImage
  {
    public Bitmap Bitmap { get; set; }
    public Point Point { get; set; }
  }
}
