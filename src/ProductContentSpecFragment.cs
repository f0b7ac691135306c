/*
 * Shows a product's specification list in a fragment of ProductContentActivity. OnCreate keeps the
 * host activity, OnCreateView inflates the layout into viewContent, and OnActivityCreated, which
 * runs after both, shows a progress bar and starts a background task. That task waits one second,
 * then fetches the spec JSON for the device locale's country and the ProductHashedId extra. It
 * then posts two UI-thread actions: the first fills the list and the second hides the progress
 * bar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading.Tasks;
using System.Threading;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using Android.Support.V4.App;

using Android.Content;
using Android.Preferences;

using Android.Graphics;

namespace CydaTec
{
	public class ProductContentSpecFragment : Android.Support.V4.App.Fragment
	{
		private ProductContentActivity myActivity;
		private string currency;
		private int amount;

		private EditText buyAmount;
		private Button searchButton;
		private Spinner currencySpinner;
		private List<ProductContentSpecItem> ProductContentSpecList;

		private ListView listView;
		View viewContent;

		public override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// The cast throws if the fragment is attached to any other activity type.
			myActivity = (ProductContentActivity)Activity;

		}

		public override void OnActivityCreated (Android.OS.Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			// viewContent is set by OnCreateView, which runs before this method.
			ProgressBar pgbLoad = viewContent.FindViewById<ProgressBar> (Resource.Id.ProgressBar_Load);
			pgbLoad.Visibility = ViewStates.Visible;

			System.Threading.Tasks.Task.Factory.StartNew (() =>
			{  
				// The one-second wait and the fetch run off the UI thread; the list is filled
				// inside RunOnUiThread. The activity kept in OnCreate stays usable after a detach.
				Thread.Sleep(1000); 				
				
				String countryCode = Java.Util.Locale.Default.Country;
				// Without the extra, the fallback text itself is sent as the product id.
				String ProdID = myActivity.Intent.GetStringExtra ("ProductHashedId") ?? "Data not available";		
				
				String jsonProductContent = Data.getProductContentSpec (countryCode, ProdID);

				myActivity.RunOnUiThread (() =>
				{
				              
					// Deserialize can return null for an empty answer, and the check below treats
					// that like an empty list.
					ProductContentSpecList = new List<ProductContentSpecItem>();
					
					try {
						ProductContentSpecList = JsonConvert.DeserializeObject<List<ProductContentSpecItem>> (jsonProductContent);
					} catch (Exception) {
					}
					
					listView = this.myActivity.FindViewById<ListView> (Resource.Id.ListView_ProductContentSpec);
					// With no specs the adapter is left unset, so the list stays as it was.
					if (ProductContentSpecList != null && ProductContentSpecList.Count () > 0) {
						listView.Adapter = new ProductContentSpecAdapter (myActivity, ProductContentSpecList);
					}


				});
				
				// Posted after the list action, so the list is filled before the progress bar
				// hides.
				myActivity.RunOnUiThread (() =>
				{
					pgbLoad.Visibility = ViewStates.Gone;
				});
				
				
			});    

		}
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle bundle)
		{
			
			viewContent = inflater.Inflate (Resource.Layout.ProductContentSpec, container, false);
		
			return viewContent;
		
		}

		private void OnClickSearch (object sender, EventArgs eventArgs)
		{

			try {
				if (amount > 0) {
					currency = this.currencySpinner.SelectedItem.ToString ();
					SearchOffers ();
					this.buyAmount.Text = null;
					
				} else {
					Toast.MakeText (Activity, "Amount must be a number larger than 0", ToastLength.Short).Show ();
				}
			} catch (Exception ex) {
				Console.WriteLine ("ProductContentSpecFragment.OnClickSearch: {0} Exception caught.", ex.InnerException);
			}
		}

		private void SearchOffers ()
		{
		}

	}
	
}
