// Stand-in for Android.Views (views, view groups, menus, inflaters, key and touch events, gesture detection)
// and Android.Views.Animations. Views keep what the screen shows; the device draws them as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Right = 5, Start = 8388611 }

    [Flags]
    public enum SoftInput { AdjustResize = 16, AdjustPan = 32 }

    public enum Keycode { Unknown = 0, Home = 3, Back = 4, Enter = 66, Menu = 82 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public bool IsTracking { get; internal set; }
        public void StartTracking() => IsTracking = true;
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        readonly float x, y;
        internal MotionEvent(MotionEventActions action, float x, float y, long time) { Action = action; this.x = x; this.y = y; EventTime = time; }
        public MotionEventActions Action { get; }
        public long EventTime { get; }
        public float GetX() => x;
        public float GetY() => y;
    }

    public class GestureDetector : Java.Lang.Object
    {
        public interface IOnGestureListener
        {
            bool OnDown(MotionEvent e);
            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
            void OnLongPress(MotionEvent e);
            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
            void OnShowPress(MotionEvent e);
            bool OnSingleTapUp(MotionEvent e);
        }

        readonly IOnGestureListener listener;
        MotionEvent down, last;

        public GestureDetector(IOnGestureListener listener) { this.listener = listener; }

        /// <summary>
        /// OnShowPress and OnLongPress are never called in this stub, and there is no touch slop:
        /// any move after a down reports a scroll, unlike Android, which waits for the finger to
        /// pass the slop and times show and long presses.
        /// </summary>
        public bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    down = last = e;
                    return listener.OnDown(e);
                case MotionEventActions.Move:
                    if (down == null) return false;
                    var prev = last;
                    last = e;
                    return listener.OnScroll(down, e, prev.GetX() - e.GetX(), prev.GetY() - e.GetY());
                default:
                    if (down == null) return false;
                    var d = down;
                    down = null;
                    float secs = Math.Max(1, e.EventTime - d.EventTime) / 1000f, vx = (e.GetX() - d.GetX()) / secs, vy = (e.GetY() - d.GetY()) / secs;
                    // Flings are judged on average speed from down to up against a fixed 50 per
                    // second, not Android's velocity tracker and scaled minimum fling velocity.
                    if (Math.Abs(vx) > 50 || Math.Abs(vy) > 50) return listener.OnFling(d, e, vx, vy);
                    return listener.OnSingleTapUp(e);
            }
        }
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;
        internal ViewGroup parent;
        internal string gravity, kind;
        internal bool focusable;

        public View(Context context) { }

        public int Id { get; set; } = NoId;
        public virtual ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;

        public event EventHandler Click;
        public event EventHandler<KeyEventArgs> KeyPress;

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public View FindViewById(int id) => Find(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
        internal virtual View Find(int id) => Id == id ? this : null;

        internal View Root => parent == null ? this : parent.Root;

        /// <summary>The views of a tree the screen shows, depth first.</summary>
        internal static IEnumerable<View> Tree(View root)
        {
            if (root.Visibility != ViewStates.Visible) yield break;
            yield return root;
            foreach (var c in root.Shown().ToList())
                foreach (var v in Tree(c)) yield return v;
        }
        internal Activity Owner => Host.Stack.FirstOrDefault(a => a.decor == Root);
        public IBinder WindowToken => Owner?.decor.token;

        public bool RequestFocus()
        {
            var a = Owner;
            // Only focusability is checked in this stub; Android also refuses focus to a view that
            // is not visible.
            if (a == null || !focusable) return false;
            a.focus = this;
            return true;
        }

        internal bool DispatchKey(KeyEvent e)
        {
            var args = new KeyEventArgs(true, e.KeyCode, e);
            if (KeyPress == null) return false;
            KeyPress(this, args);
            return args.Handled;
        }

        internal virtual void Inflated(XmlElement e)
        {
            Id = Res.IdOf(Res.Attr(e, "id"));
            var vis = Res.Attr(e, "visibility");
            Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            Enabled = Res.Attr(e, "enabled") != "false";
        }

        internal string Kind => kind ?? GetType().Name;
        internal string Ref => Id != NoId ? " #" + (Res.Name(Id) ?? Id.ToString()) : "";

        /// <summary>The view's line on the screen (null: not shown as its own line).</summary>
        internal virtual string Line() => Id != NoId ? Kind + Ref : null;

        /// <summary>The children the screen shows.</summary>
        internal virtual IEnumerable<View> Shown() => Enumerable.Empty<View>();

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            if (child.parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.parent = this;
            children.Insert(index < 0 ? children.Count : index, child);
        }

        public void RemoveView(View child) { if (children.Remove(child)) child.parent = null; }

        public void RemoveAllViews()
        {
            foreach (var c in children) c.parent = null;
            children.Clear();
        }

        internal override View Find(int id) => base.Find(id) ?? children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
        internal override IEnumerable<View> Shown() => children;
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var v = Res.Inflate(context, resource);
            // When attachToRoot is false the root is ignored in this stub, whereas Android uses it
            // to make the inflated view's layout parameters.
            if (root == null || !attachToRoot) return v;
            root.AddView(v);
            return root;
        }
    }

    public interface IMenu
    {
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        IMenuItem SetVisible(bool visible);
    }

    public class MenuInflater : Java.Lang.Object
    {
        internal MenuInflater() { }
        public void Inflate(int menuRes, IMenu menu) => Res.InflateMenu(menuRes, (MenuImpl)menu);
    }

    /// <summary>An options menu; one object serves both the platform's and Sherlock's menu interfaces.</summary>
    internal sealed class MenuImpl : IMenu, Xamarin.ActionbarSherlockBinding.Views.IMenu
    {
        internal readonly List<MenuItemImpl> Items = new List<MenuItemImpl>();

        internal MenuItemImpl AddItem(int id, string title)
        {
            var i = new MenuItemImpl(id, title);
            Items.Add(i);
            return i;
        }

        public int Size() => Items.Count;
        public IMenuItem GetItem(int index) => Items[index];

        internal string Line() => string.Join(", ", Items.Where(i => i.visible).Select(i => (Res.Name(i.ItemId) ?? i.ItemId.ToString()) + " \"" + i.title + "\"" + (i.enabled ? "" : " (disabled)")));
    }

    internal sealed class MenuItemImpl : IMenuItem, Xamarin.ActionbarSherlockBinding.Views.IMenuItem
    {
        internal string title;
        internal bool visible = true, enabled = true;

        internal MenuItemImpl(int id, string title) { ItemId = id; this.title = title; }

        public int ItemId { get; }
        public IMenuItem SetVisible(bool v) { visible = v; return this; }
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }

    [Flags]
    public enum HideSoftInputFlags { NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager() { }

        /// <summary>
        /// The flags are ignored in this stub; on Android NotAlways leaves a keyboard the user
        /// opened explicitly showing.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null) return false;
            Host.Record("keyboard hidden");
            return true;
        }
    }
}
