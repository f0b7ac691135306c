// Stand-in for Android.Content (contexts, intents, shared preferences, dialog callbacks), Android.Content.PM,
// Android.Preferences, Android.OS (bundles, handlers, vibrator, storage folders), Android.Net (uri, connectivity)
// and Android.Provider. Preferences and files live in the device's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000 }

    public class ActivityNotFoundException : Java.Lang.RuntimeException { }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string VibratorService = "vibrator", ConnectivityService = "connectivity", InputMethodService = "input_method",
            NotificationService = "notification", LayoutInflaterService = "layout_inflater";

        public Resources Resources => Android.Content.Res.Res.Instance;
        public string PackageName => Host.Package;
        public PackageManager PackageManager { get; } = new PackageManager();
        public Java.IO.File FilesDir => new Java.IO.File(Path.Combine(Host.DataDir, "files"));
        public Java.IO.File GetFileStreamPath(string name) => new Java.IO.File(FilesDir, name);

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case VibratorService: return new Vibrator();
                case ConnectivityService: return new Android.Net.ConnectivityManager();
                case InputMethodService: return new InputMethodManager();
                case NotificationService: return new NotificationManager();
                case LayoutInflaterService: return LayoutInflater.From(this);
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Host.StartActivity(this, intent);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        /// <summary>
        /// Only records the action and data as a host event; unlike Android, no broadcast receiver
        /// is ever invoked.
        /// </summary>
        public void SendBroadcast(Intent intent) => Host.Event("broadcast: " + intent.Action + (intent.Data != null ? " " + intent.Data : ""));
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN", ActionView = "android.intent.action.VIEW", ActionSend = "android.intent.action.SEND",
            ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE", CategoryHome = "android.intent.category.HOME",
            CategoryLauncher = "android.intent.category.LAUNCHER", ExtraStream = "android.intent.extra.STREAM";

        internal System.Type component;
        internal readonly List<string> Categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, System.Type type) { component = type; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }
        public Bundle Extras { get; } = new Bundle();

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetClass(Context packageContext, System.Type type) { component = type; return this; }
        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        Intent Put(string name, object value) { Extras.map[name] = value; return this; }
        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, value == null ? null : new List<string>(value));

        public string GetStringExtra(string name) => Extras.Get(name) as string;
        public IList<string> GetStringArrayListExtra(string name) => Extras.Get(name) is List<string> l ? new List<string>(l) : null;
        public Java.Lang.Object GetParcelableExtra(string name) => Extras.Get(name) as Java.Lang.Object;
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
    }

    /// <summary>A preferences file (shared_prefs/NAME.xml in the data folder, Android's format). An editor's
    /// changes reach the map and the file on Apply only.</summary>
    internal sealed class Prefs : Java.Lang.Object, ISharedPreferences
    {
        internal static readonly Dictionary<string, Prefs> Open = new Dictionary<string, Prefs>();
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        readonly string path;

        Prefs(string path)
        {
            this.path = path;
            if (!File.Exists(path)) return;
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                var v = (string)e.Attribute("value");
                var key = (string)e.Attribute("name");
                switch (e.Name.LocalName)
                {
                    case "string": map[key] = e.Value; break;
                    case "int": map[key] = int.Parse(v); break;
                    case "long": map[key] = long.Parse(v); break;
                    case "float": map[key] = float.Parse(v, System.Globalization.CultureInfo.InvariantCulture); break;
                    case "boolean": map[key] = v == "true"; break;
                }
            }
        }

        internal static Prefs Get(string name)
        {
            lock (Open)
            {
                if (!Open.TryGetValue(name, out var p)) Open[name] = p = new Prefs(Path.Combine(Host.DataDir, "shared_prefs", name + ".xml"));
                return p;
            }
        }

        /// <summary>
        /// A stored value of another type gives the default here, whereas Android's typed getters
        /// throw a ClassCastException for a mismatched type.
        /// </summary>
        T Value<T>(string key, T defValue) { lock (map) return map.TryGetValue(key, out var v) && v is T t ? t : defValue; }
        public string GetString(string key, string defValue) => Value(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Write(Dictionary<string, object> changes)
        {
            lock (map)
            {
                foreach (var c in changes)
                    if (c.Value == null) map.Remove(c.Key); else map[c.Key] = c.Value;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var doc = new XElement("map", map.Select(kv => kv.Value is string text
                    ? new XElement("string", new XAttribute("name", kv.Key), text)
                    : new XElement(Kind(kv.Value), new XAttribute("name", kv.Key), new XAttribute("value", kv.Value is bool b ? (b ? "true" : "false") : Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture)))));
                File.WriteAllText(path, "<?xml version='1.0' encoding='utf-8' standalone='yes' ?>\n" + doc);
            }
        }

        static string Kind(object v) => v is bool ? "boolean" : v is int ? "int" : v is long ? "long" : "float";

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly Prefs prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            internal Editor(Prefs prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            /// <summary>
            /// Merges the changes and rewrites the file synchronously, whereas Android's apply
            /// updates memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => prefs.Write(changes);
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleTop = 1 }

    public enum ScreenOrientation { Portrait = 1 }

    [Flags]
    public enum PackageInfoFlags { MatchDefaultOnly = 65536 }

    public class ResolveInfo : Java.Lang.Object
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string message) : base(message) { }
        }

        // The device has a camera app and a browser.
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) =>
            intent.Action == Android.Provider.MediaStore.ActionImageCapture || intent.Action == Intent.ActionView ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only the app's own package is known here; Android also finds other installed
            // packages and throws only for names not installed.
            if (packageName != Host.Package) throw new NameNotFoundException(packageName);
            Host.Manifest.TryGetValue("versionName", out var name);
            return new PackageInfo { VersionName = name };
        }
    }
}

namespace Android.Preferences
{
    public class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context) => Prefs.Get(Host.Package + "_preferences");
    }
}

namespace Android.OS
{
    public interface IParcelable
    {
    }

    public interface IBinder
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> map = new Dictionary<string, object>();

        internal object Get(string key) => key != null && map.TryGetValue(key, out var v) ? v : null;
        public void PutInt(string key, int value) => map[key] = value;
        public int GetInt(string key, int defaultValue) => Get(key) is int v ? v : defaultValue;
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        /// <summary>
        /// Always returns true here; Android returns false when the looper is exiting.
        /// </summary>
        public bool PostDelayed(Action action, long delayMillis) { Host.Loop.Post(action, delayMillis); return true; }
        public void RemoveCallbacks(Action action) => Host.Loop.Remove(action);
    }

    public class Vibrator : Java.Lang.Object
    {
        internal Vibrator() { }
        /// <summary>
        /// Only records the request as host output; no device vibrates, unlike Android.
        /// </summary>
        public void Vibrate(long milliseconds) => Host.Record("vibrate " + milliseconds + " ms");
    }

    /// <summary>Device storage: the sdcard folder inside the device's data folder.</summary>
    public class Environment : Java.Lang.Object
    {
        public const string DirectoryDcim = "DCIM";
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Path.Combine(Host.DataDir, "sdcard"));
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(ExternalStorageDirectory, type);
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, IParcelable
    {
        readonly string text;
        readonly Match parts;

        Uri(string text)
        {
            this.text = text;
            parts = Regex.Match(text, "^(?:([a-zA-Z][a-zA-Z0-9+.-]*):)?(?://([^/?#]*))?([^?#]*)");
        }

        public static Uri Parse(string uriString) => new Uri(uriString);
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + Encode(file.AbsolutePath, "/"));
        public static string Encode(string s) => Encode(s, null);

        public static string Encode(string s, string allow)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(s))
            {
                var c = (char)b;
                if (b < 128 && (char.IsLetterOrDigit(c) || "_-!.~'()*".IndexOf(c) >= 0 || (allow ?? "").IndexOf(c) >= 0)) sb.Append(c);
                else sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public string Scheme => parts.Groups[1].Success ? parts.Groups[1].Value : null;
        public string Path => System.Uri.UnescapeDataString(parts.Groups[3].Value);
        public override string ToString() => text;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }
        /// <summary>
        /// Fixed to true in this stub, whereas Android reports whether the active network is
        /// actually available.
        /// </summary>
        public bool IsAvailable => true;
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager() { }
        public NetworkInfo ActiveNetworkInfo => Android.Runtime.Host.NetworkOn ? new NetworkInfo() : null;
    }
}

namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE", ExtraOutput = "output";
    }
}
