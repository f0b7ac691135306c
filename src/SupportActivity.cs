using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

using CydaTec.Fragments;

namespace CydaTec
{
    /// <summary>
    /// Support requests for the first screens (LogonActivity): shows SupportFragment; Up closes it.
    /// </summary>
    [Activity(Label = "技術支援", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class SupportActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_host);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, new SupportFragment()).Commit();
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
