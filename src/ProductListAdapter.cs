/*
 * Binds ProductListItem objects to rows of the ProductListItem layout, showing each product name
 * and an image loaded by URL with SetUrlDrawable. GetView rewrites each image URL to request the
 * 300 size before loading it, and stores the rewritten URL back on the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.OS;

using Xamarin.ActionbarSherlockBinding;
using Xamarin.ActionbarSherlockBinding.App;

using UrlImageViewHelper;

namespace CydaTec
{
	internal class ProductListAdapter: BaseAdapter<ProductListItem>  
	{
		List<ProductListItem> items;
		Activity context;
	
		public ProductListAdapter (Activity context, List<ProductListItem> items) 
		{
			try{
				this.context = context;
				this.items = items;	
			}catch(Exception){
			}
		}
		public override long GetItemId (int position)
		{
			return position;
		}
		public override ProductListItem this [int position]
		{
			get { return items[position]; }
		}
		public override int Count {
			get { return items.Count; }
		}
		public override View GetView (int position, View convertView, ViewGroup parent)	
		{
			ProductListItem item = items[position];
			View view = convertView;
			if (view == null) {
				view = context.LayoutInflater.Inflate (Resource.Layout.ProductListItem, null);
			}
						
			view.FindViewById<TextView>(Resource.Id.ProductListItem_productName).Text = item.ProductName;
			
			// The rewrite keeps the text up to and including the last underscore, inserts 300,
			// then appends everything from the last dot on, so "p/a_100.jpg" becomes
			// "p/a_300.jpg". Because the result is written back to item.Image, later calls for the
			// same row produce the same string. With no underscore the prefix is empty, so "a.jpg"
			// becomes "300.jpg".
			if(item.Image!=null){
				item.Image = item.Image.Substring( 0, item.Image.LastIndexOf("_")+1) + 300 + item.Image.Substring( item.Image.LastIndexOf(".") ,item.Image.Length-item.Image.LastIndexOf(".")) ;// from 100 to x, here 300
			}
			
			view.FindViewById<ImageView>(Resource.Id.ProductListItem_image).SetUrlDrawable(item.Image) ;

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
