namespace CydaTec
{
    using System;
    using Android.Graphics;

    public static class BitmapHelpers
    {
        /// <summary>
        /// Decodes the picture file scaled down by the largest whole factor that keeps it at least
        /// width x height.
        /// </summary>
        public static Bitmap LoadAndResizeBitmap(string fileName, int width, int height)
        {
            BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(fileName, options);

            options.InSampleSize = Math.Max(1, Math.Min(options.OutWidth / width, options.OutHeight / height));
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(fileName, options);
        }
    }
}
