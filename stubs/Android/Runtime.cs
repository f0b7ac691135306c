// Stand-in for Mono.Android's runtime (Android.Runtime, Java.Lang, Java.Util, Java.IO, Android.Util) and for
// the device itself: one UI thread with its message queue and clock, the activity stack, the device settings,
// and the record of what the app showed (toasts, dialogs, outside intents, crashes).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool done;

        // Xamarin calls the app's Resource.UpdateIdValues() once so library Resource classes get the app's ids.
        public static void UpdateIdValues()
        {
            var t = Host.AppResource;
            if (done || t == null) return;
            done = true;
            t.GetMethod("UpdateIdValues")?.Invoke(null, null);
        }
    }

    /// <summary>The UI thread: a queue of posts ordered by due time, on a clock the device may skip ahead.
    /// It is also the task scheduler of UI code, so tasks UI code starts are counted until they end.</summary>
    internal sealed class UiLoop : TaskScheduler
    {
        sealed class Item { public long Due; public Action A; }
        readonly object gate = new object();
        readonly List<Item> items = new List<Item>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long skew;
        int pending;
        bool busy;
        Task inlineTask;
        readonly Thread thread;

        internal UiLoop()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        internal long Now => clock.ElapsedMilliseconds + Interlocked.Read(ref skew);
        internal bool OnUi => Thread.CurrentThread == thread;

        internal void Post(Action a, long delay = 0)
        {
            lock (gate)
            {
                var it = new Item { Due = Now + Math.Max(0, delay), A = a };
                items.Insert(items.FindLastIndex(x => x.Due <= it.Due) + 1, it);
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(Action a) { lock (gate) items.RemoveAll(x => x.A.Equals(a)); }
        internal void Clear() { lock (gate) { items.Clear(); pending = 0; } }

        internal void Begin() => Interlocked.Increment(ref pending);
        internal void End() { Interlocked.Decrement(ref pending); lock (gate) Monitor.PulseAll(gate); }

        void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            while (true)
            {
                Action a;
                lock (gate)
                {
                    while (items.Count == 0 || items[0].Due > Now)
                        Monitor.Wait(gate, items.Count == 0 ? 1000 : (int)Math.Min(Math.Max(items[0].Due - Now, 1), 1000));
                    a = items[0].A;
                    items.RemoveAt(0);
                    busy = true;
                }
                Execute(a);
                lock (gate) { busy = false; Monitor.PulseAll(gate); }
            }
        }

        // Runs a UI callback as a task of this scheduler; what it throws is shown as a crash.
        internal void Execute(Action a)
        {
            var t = new Task(a);
            inlineTask = t;
            t.RunSynchronously(this);
            inlineTask = null;
            if (t.IsFaulted) Host.Crash(t.Exception.InnerException);
        }

        /// <summary>Waits until the queue has nothing due, no task or async operation is running, then runs the
        /// delayed posts by skipping the clock ahead to them.</summary>
        internal void WaitIdle()
        {
            int skips = 0;
            long end = clock.ElapsedMilliseconds + 120000;
            lock (gate)
                while (clock.ElapsedMilliseconds < end)
                {
                    if (!busy && Volatile.Read(ref pending) <= 0 && (items.Count == 0 || items[0].Due > Now))
                    {
                        if (items.Count == 0 || ++skips > 100) return;
                        Interlocked.Add(ref skew, items[0].Due - Now);
                        Monitor.PulseAll(gate);
                    }
                    Monitor.Wait(gate, 10);
                }
        }

        /// <summary>Runs f on the UI thread and returns its result.</summary>
        internal T Invoke<T>(Func<T> f)
        {
            if (OnUi) return f();
            T r = default(T);
            Exception ex = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { r = f(); } catch (Exception e) { ex = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (ex != null) throw new TargetInvocationException(ex);
            return r;
        }

        protected override void QueueTask(Task task)
        {
            Begin();
            ThreadPool.UnsafeQueueUserWorkItem(_ => { try { TryExecuteTask(task); } finally { End(); } }, null);
        }

        protected override bool TryExecuteTaskInline(Task task, bool queued) => task == inlineTask && TryExecuteTask(task);
        protected override IEnumerable<Task> GetScheduledTasks() => null;
    }

    /// <summary>The UI thread's synchronization context: await continuations come back to the UI thread, and
    /// async void methods count as running work.</summary>
    internal sealed class UiContext : SynchronizationContext
    {
        readonly UiLoop loop;
        internal UiContext(UiLoop loop) { this.loop = loop; }

        public override void Post(SendOrPostCallback d, object state) => loop.Post(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => loop.Invoke(() => { d(state); return 0; });
        public override void OperationStarted() => loop.Begin();
        public override void OperationCompleted() => loop.End();
        public override SynchronizationContext CreateCopy() => this;
    }

    /// <summary>The device: app assembly and folders, activity stack, settings and what was shown.</summary>
    internal static class Host
    {
        internal static Assembly App;
        internal static string DataDir, AppDir;
        internal static readonly UiLoop Loop = new UiLoop();
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<string> Events = new List<string>(), Log = new List<string>();
        internal static bool NetworkOn = true, AtHome;
        internal static string ScanFile, CameraFile;
        internal static Dictionary<string, string> Manifest = new Dictionary<string, string>();

        internal static Type AppResource => App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);

        internal static void Reset(Assembly app, string dataDir)
        {
            App = app;
            DataDir = Path.GetFullPath(dataDir);
            var code = new Uri(app.CodeBase).LocalPath;
            AppDir = Path.GetDirectoryName(File.Exists(code) ? code : app.Location);
            Loop.Clear();
            Stack.Clear(); Dialogs.Clear(); Events.Clear(); Log.Clear();
            NetworkOn = true; AtHome = false; ScanFile = CameraFile = null;
            Java.Util.Locale.Default = new Java.Util.Locale("zh", "TW");
            // The app never closes its web responses: connections wait for the collector, so more are allowed.
            System.Net.ServicePointManager.DefaultConnectionLimit = 1000;
            Android.Content.Res.Res.Load();
            Prefs.Open.Clear();
            Manifest.Clear();
            var mf = Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
            if (File.Exists(mf))
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load(mf);
                foreach (System.Xml.XmlAttribute a in doc.DocumentElement.Attributes) Manifest[a.LocalName] = a.Value;
            }
            Directory.CreateDirectory(Path.Combine(DataDir, "files"));
            Directory.CreateDirectory(Path.Combine(DataDir, "sdcard", "DCIM"));
        }

        internal static string Package => Manifest.TryGetValue("package", out var p) ? p : App.GetName().Name.ToLowerInvariant();

        internal static void Event(string s) { lock (Log) { Events.Add(s); Log.Add(s); } }
        internal static void Record(string s) { lock (Log) Log.Add(s); }

        internal static void Crash(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            var at = new StackTrace(e).GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m != null && m.DeclaringType?.Assembly == App);
            Event("!! crash: " + e.GetType().Name + ": " + e.Message + (at != null ? " (at " + at.DeclaringType.FullName + "." + at.Name + ")" : ""));
        }

        internal static Activity Top => Stack.LastOrDefault(a => !a.finishing);

        /// <summary>Starts what an intent names: an activity of the app, or an outside app shown as an event.</summary>
        internal static void StartActivity(Context from, Intent intent, int requestCode = -1, object target = null)
        {
            var caller = from as Activity;
            // An intent with no component goes to Outside, which apart from the home screen and
            // the camera only records it as an event, where Android starts whichever app answers
            // it or throws ActivityNotFoundException when none does.
            if (intent.component == null) { Outside(intent, requestCode, target ?? caller); return; }
            Loop.Post(() => Launch(intent, caller, requestCode, target ?? caller));
        }

        internal static void Launch(Intent intent, Activity caller, int requestCode, object target)
        {
            var type = intent.component;
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            var top = Top;
            if (top != null && top.GetType() == type && attr?.LaunchMode == Android.Content.PM.LaunchMode.SingleTop)
            {
                top.DoNewIntent(intent);
                return;
            }
            var a = (Activity)Activator.CreateInstance(type);
            a.Intent = intent;
            a.resultTarget = requestCode >= 0 ? target : null;
            a.requestCode = requestCode;
            top?.DoPause();
            Stack.Add(a);
            a.DoCreate();
            top?.DoStop();
        }

        internal static void Finish(Activity a)
        {
            bool wasTop = Stack.LastOrDefault() == a;
            a.finishing = true;
            if (wasTop) a.DoPause();
            var next = Top;
            // The result handed over here is always Canceled with no data; on Android finish()
            // passes on the code and intent given to setResult().
            if (a.resultTarget != null) Deliver(a.resultTarget, a.requestCode, Result.Canceled, null);
            if (wasTop && next != null && !AtHome) next.DoRestart();
            a.DoStop();
            a.DoDestroy();
            Stack.Remove(a);
            foreach (var d in Dialogs.Where(d => d.owner == a).ToList()) Dialogs.Remove(d);
        }

        internal static void Deliver(object target, int requestCode, Result result, Intent data)
        {
            switch (target)
            {
                // Only a fragment target is called; when the target is an activity nothing is
                // delivered, where Android calls that activity's onActivityResult.
                case FragmentCore f: f.DoActivityResult(requestCode, result, data); break;
            }
        }

        /// <summary>Intents no activity of the app answers: browser, home screen, viewer, camera, sharing.</summary>
        static void Outside(Intent i, int requestCode, object target)
        {
            var what = (i.Action ?? "") + (i.Data != null ? " " + i.Data : "") + (i.Type != null ? " " + i.Type : "");
            if (i.Action == Intent.ActionMain && i.Categories.Contains(Intent.CategoryHome))
            {
                Event("intent: home screen");
                Loop.Post(() => { if (AtHome) return; AtHome = true; var t = Top; t?.DoPause(); t?.DoStop(); });
                return;
            }
            if (i.Action == Android.Provider.MediaStore.ActionImageCapture)
            {
                var output = i.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
                var src = CameraFile;
                CameraFile = null;
                Event("intent: camera" + (src == null ? " (no picture given: cancelled)" : " -> " + output));
                var result = Result.Canceled;
                if (src != null && output != null)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(output.Path));
                    File.Copy(src, output.Path, true);
                    result = Result.Ok;
                }
                if (requestCode >= 0) Loop.Post(() => Deliver(target, requestCode, result, null));
                return;
            }
            var scheme = i.Data?.Scheme;
            Event("intent: " + (i.Action == Intent.ActionView ? (scheme == "file" ? "viewer " : scheme != null && scheme.StartsWith("http") ? "browser " : "view ") + i.Data + (i.Type != null ? " " + i.Type : "") : what));
        }
    }
}

namespace Java.Lang
{
    public class Object : IDisposable
    {
        /// <summary>
        /// Dispose does nothing here; in Xamarin.Android it releases the Java peer the object
        /// wraps.
        /// </summary>
        public virtual void Dispose() { }
    }

    public interface ICharSequence
    {
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
    }

    /// <summary>Any .NET value handed out where Java gives an object (adapter items).</summary>
    internal sealed class Wrapper : Object, ICharSequence
    {
        internal readonly object Value;
        internal Wrapper(object value) { Value = value; }
        public override string ToString() => Value?.ToString();
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message = null) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception(string message = null) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message = null) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message = null) : base(message) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message = null) : base(message) { }
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        /// <summary>
        /// Language and country are kept as given, where Java's Locale lowercases the language and
        /// uppercases the country, so ("ZH", "tw") prints ZH_tw here but zh_TW in Java.
        /// </summary>
        public Locale(string language, string country = "") { Language = language; Country = country; }
        public static Locale Default { get; set; }
        public string Language { get; }
        public string Country { get; }
        public override string ToString() => Country == "" ? Language : Language + "_" + Country;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// Only trailing slashes are removed; a doubled slash inside the path stays, where Java's
        /// File folds "a//b" into "a/b".
        /// </summary>
        public File(string path) { Path = path.Length > 1 ? path.TrimEnd('/') : path; }
        public File(string dir, string name) : this(name == "" ? dir : dir.TrimEnd('/') + "/" + name) { }
        public File(File dir, string name) : this(dir.Path, name) { }

        public string Path { get; }
        // A relative path resolves against "/", the working folder of an Android app.
        public string AbsolutePath => Path.StartsWith("/") ? Path : "/" + Path;
        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
        /// <summary>
        /// A failure to create the folder throws an IOException or UnauthorizedAccessException
        /// here, where Java's mkdirs() returns false.
        /// </summary>
        public bool Mkdirs() { if (Exists()) return false; Directory.CreateDirectory(Path); return true; }
        public override string ToString() => Path;
    }
}

// The app imports Android.Util but calls nothing in it.
namespace Android.Util
{
    public static class Log { }
}
