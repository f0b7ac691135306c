// Stand-in for Android.App: activities and their life cycle, options menus, the action bar (shared with
// Sherlock's face of it), framework fragments and their managers, dialogs and notifications. The fragment
// machinery (Android.Runtime.FragmentCore...) serves both framework and support fragments.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }

    public enum ActionBarNavigationMode { Tabs = 2 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        internal readonly Bar bar;
        internal readonly DecorView decor;
        internal readonly List<FragmentManagerCore> managers = new List<FragmentManagerCore>();
        internal View focus;
        internal MenuImpl menu;
        internal bool finishing, menuPosted;
        internal int state, requestCode = -1;
        internal object resultTarget;
        ActionBar actionBar;
        FragmentManager fragmentManager;

        public Activity()
        {
            bar = new Bar(this);
            decor = new DecorView(this);
        }

        public Intent Intent { get; set; }
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public MenuInflater MenuInflater { get; } = new MenuInflater();
        public ActionBar ActionBar => actionBar ?? (actionBar = new ActionBar(bar));
        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = Manage(new FragmentManager()));

        public string Title => GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? Host.App.GetName().Name;

        public View CurrentFocus => focus != null && focus.Root == decor ? focus : View.Tree(decor).FirstOrDefault(v => v.focusable);

        internal T Manage<T>(T m) where T : FragmentManagerCore
        {
            m.host = this;
            m.state = Math.Min(state, 1);
            managers.Add(m);
            return m;
        }

        public void SetContentView(int layoutResID) => SetContentView(Res.Inflate(this, layoutResID));

        public void SetContentView(View view)
        {
            decor.RemoveAllViews();
            decor.AddView(view);
        }

        public View FindViewById(int id) => decor.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void RunOnUiThread(Action action)
        {
            if (Host.Loop.OnUi) action(); else Host.Loop.Post(action);
        }

        public void Finish()
        {
            if (finishing) return;
            finishing = true;
            Host.Loop.Post(() => Host.Finish(this));
        }

        public void InvalidateOptionsMenu()
        {
            if (menuPosted) return;
            menuPosted = true;
            Host.Loop.Post(() => { menuPosted = false; if (!finishing) BuildMenu(); });
        }

        internal void BuildMenu()
        {
            var m = new MenuImpl();
            bool show = OnCreateOptionsMenu(m);
            foreach (var fm in managers) show |= fm.CreateMenu(m, MenuInflater);
            bool prepared = OnPrepareOptionsMenu(m);
            foreach (var fm in managers) prepared |= fm.PrepareMenu(m);
            menu = show && prepared ? m : null;
        }

        internal bool SelectMenuItem(IMenuItem item) => OnOptionsItemSelected(item) || managers.Any(fm => fm.SelectMenuItem(item));

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back) return false;
            e.StartTracking();
            return true;
        }

        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back || !e.IsTracking) return false;
            OnBackPressed();
            return true;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// Only a touch that no view pager takes reaches OnTouchEvent, and in this stub no other
        /// view gets touches; Android passes each touch down the whole view tree before the
        /// activity sees it.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        // A visible view pager takes a horizontal swipe before the activity sees it.
        public virtual bool DispatchTouchEvent(MotionEvent e) =>
            View.Tree(decor).OfType<Android.Support.V4.View.ViewPager>().FirstOrDefault()?.Touch(e) == true || OnTouchEvent(e);

        internal void DoCreate()
        {
            state = 1;
            // OnCreate always gets null in this stub, so every bundle == null branch runs; Android
            // passes the saved state bundle when it recreates an activity.
            OnCreate(null);
            foreach (var m in managers.ToList()) m.SetState(2);
            state = 2;
            OnStart();
            OnPostCreate(null);
            DoResume();
            InvalidateOptionsMenu();
        }

        internal void DoResume()
        {
            OnResume();
            state = 3;
            foreach (var m in managers.ToList()) m.SetState(3);
            OnPostResume();
        }

        internal void DoPause()
        {
            if (state < 3) return;
            foreach (var m in managers.ToList()) m.SetState(2);
            OnPause();
            state = 2;
        }

        internal void DoStop()
        {
            if (state < 2) return;
            OnStop();
            state = 1;
        }

        internal void DoRestart()
        {
            if (state == 1)
            {
                OnRestart();
                OnStart();
                state = 2;
            }
            if (state == 2) DoResume();
        }

        internal void DoDestroy()
        {
            foreach (var m in managers.ToList()) m.SetState(0);
            OnDestroy();
            state = 0;
        }

        internal void DoNewIntent(Intent intent) { DoPause(); OnNewIntent(intent); DoResume(); }
    }

    /// <summary>The window's root view.</summary>
    internal sealed class DecorView : FrameLayout
    {
        internal readonly IBinder token = new Android.OS.Binder();
        internal DecorView(Context context) : base(context) { Id = Android.Resource.Id.Content; }
        internal override string Line() => null;
    }

    /// <summary>The state of an activity's action bar; ActionBar and Sherlock's ActionBar both show it.</summary>
    internal sealed class Bar
    {
        internal readonly Activity owner;
        internal readonly List<TabState> Tabs = new List<TabState>();
        internal string Title, Subtitle, Indicator;
        internal bool HomeUp, HomeEnabled;
        internal int Mode;
        internal TabState Selected;

        internal Bar(Activity owner) { this.owner = owner; }

        internal void Add(TabState t)
        {
            t.bar = this;
            Tabs.Add(t);
            if (Tabs.Count == 1) Select(t);
        }

        internal void Select(TabState t)
        {
            // Outside tabs mode this stub drops the selection, while Android keeps the tab's
            // position and selects that tab once tabs mode is set.
            if (Mode != (int)ActionBarNavigationMode.Tabs) return;
            var ft = owner.FragmentManager.BeginTransaction();
            var sft = (owner as Android.Support.V4.App.FragmentActivity)?.SupportFragmentManager.BeginTransaction();
            // Selecting the tab that is already selected fires kind 2, which Tab.Fire ignores, so
            // this stub has no TabReselected event; Android raises TabReselected.
            if (Selected == t) t?.Fire(2, ft, sft);
            else
            {
                Selected?.Fire(1, ft, sft);
                Selected = t;
                t?.Fire(0, ft, sft);
            }
            if (!ft.IsEmpty) ft.Commit();
            if (sft != null && !sft.IsEmpty) sft.Commit();
        }
    }

    internal sealed class TabState
    {
        internal Bar bar;
        internal string Text;
        internal int Icon;
        internal ActionBar.Tab native;
        internal Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab sherlock;

        internal int Index => bar?.Tabs.IndexOf(this) ?? -1;
        internal ActionBar.Tab Native => native ?? (native = new ActionBar.Tab(this));
        internal Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab Sherlock => sherlock ?? (sherlock = new Xamarin.ActionbarSherlockBinding.App.ActionBar.Tab(this));

        internal void Fire(int kind, FragmentTransaction ft, Android.Support.V4.App.FragmentTransaction sft)
        {
            native?.Fire(kind, ft);
            sherlock?.Fire(kind, sft);
        }

        internal string Line() => (Text != "" && Text != null ? Text : "@drawable/" + Res.Name(Icon)) + (bar.Selected == this ? " *" : "");
    }

    public class ActionBar : Java.Lang.Object
    {
        internal readonly Bar bar;
        internal ActionBar(Bar bar) { this.bar = bar; }

        public string Title { get => bar.Title ?? bar.owner.Title; set => bar.Title = value; }
        public ActionBarNavigationMode NavigationMode { get => (ActionBarNavigationMode)bar.Mode; set => bar.Mode = (int)value; }
        public int TabCount => bar.Tabs.Count;
        public Tab SelectedTab => bar.Selected?.Native;
        public int SelectedNavigationIndex => bar.Selected?.Index ?? -1;

        /// <summary>
        /// Does nothing in this stub; Android sets the action bar icon.
        /// </summary>
        public void SetIcon(int resId) { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => bar.HomeUp = showHomeAsUp;
        public void SetHomeButtonEnabled(bool enabled) => bar.HomeEnabled = enabled;
        public Tab NewTab() => new TabState().Native;
        public void AddTab(Tab tab) => bar.Add(tab.state);
        public void SelectTab(Tab tab) => bar.Select(tab?.state);
        public Tab GetTabAt(int index) => bar.Tabs[index].Native;

        public class TabEventArgs : EventArgs
        {
            public TabEventArgs(FragmentTransaction ft) { FragmentTransaction = ft; }
            public FragmentTransaction FragmentTransaction { get; }
        }

        public class Tab : Java.Lang.Object
        {
            internal readonly TabState state;

            internal Tab(TabState state) { this.state = state; }

            public int Position => state.Index;
            public Tab SetText(string text) { state.Text = text; return this; }
            public Tab SetIcon(int resId) { state.Icon = resId; return this; }

            public event EventHandler<TabEventArgs> TabSelected, TabUnselected;

            internal void Fire(int kind, FragmentTransaction ft)
            {
                var e = new TabEventArgs(ft);
                if (kind == 0) TabSelected?.Invoke(this, e);
                else if (kind == 1) TabUnselected?.Invoke(this, e);
            }
        }
    }

    public class Fragment : FragmentCore
    {
        public Activity Activity => host;
        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        internal override void DoActivityResult(int requestCode, Result result, Intent data) => OnActivityResult(requestCode, result, data);
    }

    public class FragmentManager : FragmentManagerCore
    {
        public FragmentTransaction BeginTransaction() => new FragmentTransaction { fm = this };
        public Fragment FindFragmentById(int id) => (Fragment)ById(id);
    }

    public class FragmentTransaction : FragmentTransactionCore
    {
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { DoAdd(containerViewId, fragment, tag, null); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { DoReplace(containerViewId, fragment, tag); return this; }
        public FragmentTransaction Remove(Fragment fragment) { DoRemove(fragment); return this; }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal readonly Activity owner;
        internal bool cancelable = true;
        internal string title;

        public Dialog(Context context) { owner = context as Activity; }

        public bool IsShowing => Host.Dialogs.Contains(this);
        public void Show() { if (!IsShowing) Host.Dialogs.Add(this); }
        public void Dismiss() => Host.Dialogs.Remove(this);
        public void Cancel() => Dismiss();
        /// <summary>
        /// Ignored in this stub; in Android, true makes a touch outside the dialog cancel it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetTitle(string text) => title = text;
        internal virtual string Line() => "dialog: \"" + title + "\"";
    }

    public class AlertDialog : Dialog
    {
        internal string message;
        internal readonly string[] texts = new string[3];
        internal readonly EventHandler<DialogClickEventArgs>[] handlers = new EventHandler<DialogClickEventArgs>[3];

        protected AlertDialog(Context context) : base(context) { }

        public void SetMessage(string text) => message = text;
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) { texts[0] = text; handlers[0] = handler; }
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) { texts[1] = text; handlers[1] = handler; }

        /// <summary>Presses button 0 (positive), 1 (negative) or 2 (neutral).</summary>
        internal bool Press(int which)
        {
            if (texts[which] == null) return false;
            handlers[which]?.Invoke(this, new DialogClickEventArgs());
            Dismiss();
            return true;
        }

        internal override string Line() =>
            "dialog: " + (title != null ? "\"" + title + "\" " : "") + "\"" + message + "\"" + string.Concat(new[] { "positive", "negative", "neutral" }.Select((n, i) => texts[i] == null ? "" : " [" + n + ": " + texts[i] + "]"));

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton2(text, handler); return this; }
            /// <summary>
            /// Create and Show return the same dialog from this builder on every call; Android's
            /// builder makes a new dialog at each Create.
            /// </summary>
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    public class Notification : Java.Lang.Object
    {
        internal string text;
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal NotificationManager() { }
        public void Notify(int id, Notification notification) => Host.Event("notification " + id + ": " + notification.text);
    }
}

namespace Android.Runtime
{
    /// <summary>What framework and support fragments share: state, life cycle calls, menus.</summary>
    public abstract class FragmentCore : Java.Lang.Object
    {
        internal Activity host;
        internal FragmentManagerCore manager, child;
        internal ViewGroup container;
        internal int state, containerId;
        internal string tag;
        bool hasMenu;

        public bool RetainInstance { get; set; }
        public View View { get; internal set; }
        public bool IsAdded => manager != null && host != null;

        public bool HasOptionsMenu
        {
            get => hasMenu;
            set
            {
                if (hasMenu == value) return;
                hasMenu = value;
                if (IsAdded) host.InvalidateOptionsMenu();
            }
        }

        public Resources Resources => host?.Resources ?? throw new Java.Lang.IllegalStateException("Fragment " + GetType().Name + " not attached to Activity");

        public void StartActivity(Intent intent) => Host.StartActivity(host, intent);
        public void StartActivityForResult(Intent intent, int requestCode) => Host.StartActivity(host, intent, requestCode, this);

        public virtual void OnAttach(Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual void OnPrepareOptionsMenu(IMenu menu) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        internal abstract void DoActivityResult(int requestCode, Result result, Intent data);

        internal FragmentManagerCore Child(Func<FragmentManagerCore> make)
        {
            if (child == null)
            {
                child = make();
                child.host = host;
                child.parent = this;
                child.state = state;
            }
            return child;
        }
    }

    /// <summary>A fragment manager: the added fragments, moved with their host's state; transactions run on
    /// the UI thread after the commit.</summary>
    public abstract class FragmentManagerCore : Java.Lang.Object
    {
        internal Activity host;
        internal FragmentCore parent;
        internal int state;
        internal readonly List<FragmentCore> added = new List<FragmentCore>();
        readonly List<FragmentTransactionCore> pending = new List<FragmentTransactionCore>();

        internal FragmentCore ById(int id) => added.LastOrDefault(f => f.containerId == id);
        internal FragmentCore ByTag(string tag) => added.LastOrDefault(f => f.tag != null && f.tag == tag);

        internal void Enqueue(FragmentTransactionCore t)
        {
            pending.Add(t);
            Host.Loop.Post(() => Exec());
        }

        internal bool Exec()
        {
            bool any = false;
            while (pending.Count > 0 && state > 0)
            {
                var t = pending[0];
                pending.RemoveAt(0);
                t.Run();
                any = true;
            }
            return any;
        }

        internal void SetState(int s)
        {
            state = s;
            if (s >= 2) Exec();
            foreach (var f in added.ToList()) Move(f, s);
        }

        internal void Add(FragmentCore f)
        {
            added.Add(f);
            Move(f, state);
            if (f.HasOptionsMenu) host.InvalidateOptionsMenu();
        }

        internal void Remove(FragmentCore f)
        {
            if (!added.Remove(f)) return;
            Move(f, 0);
            f.manager = null;
            if (f.HasOptionsMenu) host.InvalidateOptionsMenu();
        }

        internal void Move(FragmentCore f, int target)
        {
            if (parent != null) target = Math.Min(target, parent.state);
            if (f.state < 1 && target >= 1)
            {
                f.host = host;
                if (f.child != null) f.child.host = host;
                f.OnAttach(host);
                // Fragments always get null saved state here, in OnCreate and OnCreateView alike;
                // Android passes them their saved bundle after a recreation.
                f.OnCreate(null);
                f.state = 1;
            }
            if (f.state < 2 && target >= 2)
            {
                if (f.container == null && f.containerId != 0)
                {
                    f.container = (parent != null ? parent.View : host.decor)?.FindViewById(f.containerId) as ViewGroup;
                    if (f.container == null) throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + f.containerId.ToString("x") + " (" + Res.Name(f.containerId) + ") for fragment " + f.GetType().Name);
                }
                var v = f.OnCreateView(LayoutInflater.From(host), f.container, null);
                f.View = v;
                if (v != null)
                {
                    f.container?.AddView(v);
                    f.OnViewCreated(v, null);
                }
                f.OnActivityCreated(null);
                f.state = 2;
                f.child?.SetState(2);
            }
            if (f.state < 3 && target >= 3)
            {
                f.OnStart();
                f.OnResume();
                f.state = 3;
                f.child?.SetState(3);
            }
            // In this stub pausing also stops the fragment: DoPause moves fragments to state 2, so
            // they get OnPause and OnStop together, while Android stops fragments only when their
            // activity stops.
            if (f.state > 2 && target < 3)
            {
                f.child?.SetState(2);
                f.OnPause();
                f.OnStop();
                f.state = 2;
            }
            if (f.state > 1 && target < 2)
            {
                f.child?.SetState(0);
                f.OnDestroyView();
                f.View?.parent?.RemoveView(f.View);
                f.View = null;
                f.container = null;
                f.state = 1;
            }
            if (f.state > 0 && target < 1)
            {
                f.OnDestroy();
                f.OnDetach();
                f.state = 0;
            }
        }

        IEnumerable<FragmentCore> WithMenus => added.Where(f => f.state > 0);

        internal bool CreateMenu(IMenu m, MenuInflater inflater)
        {
            bool any = false;
            foreach (var f in WithMenus.ToList())
            {
                if (f.HasOptionsMenu) { f.OnCreateOptionsMenu(m, inflater); any = true; }
                if (f.child != null) any |= f.child.CreateMenu(m, inflater);
            }
            return any;
        }

        internal bool PrepareMenu(IMenu m)
        {
            bool any = false;
            foreach (var f in WithMenus.ToList())
            {
                if (f.HasOptionsMenu) { f.OnPrepareOptionsMenu(m); any = true; }
                if (f.child != null) any |= f.child.PrepareMenu(m);
            }
            return any;
        }

        internal bool SelectMenuItem(IMenuItem item) =>
            WithMenus.ToList().Any(f => (f.HasOptionsMenu && f.OnOptionsItemSelected(item)) || (f.child?.SelectMenuItem(item) ?? false));
    }

    public abstract class FragmentTransactionCore : Java.Lang.Object
    {
        internal FragmentManagerCore fm;
        readonly List<Action> ops = new List<Action>();
        bool committed;

        public bool IsEmpty => ops.Count == 0;

        /// <summary>
        /// Always returns 0 and checks only for a repeated commit; Android returns a negative
        /// number when the transaction is not on the back stack and throws if the activity's state
        /// was already saved.
        /// </summary>
        public int Commit()
        {
            if (committed) throw new Java.Lang.IllegalStateException("commit already called");
            committed = true;
            fm.Enqueue(this);
            return 0;
        }

        internal void Run()
        {
            foreach (var op in ops) op();
        }

        internal void DoAdd(int id, FragmentCore f, string tag, ViewGroup container)
        {
            f.manager = fm;
            f.containerId = id;
            f.tag = tag;
            f.container = container;
            ops.Add(() => { f.manager = fm; fm.Add(f); });
        }

        internal void DoRemove(FragmentCore f) => ops.Add(() => fm.Remove(f));

        internal void DoReplace(int id, FragmentCore f, string tag)
        {
            f.manager = fm;
            f.containerId = id;
            f.tag = tag;
            ops.Add(() =>
            {
                var old = fm.added.Where(g => g.containerId == id).ToList();
                foreach (var g in old) fm.Remove(g);
                f.manager = fm;
                fm.Add(f);
            });
        }
    }
}
