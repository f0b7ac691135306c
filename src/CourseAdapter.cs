/*
 * Binds a list of CourseItem objects to rows of the CourseListItem layout for a ListView. Each row
 * shows the course's title and upload date, plus an image that UrlImageViewHelper's SetUrlDrawable
 * loads from its URL. Row ids are simply positions, and recycled row views are refilled rather
 * than inflated again.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

using Android.Util;

using Android.Views;
using Android.Widget;
using Android.OS;

using System.Net;

using Xamarin.ActionbarSherlockBinding;
using Android.Text;

using UrlImageViewHelper;

namespace CydaTec
{
	public class CourseAdapter : BaseAdapter<CourseItem>
	{		
		List<CourseItem> items;
		Activity context;
		
		public CourseAdapter (Activity context, List<CourseItem> items) : base ()
		{
			this.context = context;
			this.items = items;			
		}
		
		public override long GetItemId (int position)
		{
			// The id is the position, so it changes whenever the list order changes.
			return position;
		}
		public override CourseItem this [int position]
		{
			get { return items[position]; }
			
		}
		public override int Count {
			get { return items.Count; }
		}
		public override View GetView (int position, View convertView, ViewGroup parent)	
		{
			CourseItem item = items[position];
			// convertView is a recycled row; every field is set below, so no value from the course
			// it showed before remains.
			View view = convertView;
			if (view == null) {
				view = context.LayoutInflater.Inflate (Resource.Layout.CourseListItem, null);
			}
						
			view.FindViewById<TextView>(Resource.Id.CourseListItem_courseTitle).Text = item.title;
			view.FindViewById<TextView>(Resource.Id.CourseListItem_uploadDate).Text = item.uploaded;
			view.FindViewById<ImageView>(Resource.Id.CourseListItem_imgView).SetUrlDrawable( item.image ) ;
			
			return view;
		}
		
		private Bitmap GetImageBitmapFromUrl(string url)
		{
			Bitmap imageBitmap = null;
			
			using (var webClient = new WebClient())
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
