/*
 * Launcher screen: on a first start it puts a LoginFragment in content_frame of fragment_host. It
 * handles only the about menu item itself and passes every other item to the base class.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

using CydaTec.Fragments;

namespace CydaTec
{
    /// <summary>
    /// The launcher: shows the sign-in screen (LoginFragment) in content_frame.
    /// </summary>
    [Activity(Label = "CydaTec", MainLauncher = true, Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class MainActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.fragment_host);

            // When a saved bundle exists, the fragment manager restores the existing login
            // fragment, so no new one is added.
            if (bundle == null)
            {
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, new LoginFragment()).Commit();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_about)
            {
                StartActivity(typeof(AboutActivity));
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
