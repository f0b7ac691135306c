/*
 * Base for screens that host one fragment. A subclass supplies the fragment through
 * CreateFragment, which OnCreate calls and places in content_frame of fragment_host. The options
 * handler finishes the screen on Up, opens the About screen, or on logout blanks the stored
 * session key and country values in the default shared preferences before starting the login
 * screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.App;
using Android.Views;

namespace CydaTec
{
    /// <summary>
    /// A screen of the first screens (LogonActivity) that shows one fragment in content_frame: Up closes it,
    /// about starts AboutActivity, logout clears the session and shows LoginActivity.
    /// </summary>
    public abstract class FragmentHostActivity : FragmentActivity
    {
        protected abstract Android.Support.V4.App.Fragment CreateFragment();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_host);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // A fragment is made only on a first start; on recreation the fragment manager
            // restores the earlier one, which a fresh fragment would otherwise replace.
            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, CreateFragment()).Commit();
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
                // The keys are set to empty strings rather than removed, so readers that default
                // on a missing key, such as CourseFragment, get "". This screen is not finished,
                // so Back from the login screen returns here.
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
