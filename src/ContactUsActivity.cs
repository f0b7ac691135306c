/*
 * Shows a static contact page from the ContactUs layout with an Up arrow in the Sherlock action
 * bar; pressing Up finishes the activity and returns to the screen that started it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;

namespace CydaTec
{
	[Activity(Label="聯絡我們", Theme="@style/Theme.Cydatec", Icon="@drawable/icon")]
	public class ContactUsActivity : SherlockActivity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.ContactUs);
			
			// Add "UP" button at the left-top corner of actionbar
			SupportActionBar.SetHomeButtonEnabled (true);
			SupportActionBar.SetDisplayHomeAsUpEnabled (true);
		}

		public override bool OnOptionsItemSelected (Xamarin.ActionbarSherlockBinding.Views.IMenuItem item){

			switch (item.ItemId)
			{
			// Respond to the action bar's Up/Home button
			case Android.Resource.Id.Home:
				// Finishing rather than starting a parent activity leaves the back stack as it
				// was.
				this.Finish();
				return true;			
			}

			return base.OnOptionsItemSelected (item);
		}

	}
}
