/*
 * Gives the serial number screen a single pager page with a fixed title. The page inflates the
 * input form and passes its submit click, with the inflated view and the hosting activity, to
 * SerialNoActivity.checkSerialNo.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace CydaTec.Adapters
{
    /// <summary>
    /// The page of SerialNoFragment: serial and check code fields and a button that checks them
    /// with the server (SerialNoActivity.checkSerialNo).
    /// </summary>
    public class SerialNoAdapter : FragmentPagerAdapter
    {
        public SerialNoAdapter(FragmentManager fm)
            : base(fm)
        {
        }

        public override int Count
        {
            get { return 1; }
        }

        public override Fragment GetItem(int position)
        {
            return new SerialNoCheckFragment();
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String("產品序號");
        }
    }

    public class SerialNoCheckFragment : Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.SerialNoInput, container, false);
            view.FindViewById<Button>(Resource.Id.Button_Submit).Click += delegate
            {
                // The captured view is this page's own layout, so the check reads this page's
                // fields; Activity is read only when the button is pressed.
                SerialNoActivity.checkSerialNo(view, Activity);
            };
            return view;
        }
    }
}
