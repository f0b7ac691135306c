/*
 * Shows product categories in a tabbed pager on a ProgressFragment, holding the progress display
 * for four seconds before showing content. OnCreateView only inflates and keeps the products
 * layout. OnActivityCreated gives that layout to the base class as its content and builds the
 * pager from the productTypes array. ObtainData then hides the content and posts a delayed
 * callback that shows it again. OnDestroyView removes that callback if it is still pending.
 */
using System;
using System.Threading.Tasks;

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
    public class ProductFragment : ProgressFragment
    {
        private View m_ContentView;
        private global::Android.Support.V4.View.ViewPager m_ViewPager;
        private TabPageIndicator m_PageIndicator;
        private global::Android.Support.V4.App.FragmentPagerAdapter m_Adapter;
        /// <summary>
        /// Created with the thread that constructs the fragment, so posted callbacks run on that
        /// thread's looper.
        /// </summary>
        private Handler m_Handler = new Handler();
        public ProductFragment()
        {
            base.RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.products, null);
            m_ContentView = view;
           // Returns the base class's own view, not the inflated products layout, which is
           // attached later through ContentView.
           return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Has to be set before the lookups below, which search inside ContentView for the
            // pager and indicator.
            ContentView = m_ContentView;
            SetEmptyText(Resource.String.no_new_product);

            // The pager setup runs on the UI thread, before the delay posted below.
            Activity.RunOnUiThread(() =>
            {
                m_ViewPager = ContentView.FindViewById<global::Android.Support.V4.View.ViewPager>(Resource.Id.viewpager);
                m_ViewPager.OffscreenPageLimit = 4;
                m_PageIndicator = ContentView.FindViewById<TabPageIndicator>(Resource.Id.indicator);

                // Each string in productTypes becomes one page, passed to the adapter along with
                // the child fragment manager.
                var types = base.Resources.GetStringArray(Resource.Array.productTypes);
                m_Adapter = new CydaTec.Adapters.ProductAdapter(base.ChildFragmentManager, types);
                m_ViewPager.Adapter = m_Adapter;

                m_PageIndicator.SetViewPager(m_ViewPager);
                m_PageIndicator.CurrentItem = 0;
            });
            ObtainData();
        }

        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            var key = prefs.GetString("UserSessionKey", null);

            if (key != null && key != "")
            {
                inflater.Inflate(Resource.Menu.creation_search_save, menu);
            }
            else
            {
                inflater.Inflate(Resource.Menu.creation_nosearch_save, menu);
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Removes the pending show callback so that it does not run after the view is gone.
            m_Handler.RemoveCallbacks(ShowContentRunnable);
        }

        private void ObtainData()
        {
            ContentShown = false;

            // 4000 ms: the progress display stays up for four seconds, whether or not the pages
            // have loaded.
            m_Handler.PostDelayed(ShowContentRunnable, 4000);
        }

        private void ShowContentRunnable()
        {
            // Undoes the hidden state set in ObtainData once the delay has passed.
            ContentShown = true;
        }
    }
}
