// Stand-in for Android.Graphics (Bitmap, BitmapFactory) and Android.Graphics.Drawables: real image files are
// decoded, scaled and cropped with System.Drawing.
using System.IO;
using SD = System.Drawing;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal readonly SD.Bitmap image;
        internal Bitmap(SD.Bitmap image) { this.image = image; }

        public int Width => image.Width;
        public int Height => image.Height;
        public override void Dispose() => image.Dispose();

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            if (x < 0) throw new Java.Lang.IllegalArgumentException("x must be >= 0");
            if (y < 0) throw new Java.Lang.IllegalArgumentException("y must be >= 0");
            if (width <= 0) throw new Java.Lang.IllegalArgumentException("width must be > 0");
            if (height <= 0) throw new Java.Lang.IllegalArgumentException("height must be > 0");
            if (x + width > source.Width) throw new Java.Lang.IllegalArgumentException("x + width must be <= bitmap.width()");
            if (y + height > source.Height) throw new Java.Lang.IllegalArgumentException("y + height must be <= bitmap.height()");
            return new Bitmap(source.image.Clone(new SD.Rectangle(x, y, width, height), source.image.PixelFormat));
        }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!File.Exists(pathName)) return Decode(null, opts);
            using (var s = File.OpenRead(pathName)) return Decode(s, opts);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeByteArray(data, offset, length, null);
        /// <summary>
        /// An offset or length outside the array makes MemoryStream throw an ArgumentException
        /// here, before any decoding, where Android's decodeByteArray throws
        /// ArrayIndexOutOfBoundsException.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts) => Decode(new MemoryStream(data, offset, length), opts);

        // The sample size is rounded down to a power of two, as Android's decoder does.
        static Bitmap Decode(Stream s, Options o)
        {
            SD.Image img = null;
            try { if (s != null) img = SD.Image.FromStream(s); }
            catch (System.ArgumentException) { }
            if (img == null)
            {
                if (o != null) o.OutWidth = o.OutHeight = -1;
                return null;
            }
            using (img)
            {
                int n = 1;
                while (o != null && n * 2 <= o.InSampleSize) n *= 2;
                int w = System.Math.Max(1, img.Width / n), h = System.Math.Max(1, img.Height / n);
                if (o != null) { o.OutWidth = w; o.OutHeight = h; }
                return o != null && o.InJustDecodeBounds ? null : new Bitmap(new SD.Bitmap(img, w, h));
            }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }
}
