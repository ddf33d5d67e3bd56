/*
 * Scales a size by one factor so it fits inside the given maximum width and height.
 */
using System;
using System.Drawing;

namespace ValdaNor.Forms
{
    public static class ImageHandling
    {
        public static Size ResizeKeepAspect(Size src, int maxWidth, int maxHeight)
        {
            // Smaller ratio wins, e.g. 400x200 into 100x100 gives scale 0.25, result 100x50.
            decimal scale = Math.Min(maxWidth / (decimal)src.Width, maxHeight / (decimal)src.Height);
            return new Size((int)Math.Round(src.Width * scale), (int)Math.Round(src.Height * scale));
        }
    }
}
