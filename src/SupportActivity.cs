using Android.App;

using CydaTec.Fragments;

namespace CydaTec
{
    /// <summary>
    /// Support requests for the first screens (LogonActivity): shows SupportFragment.
    /// </summary>
    [Activity(Label = "技術支援", Icon = "@drawable/icon", Theme = "@style/Theme.Cydatec")]
    public class SupportActivity : FragmentHostActivity
    {
        protected override Android.Support.V4.App.Fragment CreateFragment()
        {
            return new SupportFragment();
        }
    }
}
