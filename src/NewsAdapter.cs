/*
 * Supplies news rows to a list view, filling a reused or freshly inflated cell with each item's
 * title and date exactly as stored, with row ids equal to positions.
 */
namespace CydaTec
{
    using System.Collections.Generic;
    using System.Net;
    using Android.App;
    using Android.Graphics;
    using Android.Views;
    using Android.Widget;
    using UrlImageViewHelper;

    class NewsAdapter : BaseAdapter<NewsItem>
    {
        /// <summary>
        /// Held by reference; NewsActivity's click handler indexes the same list by row position.
        /// </summary>
        private List<NewsItem> items;
        private Activity context;

        public NewsAdapter(Activity context, List<NewsItem> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Positions double as ids, so an id identifies a row only until the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override NewsItem this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The date string is shown unformatted, unlike the course list, and both fields are
        /// overwritten so a recycled row shows nothing of its previous item.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            var view = convertView;
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.NewsForSingleCell, null);
            view.FindViewById<TextView>(Resource.Id.itemTitle).Text = item.title;
            view.FindViewById<TextView>(Resource.Id.itemDate).Text = item.date;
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
