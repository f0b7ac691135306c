/*
 * Fills the About layout with the app_name string and the version name of this app's own installed
 * package, as the package manager reports it.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace CydaTec
{
    /// <summary>
    /// Shows the app's name and its version (the package's version name).
    /// </summary>
    [Activity(Label = "關於", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class AboutActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.About);

            FindViewById<TextView>(Resource.Id.textViewName).Text = Resources.GetString(Resource.String.app_name);
            // Flag 0 asks for no extra package details; only VersionName is read.
            FindViewById<TextView>(Resource.Id.textViewAboutCurrentVersionValue).Text = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
        }
    }
}
