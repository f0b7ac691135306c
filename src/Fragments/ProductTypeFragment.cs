/*
 * Shows a grid of product lines fetched synchronously for the device locale's country through
 * Data.getProductLine and deserialized from JSON. When the list has items, it is bound to a
 * ProductAdapter, and tapping a cell opens ProductListActivity with that line's level ids and
 * name. If the JSON cannot be parsed, MainActivity is started instead.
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


using Newtonsoft.Json;

namespace CydaTec.Fragments
{
    public class ProductTypeFragment : Android.Support.V4.App.Fragment
    {
        private List<ProductLineItem> ProductLineList;
		public ProductTypeFragment()
        {
            RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate (Resource.Layout.ProductFragment, null);
            var gridView = view.FindViewById<GridView> (Resource.Id.gridView);
			loadProductData();
			// A null or empty list leaves the grid without an adapter or click handler.
			if (ProductLineList != null && ProductLineList.Count > 0) {
                gridView.Adapter = new ProductAdapter(Activity, ProductLineList);
                gridView.ItemClick += GridOnItemClick;
			}
			return view;
        }

		void GridOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
		{
			Intent intent = new Intent(Activity, typeof(ProductListActivity));
			intent.PutExtra("ProductLevel1Id", ProductLineList[itemClickEventArgs.Position].ProductLevel1Id);
			intent.PutExtra("ProductLevel2Id", ProductLineList[itemClickEventArgs.Position].ProductLevel2Id);
			intent.PutExtra("ProductLineName", ProductLineList[itemClickEventArgs.Position].ProductLineName);
			StartActivity(intent);
		}
		public void loadProductData(){

			string country = Java.Util.Locale.Default.Country;
			string result = Data.getProductLine (country);
			try{
				// A result that cannot be deserialized starts MainActivity, and the list stays
				// unset.
				ProductLineList = JsonConvert.DeserializeObject<List<ProductLineItem>>(result);
			}catch(Exception ex){
				Activity.StartActivity (typeof (MainActivity));
			}
		}

    }

}
