// Stand-in for Android.Views.LayoutInflater: builds views from the app's Resources/layout/NAME.xml files. An element
// names a platform view (TextView, LinearLayout...) or a view class by its full name; android:id="@+id/NAME" gets the
// id that the app's Resource.Id.NAME holds; <include>, <merge> and <fragment> work as on the platform.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly Dictionary<string, Type> _typeCache = new Dictionary<string, Type>();
        private static readonly string[] _platformNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };

        private LayoutInflater(Context context) { Context = context; }

        public Context Context { get; private set; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context ?? Android.App.Application.Context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string kind, name;
            if (!ResourceIdManager.TryGetName(resource, out kind, out name))
                throw new InflateException("Layout resource ID #0x" + resource.ToString("x") + " is not an app resource");
            var file = Android.Content.Res.Resources.FindFile("layout", name, ".xml");
            if (file == null) throw new InflateException("No layout file layout/" + name + ".xml");
            var rootElement = XDocument.Load(file).Root;
            if (rootElement.Name.LocalName == "merge")
            {
                // attachToRoot is not checked; the platform also throws for <merge> when it is
                // false.
                if (root == null) throw new InflateException("<merge> needs a root view");
                foreach (var child in rootElement.Elements()) AddChild(root, child);
                return root;
            }
            var view = Build(rootElement);
            // With attachToRoot false, the root lends the view no layout params here; the platform
            // sets params generated from the root.
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private void AddChild(ViewGroup parent, XElement e)
        {
            switch (e.Name.LocalName)
            {
                case "include":
                    var layout = (string)e.Attribute("layout");
                    var layoutId = ResourceIdManager.GetId("layout", layout.Substring(layout.IndexOf('/') + 1));
                    var before = parent.ChildCount;
                    var included = Inflate(layoutId, parent, true);
                    var id = (string)e.Attribute(AndroidNs + "id");
                    if (id != null && parent.ChildCount == before + 1) parent.GetChildAt(before).Id = ResolveId(id);
                    // Only id and visibility carry over from <include>; the platform also applies
                    // its layout_width and layout_height.
                    var vis = (string)e.Attribute(AndroidNs + "visibility");
                    if (vis != null && parent.ChildCount == before + 1) parent.GetChildAt(before).Visibility = ParseVisibility(vis);
                    return;
                case "requestFocus":
                    parent.RequestFocus();
                    return;
                case "fragment":
                    parent.AddView(BuildFragment(e));
                    return;
                default:
                    parent.AddView(Build(e));
                    return;
            }
        }

        /// <summary>A &lt;fragment android:name="Full.Type.Name"&gt;: the fragment is added to the activity with the element's id.</summary>
        private View BuildFragment(XElement e)
        {
            var holder = new Android.Widget.FrameLayout(Context, new XmlAttributeSet(e));
            var id = (string)e.Attribute(AndroidNs + "id");
            if (id != null) holder.Id = ResolveId(id);
            var typeName = (string)e.Attribute(AndroidNs + "name") ?? (string)e.Attribute("class");
            var type = FindType(typeName);
            var activity = Context as Android.App.Activity;
            // A missing class, or a <fragment> with no id or tag, is skipped silently; the
            // platform throws.
            if (type != null && activity != null)
            {
                var fragment = Activator.CreateInstance(type) as Android.App.Fragment;
                if (fragment != null)
                {
                    // Added at once, as the platform does, so FindFragmentById finds it right after SetContentView.
                    FragmentManagerFor(activity, fragment).AddFragment(fragment, holder.Id, (string)e.Attribute(AndroidNs + "tag"), holder);
                }
            }
            return holder;
        }

        /// <summary>Fragments declared in layouts: the manager that owns them (a support fragment goes to the support manager).</summary>
        public static Func<Android.App.Activity, Android.App.Fragment, Android.App.FragmentManager> FragmentManagerFor = (a, f) => a.FragmentManager;

        private View Build(XElement e)
        {
            var name = e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName;
            var type = FindType(name);
            if (type == null || !typeof(View).IsAssignableFrom(type)) throw new InflateException("Binary XML: no view class " + name);
            var attrs = new XmlAttributeSet(e);
            View view;
            var ctor2 = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            try
            {
                // The platform needs the (Context, IAttributeSet) constructor; this stub falls
                // back to (Context) alone.
                if (ctor2 != null) view = (View)ctor2.Invoke(new object[] { Context, attrs });
                else view = (View)type.GetConstructor(new[] { typeof(Context) }).Invoke(new object[] { Context });
            }
            catch (TargetInvocationException ex)
            {
                throw new InflateException("Binary XML: error inflating class " + name + ": " + ex.InnerException?.Message, ex.InnerException);
            }
            view.Attributes = attrs;
            Apply(view, e);
            var group = view as ViewGroup;
            if (group != null)
            {
                foreach (var child in e.Elements()) AddChild(group, child);
            }
            view.FinishInflate();
            return view;
        }

        /// <summary>Sets what the stand-in views keep: id, text, hint, visibility, enabled, clickable, tag and layout size.</summary>
        private void Apply(View view, XElement e)
        {
            var res = Context.Resources;
            foreach (var a in e.Attributes().Where(a => a.Name.Namespace == AndroidNs))
            {
                var value = a.Value;
                switch (a.Name.LocalName)
                {
                    case "id": view.Id = ResolveId(value); break;
                    case "visibility": view.Visibility = ParseVisibility(value); break;
                    case "enabled": view.Enabled = value == "true"; break;
                    case "clickable": view.Clickable = value == "true"; break;
                    case "focusable": view.Focusable = value == "true"; break;
                    case "contentDescription": view.ContentDescription = res.ResolveText(value); break;
                    case "text":
                        if (view is Android.Widget.TextView tv) tv.Text = res.ResolveText(value);
                        break;
                    case "hint":
                        if (view is Android.Widget.TextView hv) hv.Hint = res.ResolveText(value);
                        break;
                    case "layout_width":
                    case "layout_height":
                        var lp = view.LayoutParameters ?? (view.LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent));
                        if (a.Name.LocalName == "layout_width") lp.Width = ParseSize(value); else lp.Height = ParseSize(value);
                        break;
                }
            }
            var w = view.LayoutParameters?.Width ?? 0;
            var h = view.LayoutParameters?.Height ?? 0;
            var metrics = res.DisplayMetrics;
            // Nothing is measured: wrap_content gives 100 by 40, and match_parent the screen size
            // from DisplayMetrics, not the parent's size.
            view.Right = w >= 0 ? w : (w == ViewGroup.LayoutParams.MatchParent ? metrics.WidthPixels : 100);
            view.Bottom = h >= 0 ? h : (h == ViewGroup.LayoutParams.MatchParent ? metrics.HeightPixels : 40);
        }

        private int ParseSize(string v)
        {
            switch (v)
            {
                case "match_parent":
                case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
                case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
            }
            // Every unit counts as dp, so "10sp" and "10px" give 15 at density 1.5; "@dimen/..."
            // gives 0 instead of the resource.
            var digits = new string(v.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            float f;
            return float.TryParse(digits, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? (int)(f * Context.Resources.DisplayMetrics.Density) : 0;
        }

        private static ViewStates ParseVisibility(string v) => v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;

        /// <summary>"@+id/NAME" or "@id/NAME" to the app's Resource.Id.NAME; "@android:id/NAME" to the platform's.</summary>
        public static int ResolveId(string value)
        {
            if (value.StartsWith("@android:id/"))
            {
                var f = typeof(Android.Resource.Id).GetFields().FirstOrDefault(x => string.Equals(x.Name, value.Substring(12).Replace("_", ""), StringComparison.OrdinalIgnoreCase));
                return f != null ? (int)f.GetValue(null) : 0;
            }
            var name = value.Substring(value.IndexOf('/') + 1);
            var id = ResourceIdManager.GetId("id", name);
            if (id == 0) throw new InflateException("Resource.Id." + name + " is not declared by the app");
            return id;
        }

        /// <summary>A view or fragment class: a platform widget by its short name, or any loaded class by its full name.</summary>
        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            lock (_typeCache)
            {
                Type t;
                if (_typeCache.TryGetValue(name, out t)) return t;
                var candidates = name.Contains('.') ? new[] { name } : _platformNamespaces.Select(ns => ns + "." + name).ToArray();
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                {
                    foreach (var c in candidates)
                    {
                        t = asm.GetType(c, false, false);
                        if (t != null) break;
                    }
                    if (t != null) break;
                }
                if (t == null && name.Contains('.'))
                {
                    // A Java-style name (android.support.v7.widget.RecyclerView) matches the .NET class name ignoring case.
                    foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                    {
                        t = Android.App.ActivityThread.SafeTypes(asm).FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase));
                        if (t != null) break;
                    }
                }
                _typeCache[name] = t;
                return t;
            }
        }

        /// <summary>A view's layout attributes, as IAttributeSet.</summary>
        private class XmlAttributeSet : Java.Lang.Object, IAttributeSet
        {
            private readonly List<XAttribute> _attrs;

            public XmlAttributeSet(XElement e) { _attrs = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }

            public int AttributeCount => _attrs.Count;
            public string GetAttributeName(int index) => _attrs[index].Name.LocalName;
            public string GetAttributeValue(int index) => _attrs[index].Value;

            private XAttribute Find(string ns, string name) =>
                _attrs.FirstOrDefault(a => string.Equals(a.Name.LocalName, name, StringComparison.OrdinalIgnoreCase) && (ns == null || a.Name.NamespaceName == ns || ns.StartsWith("http://schemas.android.com/apk/res") && a.Name.NamespaceName.StartsWith("http://schemas.android.com/apk/res")));

            public string GetAttributeValue(string namespaceUri, string name) => Find(namespaceUri, name)?.Value;

            public int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue)
            {
                var v = GetAttributeValue(namespaceUri, attribute);
                if (v == null || !v.StartsWith("@")) return defaultValue;
                var slash = v.IndexOf('/');
                var id = ResourceIdManager.GetId(v.Substring(1, slash - 1).TrimStart('+'), v.Substring(slash + 1));
                return id != 0 ? id : defaultValue;
            }

            public int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue)
            {
                int i;
                return int.TryParse(GetAttributeValue(namespaceUri, attribute), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
            }

            public bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue)
            {
                var v = GetAttributeValue(namespaceUri, attribute);
                return v == null ? defaultValue : v == "true";
            }

            public float GetAttributeFloatValue(string namespaceUri, string attribute, float defaultValue)
            {
                float f;
                return float.TryParse(GetAttributeValue(namespaceUri, attribute), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
            }
        }
    }
}
