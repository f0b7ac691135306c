// Stand-in for the Xamarin libraries the app links: Android Support v4 (support fragments, FragmentActivity,
// FragmentPagerAdapter, ViewPager, DrawerLayout, ActionBarDrawerToggle, NotificationCompat), ActionBarSherlock
// (SherlockActivity and its face of the action bar and menus), ViewPagerIndicator (TabPageIndicator),
// UrlImageViewHelper, ZXing.Net.Mobile's scanner (decodes the image the device was given with ZXing.Net),
// and the camera bits of Android.Hardware.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager support;
        public FragmentManager SupportFragmentManager => support ?? (support = Manage(new FragmentManager()));
    }

    public class Fragment : FragmentCore
    {
        public FragmentActivity Activity => (FragmentActivity)host;
        public FragmentManager ChildFragmentManager => (FragmentManager)Child(() => new FragmentManager());
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        internal override void DoActivityResult(int requestCode, Result result, Intent data) => OnActivityResult(requestCode, (int)result, data);
    }

    public class FragmentManager : FragmentManagerCore
    {
        public FragmentTransaction BeginTransaction() => new FragmentTransaction { fm = this };
        public Fragment FindFragmentById(int id) => (Fragment)ById(id);
        public Fragment FindFragmentByTag(string tag) => (Fragment)ByTag(tag);
        public bool ExecutePendingTransactions() => Exec();
    }

    public class FragmentTransaction : FragmentTransactionCore
    {
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { DoAdd(containerViewId, fragment, tag, null); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { DoReplace(containerViewId, fragment, tag); return this; }
        internal void AddTo(ViewGroup container, Fragment fragment, string tag) => DoAdd(container.Id, fragment, tag, container);
    }

    /// <summary>Pages are fragments added to the pager through the given manager.</summary>
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager fm;
        FragmentTransaction current;

        public FragmentPagerAdapter(FragmentManager fm) { this.fm = fm; }

        public abstract Fragment GetItem(int position);
        public virtual long GetItemId(int position) => position;

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var name = "android:switcher:" + container.Id + ":" + GetItemId(position);
            var f = fm.FindFragmentByTag(name);
            // A fragment found under the tag is returned untouched in this stub, whereas the
            // support library's adapter attaches it again through the pending transaction.
            if (f != null) return f;
            f = GetItem(position);
            (current = current ?? fm.BeginTransaction()).AddTo(container, f, name);
            return f;
        }

        public override void FinishUpdate(ViewGroup container)
        {
            if (current == null) return;
            current.Commit();
            current = null;
            fm.ExecutePendingTransactions();
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object obj) => ((Fragment)obj).View == view;
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly Android.App.Activity activity;
        readonly DrawerLayout drawer;

        /// <summary>
        /// The drawer image and both content description resources are ignored in this stub; the
        /// support library's toggle uses them for the home indicator's image and its accessibility
        /// descriptions.
        /// </summary>
        public ActionBarDrawerToggle(Android.App.Activity activity, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.activity = activity;
            drawer = drawerLayout;
        }

        public void SyncState() => activity.bar.Indicator = drawer.IsDrawerOpen(Android.Support.V4.View.GravityCompat.Start) ? "drawer open" : "drawer";
        public void OnConfigurationChanged(Configuration newConfig) => SyncState();

        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item == null || item.ItemId != Android.Resource.Id.Home) return false;
            if (drawer.IsDrawerVisible(Android.Support.V4.View.GravityCompat.Start)) drawer.CloseDrawer(Android.Support.V4.View.GravityCompat.Start);
            else drawer.OpenDrawer(Android.Support.V4.View.GravityCompat.Start);
            return true;
        }

        public virtual void OnDrawerOpened(Android.Views.View drawerView) => SyncState();
        public virtual void OnDrawerClosed(Android.Views.View drawerView) => SyncState();
        /// <summary>
        /// Sliding does nothing in this stub, while the support library's toggle moves its
        /// indicator image along with the slide offset.
        /// </summary>
        public virtual void OnDrawerSlide(Android.Views.View drawerView, float slideOffset) { }
        public virtual void OnDrawerStateChanged(int newState) { }
    }

    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            string title, text;
            int max, progress;

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { this.title = title; return this; }
            public Builder SetContentText(string text) { this.text = text; return this; }
            /// <summary>
            /// The icon is dropped in this stub; the support library's builder puts it on the built
            /// notification as its small icon.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetProgress(int max, int progress, bool indeterminate) { this.max = max; this.progress = progress; return this; }
            public Notification Build() => new Notification { text = title + " - " + text + (max > 0 ? " (" + progress + "/" + max + ")" : "") };
        }
    }
}

namespace Android.Support.V4.View
{
    public static class GravityCompat
    {
        public const int Start = 8388611, End = 8388613;
    }

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object obj);
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        /// <summary>
        /// Gives null in this stub; the library's base method throws UnsupportedOperationException
        /// when a subclass doesn't override it.
        /// </summary>
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => null;
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
    }

    /// <summary>Shows the current page; pages within the offscreen limit are made ahead.</summary>
    public class ViewPager : ViewGroup
    {
        readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();
        PagerAdapter adapter;
        int current;
        bool posted;
        float downX;

        public ViewPager(Context context) : base(context) { }

        public int OffscreenPageLimit { get; set; } = 1;
        public int CurrentItem { get => current; set => SetCurrentItem(value, true); }

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                pages.Clear();
                current = 0;
                if (value == null) return;
                RequestPopulate();
            }
        }

        /// <summary>
        /// smoothScroll is ignored in this stub: the page changes at the next populate with no
        /// animation, unlike the library's ViewPager, which scrolls to it.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0) return;
            current = Math.Max(0, Math.Min(item, adapter.Count - 1));
            RequestPopulate();
        }

        internal void RequestPopulate()
        {
            if (posted) return;
            posted = true;
            Host.Loop.Post(Populate);
        }

        void Populate()
        {
            posted = false;
            if (adapter == null) return;
            adapter.StartUpdate(this);
            for (int p = Math.Max(0, current - OffscreenPageLimit); p <= Math.Min(adapter.Count - 1, current + OffscreenPageLimit); p++)
                if (!pages.ContainsKey(p)) pages[p] = adapter.InstantiateItem(this, p);
            adapter.FinishUpdate(this);
        }

        internal override IEnumerable<Android.Views.View> Shown() =>
            pages.TryGetValue(current, out var page) ? children.Where(c => adapter.IsViewFromObject(c, page)).Take(1) : Enumerable.Empty<Android.Views.View>();

        internal bool Touch(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down) downX = e.GetX();
            if (e.Action == MotionEventActions.Up && Math.Abs(e.GetX() - downX) > 100) SetCurrentItem(current + (e.GetX() < downX ? 1 : -1), true);
            return adapter != null;
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public interface IDrawerListener
        {
            void OnDrawerClosed(Android.Views.View drawerView);
            void OnDrawerOpened(Android.Views.View drawerView);
            void OnDrawerSlide(Android.Views.View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }

        IDrawerListener listener;
        internal Android.Views.View open;

        public DrawerLayout(Context context) : base(context) { }

        public void SetDrawerListener(IDrawerListener l) => listener = l;
        /// <summary>
        /// Does nothing in this stub; the support library's layout draws the given drawable as the
        /// shadow beside the drawer with that gravity.
        /// </summary>
        public void SetDrawerShadow(int resId, int gravity) { }
        public bool IsDrawerOpen(Android.Views.View drawer) => drawer != null && open == drawer;
        public bool IsDrawerOpen(int gravity) => IsDrawerOpen(Drawer(gravity));
        /// <summary>
        /// Same as open in this stub, which has no sliding; in the support library a drawer also
        /// counts as visible while it is partly on screen during a slide.
        /// </summary>
        public bool IsDrawerVisible(int gravity) => IsDrawerOpen(gravity);
        public void OpenDrawer(int gravity) => OpenDrawer(Drawer(gravity) ?? throw new Java.Lang.IllegalArgumentException("No drawer view found with gravity " + gravity));
        public void CloseDrawer(int gravity) { var d = Drawer(gravity); if (d != null) CloseDrawer(d); }
        public void CloseDrawers() { if (open != null) CloseDrawer(open); }

        public void OpenDrawer(Android.Views.View drawer)
        {
            Check(drawer);
            if (open == drawer) return;
            CloseDrawers();
            open = drawer;
            Notify(drawer, true);
        }

        public void CloseDrawer(Android.Views.View drawer)
        {
            Check(drawer);
            if (open != drawer) return;
            open = null;
            Notify(drawer, false);
        }

        void Check(Android.Views.View v)
        {
            if (v?.gravity == null || !children.Contains(v)) throw new Java.Lang.IllegalArgumentException("View " + v + " is not a sliding drawer");
        }

        // Listeners hear of it when the slide has ended, as after the animation on a device.
        void Notify(Android.Views.View drawer, bool opened) => Host.Loop.Post(() =>
        {
            listener?.OnDrawerStateChanged(2);
            listener?.OnDrawerSlide(drawer, opened ? 1 : 0);
            if (opened) listener?.OnDrawerOpened(drawer); else listener?.OnDrawerClosed(drawer);
            listener?.OnDrawerStateChanged(0);
        });

        Android.Views.View Drawer(int gravity)
        {
            var end = gravity == (int)GravityFlags.Right || gravity == Android.Support.V4.View.GravityCompat.End;
            return children.FirstOrDefault(c => c.gravity != null && (c.gravity.Contains("right") || c.gravity.Contains("end")) == end && (end || c.gravity.Contains("left") || c.gravity.Contains("start")));
        }

        internal override IEnumerable<Android.Views.View> Shown() => children.Where(c => c.gravity == null || c == open);
        internal override string Line() => open != null ? Kind + Ref + " (drawer open)" : base.Line();
    }
}

namespace Xamarin.ActionbarSherlockBinding.App
{
    public class SherlockActivity : Android.App.Activity
    {
        ActionBar supportBar;
        public ActionBar SupportActionBar => supportBar ?? (supportBar = new ActionBar(bar));
        public Views.MenuInflater SupportMenuInflater { get; } = new Views.MenuInflater();
        public override bool OnCreateOptionsMenu(IMenu menu) => OnCreateOptionsMenu((Views.IMenu)menu);
        public override bool OnPrepareOptionsMenu(IMenu menu) => OnPrepareOptionsMenu((Views.IMenu)menu);
        public override bool OnOptionsItemSelected(IMenuItem item) => OnOptionsItemSelected((Views.IMenuItem)item);
        public virtual bool OnCreateOptionsMenu(Views.IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(Views.IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(Views.IMenuItem item) => false;
    }

    /// <summary>Sherlock's face of the activity's one action bar.</summary>
    public class ActionBar : Java.Lang.Object
    {
        internal readonly Bar bar;
        internal ActionBar(Bar bar) { this.bar = bar; }

        public string Title { get => bar.Title ?? bar.owner.Title; set => bar.Title = value; }
        public string Subtitle { get => bar.Subtitle; set => bar.Subtitle = value; }
        public int NavigationMode { get => bar.Mode; set => bar.Mode = value; }
        public int TabCount => bar.Tabs.Count;
        public Tab SelectedTab => bar.Selected?.Sherlock;

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => bar.HomeUp = showHomeAsUp;
        public void SetHomeButtonEnabled(bool enabled) => bar.HomeEnabled = enabled;
        public Tab NewTab() => new TabState().Sherlock;
        public void AddTab(Tab tab) => bar.Add(tab.state);
        public void SelectTab(Tab tab) => bar.Select(tab?.state);
        public Tab GetTabAt(int index) => bar.Tabs[index].Sherlock;

        public interface ITabListener
        {
            void OnTabReselected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
            void OnTabSelected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
            void OnTabUnselected(Tab tab, Android.Support.V4.App.FragmentTransaction ft);
        }

        public class Tab : Java.Lang.Object
        {
            internal readonly TabState state;
            ITabListener listener;

            internal Tab(TabState state) { this.state = state; }

            public int Position => state.Index;
            public Tab SetText(string text) { state.Text = text; return this; }
            public Tab SetTabListener(ITabListener l) { listener = l; return this; }

            internal void Fire(int kind, Android.Support.V4.App.FragmentTransaction ft)
            {
                if (kind == 0) listener?.OnTabSelected(this, ft);
                else if (kind == 1) listener?.OnTabUnselected(this, ft);
                else listener?.OnTabReselected(this, ft);
            }
        }
    }
}

namespace Xamarin.ActionbarSherlockBinding.Views
{
    public interface IMenu
    {
        int Size();
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater() { }
        public void Inflate(int menuRes, IMenu menu) => Res.InflateMenu(menuRes, (MenuImpl)menu);
    }
}

namespace DK.Ostebaronen.Droid.ViewPagerIndicator
{
    /// <summary>A row of tabs titled by the pager adapter's page titles; choosing one shows that page.</summary>
    public class TabPageIndicator : ViewGroup
    {
        Android.Support.V4.View.ViewPager pager;

        public TabPageIndicator(Context context) : base(context) { }

        public void SetViewPager(Android.Support.V4.View.ViewPager view)
        {
            if (view.Adapter == null) throw new Java.Lang.IllegalStateException("ViewPager does not have adapter instance.");
            pager = view;
        }

        public int CurrentItem
        {
            get => pager?.CurrentItem ?? 0;
            set
            {
                if (pager == null) throw new Java.Lang.IllegalStateException("ViewPager has not been bound.");
                pager.CurrentItem = value;
            }
        }


        internal int Count => pager?.Adapter?.Count ?? 0;

        internal override string Line() => Kind + Ref + ": " + string.Join(" | ", Enumerable.Range(0, Count).Select(i => pager.Adapter.GetPageTitle(i) + (i == pager.CurrentItem ? " *" : "")));
    }
}

namespace UrlImageViewHelper
{
    public static class UrlImageViewHelperExtensions
    {
        // The image view shows the address it was given (nothing is downloaded).
        public static void SetUrlDrawable(this ImageView imageView, string url) => imageView.shows = url == null ? null : "url " + url;
    }
}

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        /// <summary>
        /// The context is ignored in this stub, and Scan reads neither UseCustomOverlay nor
        /// CustomOverlay, while ZXing.Net.Mobile shows that overlay over the camera preview.
        /// </summary>
        public MobileBarcodeScanner(Context context) { }

        public bool UseCustomOverlay { get; set; }
        public Android.Views.View CustomOverlay { get; set; }
        public bool IsTorchOn { get; private set; }

        /// <summary>
        /// Only flips the flag in this stub; the real scanner switches the camera's torch on or
        /// off.
        /// </summary>
        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        /// <summary>Decodes the picture the device was given with `scan FILE`; none given is a cancelled scan.</summary>
        public Task<ZXing.Result> Scan()
        {
            var file = Host.ScanFile;
            Host.ScanFile = null;
            return Task.Run(() =>
            {
                ZXing.Result r = null;
                if (file != null)
                    using (var bmp = new System.Drawing.Bitmap(file)) r = new ZXing.BarcodeReader().Decode(bmp);
                Host.Event("scanner: " + (file == null ? "cancelled" : r == null ? "no barcode found" : "read " + r.Text));
                return r;
            });
        }
    }
}

namespace Android.Hardware
{
    public sealed class Camera : Java.Lang.Object
    {
        public interface IAutoFocusCallback
        {
            void OnAutoFocus(bool success, Camera camera);
        }

        public interface IShutterCallback
        {
        }
    }
}
