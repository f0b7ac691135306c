/*
 * Binds ProductLineItem objects to rows of the ProductItem layout, showing each line's name and an
 * image loaded by URL through SetUrlDrawable. Before loading, the image URL is rewritten to
 * request a larger file, and recycled row views are refilled rather than inflated again.
 */
using System;
using System.Collections.Generic;

using Android.Net;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.OS;

using System.Net;
using Xamarin.ActionbarSherlockBinding;
using Xamarin.ActionbarSherlockBinding.App;

using Android.Util;

using UrlImageViewHelper;

namespace CydaTec
{
	internal class ProductAdapter: BaseAdapter<ProductLineItem>  
	{
		List<ProductLineItem> items;
		Activity context;
	
		public ProductAdapter (Activity context, List<ProductLineItem> items) 
		{
			this.context = context;
			this.items = items;			
		}
		public override long GetItemId (int position)
		{
			return position;
		}
		public override ProductLineItem this [int position]
		{
			get { return items[position]; }
		}
		public override int Count {
			get { return items.Count; }
		}
		public override View GetView (int position, View convertView, ViewGroup parent)	
		{
			ProductLineItem item = items[position];
			View view = convertView;
			// A null convertView means there is no row to reuse, so a fresh one is inflated
			// without a parent.
			if (view == null) {
				view = context.LayoutInflater.Inflate (Resource.Layout.ProductItem, null);
			}
						
			view.FindViewById<TextView>(Resource.Id.ProductItem_productLineName).Text = item.ProductLineName;
			
			// Rewrites a 100 suffix to 300 for .png and .jpg only, so ".../line_100.png" becomes
			// ".../line_300.png", while a URL with another extension or size passes unchanged.
			view.FindViewById<ImageView>(Resource.Id.productLineIcon).SetUrlDrawable(item.ProductLineImg.Replace( "100.png", "300.png" ).Replace( "100.jpg", "300.jpg" ) ) ;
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
