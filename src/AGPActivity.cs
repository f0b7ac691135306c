using Android.App;

using CydaTec.Fragments;

namespace CydaTec
{
    /// <summary>
    /// AGP figures for the first screens (LogonActivity): shows AGPFragment.
    /// </summary>
    [Activity(Label = "AGP", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class AGPActivity : FragmentHostActivity
    {
        protected override Android.Support.V4.App.Fragment CreateFragment()
        {
            return new AGPFragment();
        }
    }
}
