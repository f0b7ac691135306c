using System;
using System.Collections.Generic;

using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

namespace CydaTec.Adapters
{
    /// <summary>
    /// Pages of AGPFragment, one per AGP period of the account, titled by the period. Data.AGP
    /// answers ["0","",json] with json a list of AGPItem; a failed call or no period gives Count 0.
    /// </summary>
    public class AGPAdapter : FragmentPagerAdapter
    {
        private List<AGPItem> periods = new List<AGPItem>();

        public AGPAdapter(FragmentManager fm, string sessionKey)
            : base(fm)
        {
            string[] result = Data.AGP(sessionKey);
            try
            {
                if (result[0] == "0")
                {
                    periods = JsonConvert.DeserializeObject<List<AGPItem>>(result[2]) ?? periods;
                }
            }
            catch (Exception)
            {
                // Unreadable answer: no pages.
            }
        }

        public override int Count
        {
            get { return periods.Count; }
        }

        public override Fragment GetItem(int position)
        {
            return new AGPPageFragment(periods[position]);
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(periods[position].period);
        }
    }

    /// <summary>
    /// AGP figures of one period (all strings as the server sends them).
    /// </summary>
    public class AGPItem
    {
        public string period { get; set; }
        public string target { get; set; }
        public string result { get; set; }
        public string hitRate { get; set; }
    }

    public class AGPPageFragment : Fragment
    {
        private AGPItem item;

        public AGPPageFragment(AGPItem item)
        {
            this.item = item;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.AGP, container, false);
            view.FindViewById<TextView>(Resource.Id.textViewTargetValue).Text = item.target;
            view.FindViewById<TextView>(Resource.Id.textViewResultValue).Text = item.result;
            view.FindViewById<TextView>(Resource.Id.textViewTargetHitRateValue).Text = item.hitRate;
            return view;
        }
    }
}
