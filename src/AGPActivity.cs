using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

using CydaTec.Fragments;

namespace CydaTec
{
    /// <summary>
    /// AGP figures for the first screens (LogonActivity): shows AGPFragment; Up closes it.
    /// </summary>
    [Activity(Label = "AGP", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class AGPActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_host);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, new AGPFragment()).Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
