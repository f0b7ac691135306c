/*
 * Supplies course rows to a list view: it keeps the activity and list it was given, reports the
 * list's size and positions, and in GetView fills a reused or newly inflated cell with a course's
 * title, date, level, points and a picture that UrlImageViewHelper loads from the item's image
 * URL. The list is held by reference, so later changes to it appear only after the adapter is told
 * the data changed.
 */
namespace CydaTec
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Android.App;
    using Android.Graphics;
    using Android.Views;
    using Android.Widget;
    using UrlImageViewHelper;

    class CourseListAdapter : BaseAdapter<CourseItem>
    {
        private List<CourseItem> items;
        private Activity context;

        public CourseListAdapter(Activity context, List<CourseItem> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Ids are just positions, so a row's id shifts whenever items are inserted or removed
        /// before it.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override CourseItem this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Android passes a recycled row in convertView when one is free; every field is
        /// overwritten below, so nothing from the row's previous course stays visible.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            var view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.CourseListForSingleCell, null);
            // Only the &amp; entity is decoded; any other HTML entity in the title is shown as
            // written.
            view.FindViewById<TextView>(Resource.Id.itemCourseTitle).Text = item.title.Replace("&amp;","&");
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read, and a null string gives DateTime.MinValue; in the format string
            // each '/' is replaced by the culture's date separator.
            view.FindViewById<TextView>(Resource.Id.itemCourseDate).Text = Convert.ToDateTime(item.effectivedate).ToString("yyyy/MM/dd");
            view.FindViewById<TextView>(Resource.Id.itemCountry).Text = item.level;
            view.FindViewById<TextView>(Resource.Id.itemScore).Text = item.point;
            view.FindViewById<ImageView>(Resource.Id.itemCourseImage).SetUrlDrawable(item.image);
            return view;
        }

        private Bitmap GetImageBitmapFromUrl(string url)
        {
            Bitmap imageBitmap = null;

            using (WebClient webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }
    }
}
