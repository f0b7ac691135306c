/*
 * Shows a tabbed pager whose pages come from an AGPAdapter built with the stored session key. If
 * that adapter reports no pages, a different layout with its "down" panel showing is returned
 * instead. Every time, the fragment adds the same search menu to the action bar.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;

using DK.Ostebaronen.Droid.ViewPagerIndicator;
using UrlImageViewHelper;

using CydaTec.Adapters;

namespace CydaTec.Fragments
{
    public class AGPFragment : global::Android.Support.V4.App.Fragment
    {
        private global::Android.Support.V4.View.ViewPager m_ViewPager;
        private TabPageIndicator m_PageIndicator;
        private global::Android.Support.V4.App.FragmentPagerAdapter m_Adapter;

        public AGPFragment()
        {
            // RetainInstance keeps this instance and its fields alive when the hosting activity is
            // recreated.
            base.RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.products, null);
            m_ViewPager = view.FindViewById<global::Android.Support.V4.View.ViewPager>(Resource.Id.viewpager);
            // Keeps up to four pages on each side of the current one alive off screen instead of
            // recreating them.
            m_ViewPager.OffscreenPageLimit = 4;
            m_PageIndicator = view.FindViewById<TabPageIndicator>(Resource.Id.indicator);

            var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            // Null when no session key has been stored; the adapter receives the value as is.
            var key = prefs.GetString("UserSessionKey", null);
            m_Adapter = new AGPAdapter(base.ChildFragmentManager, key);
            m_ViewPager.Adapter = m_Adapter;

            // Bound after the adapter is assigned, so the indicator can read the pager's pages.
            m_PageIndicator.SetViewPager(m_ViewPager);
            m_PageIndicator.CurrentItem = 0;

            // With zero pages, the pager view built above is discarded, and courselistpage is
            // shown with fragment_down visible and fragment_up gone.
            if (m_Adapter.Count.Equals(0))
            {
                view = inflater.Inflate(Resource.Layout.courselistpage, null);
                view.FindViewById<LinearLayout>(Resource.Id.fragment_down).Visibility = ViewStates.Visible;
                view.FindViewById<LinearLayout>(Resource.Id.fragment_up).Visibility = ViewStates.Gone;
                return view;
            }
            return view;
        }

        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.creation_search_save, menu);
        }
    }
}
