using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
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
            if (item.ItemId == Resource.Id.action_about)
            {
                StartActivity(typeof(AboutActivity));
                return true;
            }
            if (item.ItemId == Resource.Id.action_logout)
            {
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(this).Edit();
                editor.PutString("UserSessionKey", "");
                editor.PutString("Country", "");
                editor.PutString("CountryCode", "");
                editor.Apply();
                StartActivity(typeof(LoginActivity));
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
