// Stand-in for Android's resource system: the framework ids (Android.Resource), Resources (strings, string
// arrays), Configuration, and the inflation of the app's layouts and menus. Names come from the app's own
// Resource class (found by reflection); texts and trees from the Resources/ folder beside the app's assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290, Home = 16908332, Text1 = 16908308;
        }

        public sealed class Layout
        {
            public const int SimpleSpinnerItem = 17367048, SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
    }

    public class Resources : Java.Lang.Object
    {
        internal Resources() { }

        public string GetString(int id) => Res.Text(id);

        public string[] GetStringArray(int id)
        {
            if (Res.Arrays.TryGetValue(Res.Name(id) ?? "", out var a) && Res.Kind(id) == "array") return a.Select(Res.Value).ToArray();
            throw new NotFoundException("String array resource ID #0x" + id.ToString("x"));
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    /// <summary>The resource table: ids and names of the app's Resource class, strings, arrays, layout and menu files.</summary>
    internal static class Res
    {
        internal const string Ns = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        internal static readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
        internal static readonly Dictionary<string, string[]> Arrays = new Dictionary<string, string[]>();
        internal static readonly Resources Instance = new Resources();
        static int synthetic = 0x7f990000;

        internal static string Dir => Path.Combine(Host.AppDir, "Resources");

        internal static void Load()
        {
            names.Clear(); ids.Clear(); Strings.Clear(); Arrays.Clear();
            foreach (var c in typeof(Android.Resource).GetNestedTypes())
                foreach (var f in c.GetFields())
                    Add(Kind(c.Name), "android:" + Snake(f.Name), (int)f.GetValue(null));
            var r = Host.AppResource;
            if (r != null)
                foreach (var c in r.GetNestedTypes())
                    foreach (var f in c.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        Add(Kind(c.Name), f.Name, (int)f.GetValue(null));
            var values = Path.Combine(Dir, "values");
            if (Directory.Exists(values))
                foreach (var file in Directory.GetFiles(values, "*.xml"))
                {
                    var doc = new XmlDocument();
                    doc.Load(file);
                    foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                        if (e.Name == "string") Strings[e.GetAttribute("name")] = Unescape(e.InnerText);
                        else if (e.Name == "string-array" || e.Name == "array")
                            Arrays[e.GetAttribute("name")] = e.ChildNodes.OfType<XmlElement>().Select(i => Unescape(i.InnerText)).ToArray();
                }
        }

        static void Add(string kind, string name, int id)
        {
            names[id] = kind + "/" + name;
            ids[kind + "/" + name] = id;
        }

        static string Snake(string s) => Regex.Replace(s, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();

        internal static string Kind(string nested)
        {
            switch (nested)
            {
                case "Array": return "array";
                case "Attribute": return "attr";
                case "Dimension": return "dimen";
                case "Animation": return "anim";
                case "Boolean": return "bool";
                default: return nested.ToLowerInvariant();
            }
        }

        internal static string Kind(int id) => names.TryGetValue(id, out var n) ? n.Substring(0, n.IndexOf('/')) : null;
        internal static string Name(int id) => names.TryGetValue(id, out var n) ? n.Substring(n.IndexOf('/') + 1) : null;

        internal static int Id(string kind, string name)
        {
            if (ids.TryGetValue(kind + "/" + name, out var id)) return id;
            if (kind != "id") return 0;
            Add(kind, name, ++synthetic);
            return synthetic;
        }

        static string Unescape(string s)
        {
            s = s.Trim();
            if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"') s = s.Substring(1, s.Length - 2);
            return Regex.Replace(s, @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value);
        }

        internal static string Text(int id)
        {
            if (Kind(id) == "string" && Strings.TryGetValue(Name(id), out var s)) return Value(s);
            throw new Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
        }

        /// <summary>An attribute value: @string/x resolved, literals as they are.</summary>
        internal static string Value(string v)
        {
            if (v == null || !v.StartsWith("@string/")) return v;
            return Strings.TryGetValue(v.Substring(8), out var s) ? Value(s) : v;
        }

        /// <summary>@+id/x, @id/x or @android:id/x to the id.</summary>
        internal static int IdOf(string v)
        {
            if (string.IsNullOrEmpty(v)) return View.NoId;
            var m = Regex.Match(v, @"^@\+?(android:)?id/(.+)$");
            return m.Success ? Id("id", m.Groups[1].Success ? "android:" + m.Groups[2].Value : m.Groups[2].Value) : View.NoId;
        }

        internal static XmlElement File(string kind, int id)
        {
            var name = Kind(id) == kind ? Name(id) : null;
            var dir = Path.Combine(Dir, kind);
            var path = name == null || !Directory.Exists(dir) ? null
                : Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
            if (path == null) throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x") + " (" + kind + "/" + name + ")");
            var doc = new XmlDocument();
            doc.Load(path);
            return doc.DocumentElement;
        }

        internal static string Attr(XmlElement e, string name) => e.HasAttribute(name, Ns) ? e.GetAttribute(name, Ns) : null;

        static Type[] viewTypes;

        /// <summary>Builds the view tree of a layout.</summary>
        internal static View Inflate(Content.Context ctx, int id)
        {
            // Any framework layout gives a plain TextView with id Text1 here, without the
            // framework layout's style; Android's simple_spinner_dropdown_item, for one, inflates
            // a CheckedTextView.
            if (Kind(id) == "layout" && Name(id).StartsWith("android:"))
                return new TextView(ctx) { Id = Android.Resource.Id.Text1 };
            return Build(ctx, File("layout", id));
        }

        static View Build(Content.Context ctx, XmlElement e)
        {
            if (e.Name == "include")
            {
                var inc = Inflate(ctx, Id("layout", e.GetAttribute("layout").Replace("@layout/", "")));
                // Of the include tag's own attributes only the id is applied here; Android also
                // applies its android:visibility and its layout_* attributes to the included root.
                var iid = IdOf(Attr(e, "id"));
                if (iid != View.NoId) inc.Id = iid;
                return inc;
            }
            var v = Create(e.Name, ctx);
            v.Inflated(e);
            if (v is ViewGroup g)
                foreach (var c in e.ChildNodes.OfType<XmlElement>())
                {
                    var child = Build(ctx, c);
                    child.gravity = Attr(c, "layout_gravity");
                    g.AddView(child);
                }
            return v;
        }

        static View Create(string tag, Content.Context ctx)
        {
            var last = tag.Substring(tag.LastIndexOf('.') + 1);
            viewTypes = viewTypes ?? typeof(View).Assembly.GetTypes().Where(t => typeof(View).IsAssignableFrom(t) && t.IsPublic && !t.IsAbstract).ToArray();
            var type = viewTypes.FirstOrDefault(t => t.Name == last && (t.Namespace.StartsWith("Android.") || tag.Contains(".")))
                ?? (tag.Contains(".") ? Host.App.GetTypes().FirstOrDefault(t => string.Equals(t.FullName, tag, StringComparison.OrdinalIgnoreCase)) : null);
            // An unknown tag becomes a plain ViewGroup here, where Android's LayoutInflater throws
            // an InflateException for a class it cannot find.
            if (type == null) return new ViewGroup(ctx) { kind = last };
            return (View)Activator.CreateInstance(type, ctx);
        }

        internal static void InflateMenu(int id, MenuImpl menu)
        {
            void Items(XmlElement parent)
            {
                foreach (var e in parent.ChildNodes.OfType<XmlElement>())
                {
                    if (e.Name == "group") { Items(e); continue; }
                    if (e.Name != "item") continue;
                    var item = menu.AddItem(IdOf(Attr(e, "id")), Value(Attr(e, "title")) ?? "");
                    item.visible = Attr(e, "visible") != "false";
                    item.enabled = Attr(e, "enabled") != "false";
                    // Items of a sub-menu go straight into the same menu as their parent item
                    // here, where Android builds a SubMenu attached to that item.
                    foreach (var sub in e.ChildNodes.OfType<XmlElement>().Where(s => s.Name == "menu")) Items(sub);
                }
            }
            Items(File("menu", id));
        }
    }
}
