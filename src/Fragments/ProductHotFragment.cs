/*
 * Shows a grid of products loaded synchronously while the view is created. loadHotProductData asks
 * Data.getProductList for the device locale's country with an empty second argument and
 * deserializes the JSON into ProductListList. When the list has items, the grid gets an adapter
 * and a click handler that opens ProductContentActivity for the tapped product.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Android.Support.V4.App;
using Android.Support.V4.View;

using DK.Ostebaronen.Droid.ViewPagerIndicator;

using Newtonsoft.Json;

namespace CydaTec.Fragments
{
    public class ProductHotFragment : Android.Support.V4.App.Fragment
    {
        private List<ProductListItem> ProductListList;
		public ProductHotFragment()
        {
            RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
        
           var view = inflater.Inflate (Resource.Layout.ProductFragment, null);
			var gridView = view.FindViewById<GridView> (Resource.Id.gridView);
			loadHotProductData();
			// If loading or parsing failed, the list is null and the grid stays empty with no
			// click handler.
			if (ProductListList != null && ProductListList.Count > 0) {
				gridView.Adapter = new ProductListAdapter (Activity, ProductListList);
				gridView.ItemClick += GridOnItemClick;
			}

            return view;
        }

		void GridOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
		{
			Intent intent = new Intent(Activity, typeof(ProductContentActivity));
			// The click position indexes the same list given to the adapter, so the extras match
			// the tapped cell.
			intent.PutExtra("ProductName", ProductListList[itemClickEventArgs.Position].ProductName);
            intent.PutExtra("ProductHashedId", ProductListList[itemClickEventArgs.Position].ProductHashedId);
			intent.PutExtra("WebPath", ProductListList[itemClickEventArgs.Position].webpath);
			StartActivity(intent);
		}
		public void loadHotProductData(){

			string country = Java.Util.Locale.Default.Country;
			string result = Data.getProductList (country, "");
			try{
				// Parse errors are swallowed and leave ProductListList unchanged.
				ProductListList = JsonConvert.DeserializeObject<List<ProductListItem>>(result);
			}catch(Exception){
			}
		}

    }

}
