// Stand-in for Android.Widget (text views, buttons, images, layouts, lists, grids, spinners, adapters, toasts),
// Android.Text and Android.Webkit (web view, mime types). Widgets keep their state; the device draws it as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Text
{
    [Flags]
    public enum InputTypes { ClassText = 1, ClassNumber = 2, TextVariationPassword = 128, TextFlagCapCharacters = 4096 }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }

    public class Toast : Java.Lang.Object
    {
        string text;
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { text = context.Resources.GetString(resId) };
        /// <summary>
        /// Show only records the text as a host event prefixed with "toast: "; it displays no
        /// popup, unlike Android's Toast.
        /// </summary>
        public void Show() => Host.Event("toast: " + text);
    }

    public class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public virtual string Text { get => text; set => text = value ?? ""; }
        public string Hint { get; set; }
        public InputTypes InputType { get; set; }
        /// <summary>
        /// SetRawInputType ignores its argument in this stub, while Android applies the given type
        /// to the view's text input.
        /// </summary>
        public void SetRawInputType(InputTypes type) { }

        public event EventHandler<EditorActionEventArgs> EditorAction;

        internal bool DoEditorAction(ImeAction action)
        {
            var args = new EditorActionEventArgs(true, action);
            if (EditorAction == null) return false;
            EditorAction(this, args);
            return args.Handled;
        }

        internal override void Inflated(XmlElement e)
        {
            base.Inflated(e);
            Text = Res.Value(Res.Attr(e, "text"));
            Hint = Res.Value(Res.Attr(e, "hint"));
            var type = Res.Attr(e, "inputType") ?? "";
            if (type.Contains("Password") || Res.Attr(e, "password") == "true") InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
        }

        internal override string Line()
        {
            var t = (InputType & InputTypes.TextVariationPassword) != 0 ? new string('•', Text.Length) : Text;
            if (t == "" && Id == NoId) return null;
            return Kind + Ref + " \"" + t.Replace("\n", "\\n") + "\"" + (t == "" && Hint != null ? " (hint: " + Hint + ")" : "") + (Enabled ? "" : " (disabled)");
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId) { Handled = handled; ActionId = actionId; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { focusable = true; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }
        public bool Checked { get; set; }
        public void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override void Inflated(XmlElement e)
        {
            base.Inflated(e);
            Checked = Res.Attr(e, "checked") == "true";
        }

        internal override string Line() => Kind + Ref + " \"" + Text + "\"" + (Checked ? " [on]" : " [off]");
    }

    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context) { }
        public string TextOn { get; set; } = "ON";
        public string TextOff { get; set; } = "OFF";
        public override string Text { get => Checked ? TextOn : TextOff; set { } }

        internal override void Inflated(XmlElement e)
        {
            base.Inflated(e);
            TextOn = Res.Value(Res.Attr(e, "textOn")) ?? TextOn;
            TextOff = Res.Value(Res.Attr(e, "textOff")) ?? TextOff;
        }
    }

    public class ImageView : View
    {
        internal string shows;

        public ImageView(Context context) : base(context) { }

        public void SetImageResource(int resId) => shows = "@drawable/" + Res.Name(resId);
        public void SetImageBitmap(Bitmap bm) => shows = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height;

        internal override string Line() => shows == null && Id == NoId ? null : Kind + Ref + (shows != null ? " " + shows : "");
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        internal override string Line() => Kind + Ref;
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => new Java.Lang.Wrapper(this[position]);
    }

    public class ArrayAdapter : BaseAdapter
    {
        internal readonly Context context;
        internal readonly int resource;
        internal readonly IList items;

        internal ArrayAdapter(Context context, int resource, IList items)
        {
            this.context = context;
            this.resource = resource;
            this.items = items;
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId));

        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => new Java.Lang.Wrapper(items[position]);
        public override long GetItemId(int position) => position;
        /// <summary>
        /// SetDropDownViewResource ignores its argument here, while Android keeps that layout for
        /// drop-down rows; this stub inflates every row from the resource given when the adapter
        /// was made.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var v = convertView ?? Res.Inflate(context, resource);
            var tv = v as TextView;
            if (tv == null) throw new Java.Lang.IllegalStateException("ArrayAdapter requires the resource ID to be a TextView");
            tv.Text = items[position]?.ToString();
            return v;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, objects as IList ?? objects.ToList()) { }
    }

    public abstract class AdapterView : ViewGroup
    {
        internal IAdapter adapter;
        internal int selected = -1;

        protected AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public int Count => adapter?.Count ?? 0;
        public Java.Lang.Object SelectedItem => selected >= 0 && selected < Count ? adapter.GetItem(selected) : null;

        internal void Attach(IAdapter a)
        {
            adapter = a;
            var n = a?.Count ?? 0;
            if (!(this is Spinner)) return;
            selected = -1;
            SetSelection(n > 0 ? 0 : -1);
        }

        public virtual void SetSelection(int position)
        {
            if (position == selected) return;
            selected = position;
            if (position >= 0)
                Host.Loop.Post(() => { if (selected == position) ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position)); });
        }

        internal bool DoItemClick(int position)
        {
            var row = adapter.GetView(position, null, this);
            if (this is ListView l) l.Check(position);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, row, position, adapter.GetItemId(position)));
            return ItemClick != null;
        }

        internal override string Line() => Kind + Ref + " (" + Count + " rows)";

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
    }

    public class ListView : AdapterView
    {
        readonly HashSet<int> checkedRows = new HashSet<int>();

        public ListView(Context context) : base(context) { }

        public IListAdapter Adapter { get => (IListAdapter)adapter; set => Attach(value); }
        public ChoiceMode ChoiceMode { get; set; }
        public bool IsItemChecked(int position) => checkedRows.Contains(position);

        public void SetItemChecked(int position, bool value)
        {
            if (ChoiceMode == ChoiceMode.None) return;
            if (ChoiceMode == ChoiceMode.Single && value) checkedRows.Clear();
            if (value) checkedRows.Add(position); else checkedRows.Remove(position);
        }

        internal void Check(int position) { if (ChoiceMode != ChoiceMode.None) SetItemChecked(position, ChoiceMode == ChoiceMode.Multiple ? !IsItemChecked(position) : true); }

        internal override void Inflated(XmlElement e)
        {
            base.Inflated(e);
            var m = Res.Attr(e, "choiceMode");
            ChoiceMode = m == "singleChoice" ? ChoiceMode.Single : m == "multipleChoice" ? ChoiceMode.Multiple : ChoiceMode.None;
        }
    }

    public class GridView : AdapterView
    {
        public GridView(Context context) : base(context) { }
        public IListAdapter Adapter { get => (IListAdapter)adapter; set => Attach(value); }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }
        public ISpinnerAdapter Adapter { get => (ISpinnerAdapter)adapter; set => Attach(value); }

        internal override string Line() => Kind + Ref + " \"" + SelectedItem + "\" of [" + string.Join(" | ", Enumerable.Range(0, Count).Select(i => adapter.GetItem(i)?.ToString())) + "]";
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }
        public bool UseWideViewPort { get; set; }
    }

    public class WebView : View
    {
        string html;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        /// <summary>
        /// Only data is kept: the base URL, MIME type, encoding and history URL are ignored, and
        /// nothing is loaded or rendered as Android's WebView would.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) => html = data;

        internal override string Line()
        {
            var t = Regex.Replace(html ?? "", @"<(style|script)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            t = WebUtility.HtmlDecode(Regex.Replace(t, "<[^>]*>", " "));
            return Kind + Ref + " \"" + Regex.Replace(t, @"\s+", " ").Trim() + "\"";
        }
    }

    public class MimeTypeMap : Java.Lang.Object
    {
        /// <summary>
        /// The table knows only these extensions, so GetMimeTypeFromExtension gives null for many
        /// that Android's map resolves, such as mp3.
        /// </summary>
        static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png", ["gif"] = "image/gif", ["bmp"] = "image/bmp",
            ["webp"] = "image/webp", ["pdf"] = "application/pdf", ["txt"] = "text/plain", ["htm"] = "text/html", ["html"] = "text/html",
            ["mp4"] = "video/mp4", ["apk"] = "application/vnd.android.package-archive",
        };

        public static MimeTypeMap Singleton { get; } = new MimeTypeMap();

        public static string GetFileExtensionFromUrl(string url)
        {
            url = url.Split('#')[0].Split('?')[0];
            var name = url.Substring(url.LastIndexOf('/') + 1);
            var dot = name.LastIndexOf('.');
            return dot >= 0 && Regex.IsMatch(name, @"^[a-zA-Z_0-9\.\-\(\)\%]+$") ? name.Substring(dot + 1) : "";
        }

        public string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;
    }
}
