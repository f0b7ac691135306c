// The device: starts the app's activities on the Android stand-in, takes one user action at a time (touch,
// keys, swipes, dialogs, camera and scanner pictures, network and locale settings), waits until the app is
// idle and draws the screen as text. Tests drive it in-process; Program reads actions from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using DK.Ostebaronen.Droid.ViewPagerIndicator;

namespace AndroidDevice
{
    public class Device
    {
        static IWebProxy onlineProxy;
        static readonly string[] verbs = { "screen", "launch", "network", "locale", "scan", "camera", "dialog", "back", "swipe", "tab", "menu", "tap", "type", "key", "ime", "select", "item", "page" };

        /// <summary>A device whose data folder (preferences, databases, pictures) is dataDir; a new folder is a
        /// fresh install. Only one device runs in a process at a time.</summary>
        public Device(string dataDir = null)
        {
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            if (onlineProxy != null) Act("network", new[] { "on" });
            Host.Loop.Invoke(() => { Host.Reset(typeof(CydaTec.Resource).Assembly, DataDir); return 0; });
        }

        public string DataDir { get; }

        /// <summary>The activity on the screen (null at the home screen).</summary>
        public Activity CurrentActivity => Host.AtHome ? null : Host.Top;

        /// <summary>Everything recorded since the device started: toasts, intents, vibrations, notifications, crashes.</summary>
        public IReadOnlyList<string> Log { get { lock (Host.Log) return Host.Log.ToList(); } }

        /// <summary>Runs f on the app's UI thread (to look at views safely).</summary>
        public T OnUiThread<T>(Func<T> f) => Host.Loop.Invoke(f);

        /// <summary>Starts the launcher activity (with several, MainActivity), or the activity named.</summary>
        public string Launch(string activityName = null) => Do("launch" + (activityName != null ? " " + activityName : ""));

        /// <summary>Does one action line, waits until the app is idle and returns the screen.</summary>
        public string Do(string action)
        {
            var words = action.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return Screen();
            if (!verbs.Contains(words[0])) return "error: unknown action " + words[0] + "\n" + Screen();
            if (words[0] != "screen") lock (Host.Log) Host.Events.Clear();
            string error = null;
            try { error = Host.Loop.Invoke(() => Act(words[0], words.Skip(1).ToArray())); }
            catch (TargetInvocationException e) when (e.InnerException is UsageException) { error = e.InnerException.Message; }
            catch (TargetInvocationException e) { Host.Crash(e.InnerException); }
            Host.Loop.WaitIdle();
            return (error != null ? "error: " + error + "\n" : "") + Screen();
        }

        public string Screen() => Host.Loop.Invoke(Draw);

        string Act(string verb, string[] args)
        {
            string Arg(int i) => args.Length > i ? args[i] : throw new UsageException(verb + ": missing argument");
            int Num(int i) => int.TryParse(Arg(i), out var n) ? n : throw new UsageException(verb + ": " + Arg(i) + " is not a number");
            switch (verb)
            {
                case "screen": return null;
                case "launch": return Start(args.FirstOrDefault());
                case "network":
                    // No real connection changes: turning the network off swaps the process-wide
                    // WebRequest.DefaultWebProxy for one at a local port, and turning it on puts
                    // the saved proxy back. So only web calls that go through the default proxy
                    // fail.
                    Host.NetworkOn = Arg(0) == "on";
                    // The app's web calls fail while the network is off.
                    if (!Host.NetworkOn && onlineProxy == null) { onlineProxy = WebRequest.DefaultWebProxy; WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9"); }
                    if (Host.NetworkOn && onlineProxy != null) { WebRequest.DefaultWebProxy = onlineProxy; onlineProxy = null; }
                    return null;
                case "locale":
                    var l = Arg(0).Split('_');
                    Java.Util.Locale.Default = new Java.Util.Locale(l[0], l.Length > 1 ? l[1] : "");
                    return null;
                case "scan":
                case "camera":
                    var file = Path.GetFullPath(Arg(0));
                    if (!File.Exists(file)) return "no file " + file;
                    if (verb == "scan") Host.ScanFile = file; else Host.CameraFile = file;
                    return null;
            }
            var a = CurrentActivity;
            if (a == null) return "no app on the screen: use launch";
            var dialog = Host.Dialogs.LastOrDefault();
            if (dialog != null && verb != "dialog" && verb != "back") return "a dialog is open: use dialog positive|negative or back";
            switch (verb)
            {
                case "dialog":
                    var which = Array.IndexOf(new[] { "positive", "negative", "neutral" }, Arg(0));
                    if (!(dialog is AlertDialog ad) || which < 0 || !ad.Press(which)) return "no such dialog button";
                    return null;
                case "back":
                    if (dialog != null) { if (dialog.cancelable) dialog.Cancel(); return null; }
                    var drawer = View.Tree(a.decor).OfType<Android.Support.V4.Widget.DrawerLayout>().FirstOrDefault(d => d.open != null);
                    if (drawer != null) { drawer.CloseDrawers(); return null; }
                    var down = new KeyEvent(KeyEventActions.Down, Keycode.Back);
                    a.OnKeyDown(Keycode.Back, down);
                    a.OnKeyUp(Keycode.Back, new KeyEvent(KeyEventActions.Up, Keycode.Back) { IsTracking = down.IsTracking });
                    return null;
                case "swipe":
                    var left = Arg(0) == "left";
                    // A swipe is three synthetic touch events 50 ms apart at y 400, sent straight
                    // to the activity. Left runs from x 600 to 100 through 350, and right runs
                    // from 100 to 600.
                    var t = Environment.TickCount;
                    foreach (var e in new[] { new MotionEvent(MotionEventActions.Down, left ? 600 : 100, 400, t), new MotionEvent(MotionEventActions.Move, 350, 400, t + 50), new MotionEvent(MotionEventActions.Up, left ? 100 : 600, 400, t + 100) })
                        a.DispatchTouchEvent(e);
                    return null;
                case "tab":
                    var n = Num(0);
                    if (a.bar.Mode != (int)ActionBarNavigationMode.Tabs || n < 0 || n >= a.bar.Tabs.Count) return "no action bar tab " + n;
                    a.bar.Select(a.bar.Tabs[n]);
                    return null;
                case "menu":
                    MenuItemImpl item;
                    if (Arg(0) == "home")
                    {
                        if (!a.bar.HomeUp && !a.bar.HomeEnabled) return "the action bar has no home button";
                        item = new MenuItemImpl(Android.Resource.Id.Home, "home");
                    }
                    else if ((item = a.menu?.Items.FirstOrDefault(i => i.visible && Res.Name(i.ItemId) == Arg(0))) == null) return "no menu item " + Arg(0);
                    else if (!item.enabled) return "menu item " + Arg(0) + " is disabled";
                    a.SelectMenuItem(item);
                    return null;
            }
            var id = Res.Id("id", Arg(0));
            var v = View.Tree(a.decor).FirstOrDefault(x => x.Id == id);
            if (v == null) return "no view " + Arg(0) + " on the screen";
            if (!v.Enabled) return Arg(0) + " is disabled";
            v.RequestFocus();
            switch (verb)
            {
                case "tap":
                    v.PerformClick();
                    return null;
                case "type":
                    if (!(v is EditText et)) return Arg(0) + " is not a text field";
                    et.Text = args.Length > 1 ? args[1] : "";
                    return null;
                case "key":
                    if (!Enum.TryParse(Arg(1), true, out Keycode code)) return "no key " + Arg(1);
                    var kd = new KeyEvent(KeyEventActions.Down, code);
                    if (!v.DispatchKey(kd)) a.OnKeyDown(code, kd);
                    var ku = new KeyEvent(KeyEventActions.Up, code) { IsTracking = kd.IsTracking };
                    if (!v.DispatchKey(ku)) a.OnKeyUp(code, ku);
                    return null;
                case "ime":
                    if (!(v is TextView tv) || !Enum.TryParse(Arg(1), true, out ImeAction ime)) return "no editor action " + Arg(1) + " on " + Arg(0);
                    tv.DoEditorAction(ime);
                    return null;
                case "select":
                case "item":
                case "page":
                    var pos = Num(1);
                    if (verb == "page")
                    {
                        if (!(v is TabPageIndicator ind) || pos < 0 || pos >= ind.Count) return "no page " + pos + " in " + Arg(0);
                        ind.CurrentItem = pos;
                        return null;
                    }
                    if (!(v is AdapterView av) || (v is Spinner) != (verb == "select") || pos < 0 || pos >= av.Count) return "no " + (verb == "select" ? "choice " : "row ") + pos + " in " + Arg(0);
                    if (verb == "select") av.SetSelection(pos); else av.DoItemClick(pos);
                    return null;
                default:
                    return "unknown action " + verb;
            }
        }

        string Start(string name)
        {
            var activities = Host.App.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>() != null).ToList();
            Type type;
            if (name == null)
            {
                if (Host.Top != null)
                {
                    // The app is still running: its task comes back to the front.
                    if (Host.AtHome) { Host.AtHome = false; Host.Top.DoRestart(); }
                    return null;
                }
                var launchers = activities.Where(t => t.GetCustomAttribute<ActivityAttribute>().MainLauncher).ToList();
                type = launchers.FirstOrDefault(t => t.Name == "MainActivity") ?? launchers.FirstOrDefault();
                if (type == null) return "no launcher activity";
            }
            else if ((type = activities.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) || t.FullName == name)) == null)
                return "no activity " + name;
            // Starting a fresh activity finishes every activity on the stack, top first, through
            // pause, stop and destroy. It also drops all open dialogs, so the new activity begins
            // alone on the stack.
            foreach (var old in Host.Stack.ToList().AsEnumerable().Reverse())
            {
                old.finishing = true;
                old.DoPause();
                old.DoStop();
                old.DoDestroy();
            }
            Host.Stack.Clear();
            Host.Dialogs.Clear();
            Host.AtHome = false;
            Host.Launch(new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetClass(null, type), null, -1, null);
            return null;
        }

        string Draw()
        {
            var sb = new StringBuilder();
            var a = Host.Top;
            if (a == null) sb.AppendLine("home screen (the app is not running)");
            else if (Host.AtHome) sb.AppendLine("home screen (" + a.GetType().Name + " in the background)");
            else
            {
                sb.AppendLine("activity: " + a.GetType().Name);
                var bar = a.bar;
                sb.Append("actionbar: \"" + (bar.Title ?? a.Title) + "\"");
                if (bar.Subtitle != null) sb.Append(" / \"" + bar.Subtitle + "\"");
                sb.AppendLine(bar.Indicator != null ? " [" + bar.Indicator + "]" : bar.HomeUp ? " [up]" : "");
                if (bar.Mode == (int)ActionBarNavigationMode.Tabs && bar.Tabs.Count > 0) sb.AppendLine("tabs: " + string.Join(" | ", bar.Tabs.Select(x => x.Line())));
                var menu = a.menu?.Line();
                if (!string.IsNullOrEmpty(menu)) sb.AppendLine("menu: " + menu);
                foreach (var c in a.decor.Shown().ToList()) Draw(c, 0, sb);
                var dialog = Host.Dialogs.LastOrDefault();
                if (dialog != null) sb.AppendLine(dialog.Line());
            }
            lock (Host.Log) foreach (var e in Host.Events) sb.AppendLine(e);
            return sb.ToString();
        }

        static void Draw(View v, int depth, StringBuilder sb)
        {
            if (v.Visibility != ViewStates.Visible) return;
            string line;
            try { line = v.Line(); }
            catch (Exception e) { Host.Crash(e); line = v.Kind + v.Ref; }
            if (line != null) sb.Append(' ', depth * 2).AppendLine(line);
            if (line != null) depth++;
            if (v is AdapterView av && !(v is Spinner))
                try
                {
                    for (int i = 0; i < av.Count; i++)
                    {
                        var row = new StringBuilder();
                        Draw(av.adapter.GetView(i, null, av), 0, row);
                        var mark = av is ListView lv && lv.IsItemChecked(i) ? " *" : "";
                        sb.Append(' ', depth * 2).AppendLine("[" + i + "]" + mark + " " + string.Join(" | ", row.ToString().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim())));
                    }
                }
                catch (Exception e) { Host.Crash(e); }
            foreach (var c in v.Shown().ToList()) Draw(c, depth, sb);
        }
    }

    sealed class UsageException : Exception
    {
        internal UsageException(string message) : base(message) { }
    }

    public static class Program
    {
        /// <summary>Device [--data DIR]: launches the app, then reads one action a line and prints the screen after each.</summary>
        public static int Main(string[] args)
        {
            var i = Array.IndexOf(args, "--data");
            var device = new Device(i >= 0 && i + 1 < args.Length ? args[i + 1] : null);
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });
            Console.WriteLine(device.Launch());
            var input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
            string line;
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim() == "") continue;
                Console.WriteLine("> " + line.Trim());
                Console.WriteLine(device.Do(line));
            }
            return 0;
        }
    }
}
