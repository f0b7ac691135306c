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
    public enum FileCreationMode { Private = 0 }

    [Flags]
    public enum ActivityFlags { ClearTask = 0x8000, ClearTop = 0x4000000, SingleTop = 0x20000000, NewTask = 0x10000000, NoHistory = 0x40000000 }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message = null) : base(message) { }
    }

    public interface IDialogInterface
    {
        void Cancel();
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string VibratorService = "vibrator", ConnectivityService = "connectivity", InputMethodService = "input_method",
            NotificationService = "notification", LayoutInflaterService = "layout_inflater";

        public Resources Resources => Android.Content.Res.Res.Instance;
        public string PackageName => Host.Package;
        public PackageManager PackageManager { get; } = new PackageManager();
        public Context ApplicationContext => this;
        public string GetString(int resId) => Resources.GetString(resId);
        public Java.IO.File FilesDir => new Java.IO.File(Path.Combine(Host.DataDir, "files"));
        public Java.IO.File GetFileStreamPath(string name) => new Java.IO.File(FilesDir, name);
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Prefs.Get(name);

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
        public void SendBroadcast(Intent intent) => Host.Event("broadcast: " + intent.Action + (intent.Data != null ? " " + intent.Data : ""));
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN", ActionView = "android.intent.action.VIEW", ActionSend = "android.intent.action.SEND",
            ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE", CategoryHome = "android.intent.category.HOME",
            CategoryLauncher = "android.intent.category.LAUNCHER", ExtraStream = "android.intent.extra.STREAM", ExtraText = "android.intent.extra.TEXT";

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
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, long value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value?.ToArray());
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutStringArrayListExtra(string name, IList<string> value) => Put(name, value == null ? null : new List<string>(value));

        public bool HasExtra(string name) => Extras.map.ContainsKey(name);
        public string GetStringExtra(string name) => Extras.Get(name) as string;
        public int GetIntExtra(string name, int defaultValue) => Extras.Get(name) is int v ? v : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => Extras.Get(name) is long v ? v : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras.Get(name) is bool v ? v : defaultValue;
        public double GetDoubleExtra(string name, double defaultValue) => Extras.Get(name) is double v ? v : defaultValue;
        public string[] GetStringArrayExtra(string name) => Extras.Get(name) as string[];
        public IList<string> GetStringArrayListExtra(string name) => Extras.Get(name) is List<string> l ? new List<string>(l) : null;
        public Java.Lang.Object GetParcelableExtra(string name) => Extras.Get(name) as Java.Lang.Object;
    }

    public interface ISharedPreferences
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        float GetFloat(string key, float defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        void Apply();
        bool Commit();
    }

    /// <summary>A preferences file (shared_prefs/NAME.xml in the data folder, Android's format). An editor's
    /// changes reach the map and the file on Apply or Commit only.</summary>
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

        T Value<T>(string key, T defValue) { lock (map) return map.TryGetValue(key, out var v) && v is T t ? t : defValue; }
        public bool Contains(string key) { lock (map) return map.ContainsKey(key); }
        public string GetString(string key, string defValue) => Value(key, defValue);
        public int GetInt(string key, int defValue) => Value(key, defValue);
        public long GetLong(string key, long defValue) => Value(key, defValue);
        public float GetFloat(string key, float defValue) => Value(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Value(key, defValue);
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Write(Dictionary<string, object> changes, bool clear)
        {
            lock (map)
            {
                if (clear) map.Clear();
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
            bool clear;

            internal Editor(Prefs prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { clear = true; return this; }
            public void Apply() => prefs.Write(changes, clear);
            public bool Commit() { prefs.Write(changes, clear); return true; }
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4 }

    [Flags]
    public enum ConfigChanges { Locale = 4, Keyboard = 16, KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 65536 }

    public class ResolveInfo : Java.Lang.Object
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
        public int VersionCode { get; internal set; }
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
            if (packageName != Host.Package) throw new NameNotFoundException(packageName);
            Host.Manifest.TryGetValue("versionName", out var name);
            Host.Manifest.TryGetValue("versionCode", out var code);
            return new PackageInfo { PackageName = packageName, VersionName = name, VersionCode = int.TryParse(code, out var c) ? c : 0 };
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
        public bool ContainsKey(string key) => map.ContainsKey(key);
        public void PutString(string key, string value) => map[key] = value;
        public void PutInt(string key, int value) => map[key] = value;
        public void PutBoolean(string key, bool value) => map[key] = value;
        public string GetString(string key) => Get(key) as string;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key) is int v ? v : defaultValue;
        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool v ? v : defaultValue;
    }

    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        public static Looper MyLooper() => Host.Loop.OnUi ? MainLooper : null;
    }

    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public Handler(Looper looper) { }
        public bool Post(Action action) { Host.Loop.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Host.Loop.Post(action, delayMillis); return true; }
        public void RemoveCallbacks(Action action) => Host.Loop.Remove(action);
    }

    public class Vibrator : Java.Lang.Object
    {
        internal Vibrator() { }
        public bool HasVibrator => true;
        public void Vibrate(long milliseconds) => Host.Record("vibrate " + milliseconds + " ms");
        public void Cancel() { }
    }

    /// <summary>Device storage: the sdcard folder inside the device's data folder.</summary>
    public class Environment : Java.Lang.Object
    {
        public const string DirectoryDcim = "DCIM", DirectoryPictures = "Pictures", DirectoryDownloads = "Download", MediaMounted = "mounted";
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Path.Combine(Host.DataDir, "sdcard"));
        public static string ExternalStorageState => MediaMounted;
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
        public string Host => parts.Groups[2].Success ? parts.Groups[2].Value : null;
        public string Path => System.Uri.UnescapeDataString(parts.Groups[3].Value);
        public override string ToString() => text;
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo() { }
        public bool IsAvailable => true;
        public bool IsConnected => true;
        public bool IsConnectedOrConnecting => true;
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
