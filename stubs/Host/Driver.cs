// The phone's part for this machine: the typed commands (show, tap, type (both also into a list row's views: ROW > VIEW), toggle, pick, menu, back, answer, wait, quit) that read and drive the app's screens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

public static class Driver
{
    class Item { public string Kind, Text, Name, Hint, Extra; public Element El; public Action Tap, DoubleTap; }

    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    static readonly Assembly XF = typeof(View).Assembly;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();
    static readonly List<FieldInfo> _popupLists = new List<FieldInfo>();
    static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<DataTemplate, Element>> _rowViews = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<DataTemplate, Element>>();
    static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Element, object> _rowOwners = new System.Runtime.CompilerServices.ConditionalWeakTable<Element, object>();

    // Runs one command and returns everything printed meanwhile (alerts, toasts, exceptions included).
    public static string Execute(string commandLine)
    {
        var sw = new StringWriter();
        var w = TextWriter.Synchronized(sw);
        TextWriter o = HostPlatform.Out, c = Console.Out;
        HostPlatform.Out = w;
        Console.SetOut(w);
        try
        {
            HostPlatform.Run(() => Do((commandLine ?? "").Trim()));
            HostPlatform.RunPending();
        }
        finally { HostPlatform.Out = o; Console.SetOut(c); }
        return sw.ToString();
    }

    static void P(string s) => HostPlatform.Print(s);

    static void Do(string line)
    {
        var w = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return;
        string arg = w.Length > 1 ? w[1].Trim() : "";
        switch (w[0].ToLowerInvariant())
        {
            case "show": Show(); break;
            case "tap": Tap(arg); break;
            case "doubletap": DoubleTap(arg); break;
            case "type": TypeText(arg); break;
            case "toggle": Toggle(arg); break;
            case "pick": Pick(arg); break;
            case "menu": Menu(arg); break;
            case "back": Back(); break;
            case "answer": Answer(arg); break;
            case "wait":
                if (!double.TryParse(arg, NumberStyles.Float, Inv, out var s)) { P("ERROR usage: wait SECONDS"); break; }
                HostPlatform.Pump(TimeSpan.FromSeconds(s));
                P($"WAITED {s.ToString(Inv)}s");
                break;
            case "quit": HostPlatform.QuitRequested = true; P("QUIT"); break;
            default: P($"ERROR unknown command '{w[0]}' (show, tap, type, toggle, pick, menu, back, answer, wait, quit)"); break;
        }
    }

    // ---- reading the screen ----

    static List<Item> Items(out Page top)
    {
        var L = new List<Item>();
        var chain = HostPlatform.Chain(true);
        top = chain.LastOrDefault();
        if (top == null) return L;
        foreach (var p in chain)
        {
            if (p is TabbedPage tp)
                foreach (var c in tp.Children) Add(L, c, "Tab", c.Title, c == tp.CurrentPage ? " (current)" : null, () => tp.CurrentPage = c);
            if (p is FlyoutPage f) Add(L, f, "Menu", f.Flyout?.Title, f.IsPresented ? " (open)" : null, () => f.IsPresented = !f.IsPresented);
            if (p is Shell sh)
                foreach (var si in sh.Items) Add(L, si, "ShellItem", si.Title, si == sh.CurrentItem ? " (current)" : null, () => sh.CurrentItem = si);
        }
        foreach (var t in top.ToolbarItems) Add(L, t, "ToolbarItem", t.Text, t.IsEnabled ? null : " (disabled)", ((IMenuItemController)t).Activate);
        Walk(top, L);
        foreach (var pop in Popups())
        {
            var pv = Value(pop, "PopupView") as Element;
            Add(L, pop, "Popup", Value(pv, "HeaderTitle") as string);
            Walk(pv, L);
        }
        return L;
    }

    static void Show()
    {
        var L = Items(out var top);
        P(top == null ? "PAGE none" : $"PAGE {top.GetType().Name} \"{top.Title}\"");
        for (int i = 0; i < L.Count; i++)
            P($"{i + 1} {L[i].Kind}{(L[i].Name != null ? " " + L[i].Name : "")} \"{L[i].Text}\"{L[i].Extra}");
        lock (HostPlatform.Dialogs) foreach (var d in HostPlatform.Dialogs) P("WAITING " + HostPlatform.Describe(d));
    }

    static void Add(List<Item> L, Element el, string kind, string text, string extra = null, Action tap = null, bool input = false) =>
        L.Add(new Item
        {
            El = el, Kind = kind, Text = (text ?? "").Replace("\r", "").Replace("\n", " / "), Extra = extra, Tap = tap,
            Name = input ? NameOf(el) : null, Hint = (el as InputView)?.Placeholder ?? (el as EntryCell)?.Label
        });

    static string Num(object v) => v is double d ? d.ToString("0.###", Inv) : v is float f ? f.ToString("0.###", Inv) : Convert.ToString(v, Inv);

    static void Walk(Element e, List<Item> L)
    {
        if (e == null || e is VisualElement ve && !ve.IsVisible) return;
        switch (e)
        {
            case Label l:
                var lt = l.Text ?? l.FormattedText?.ToString();
                if (!string.IsNullOrEmpty(lt)) Add(L, l, "Label", lt);
                return;
            case Button b: Add(L, b, "Button", b.Text, b.IsEnabled ? null : " (disabled)"); return;
            case ImageButton ib: Add(L, ib, "ImageButton", (ib.Source as FileImageSource)?.File ?? ib.StyleId); return;
            case InputView iv: Add(L, iv, iv.GetType().Name, iv.Text, string.IsNullOrEmpty(iv.Placeholder) ? null : $" ({iv.Placeholder})", null, true); return;
            case Switch sw: Add(L, sw, "Switch", sw.IsToggled ? "on" : "off", null, null, true); return;
            case CheckBox cb: Add(L, cb, "CheckBox", cb.IsChecked ? "checked" : "unchecked", null, null, true); return;
            case RadioButton rb: Add(L, rb, "RadioButton", rb.Content?.ToString(), rb.IsChecked ? " (checked)" : null, null, true); return;
            case Picker p:
                Add(L, p, "Picker", p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : "", " [" + string.Join(" | ", p.Items) + "]", null, true);
                return;
            case DatePicker dp: Add(L, dp, "DatePicker", dp.Date.ToString("yyyy-MM-dd"), null, null, true); return;
            case TimePicker tp: Add(L, tp, "TimePicker", tp.Time.ToString(@"hh\:mm"), null, null, true); return;
            case Slider sl: Add(L, sl, "Slider", Num(sl.Value), null, null, true); return;
            case Stepper st: Add(L, st, "Stepper", Num(st.Value), null, null, true); return;
            case ProgressBar pb: Add(L, pb, "ProgressBar", Num(pb.Progress)); return;
            case ListView lv:
                Walk(lv.HeaderElement, L);
                Rows(lv, lv.ItemsSource, lv.ItemTemplate, lv.IsGroupingEnabled, lv.GroupHeaderTemplate, L);
                Walk(lv.FooterElement, L);
                return;
            case ItemsView iv: Rows(iv, iv.ItemsSource, iv.ItemTemplate, (iv as GroupableItemsView)?.IsGrouped == true, (iv as GroupableItemsView)?.GroupHeaderTemplate, L); return;
            case TableView tv: Sections(tv.Root, L); return;
            case TextCell tc: Add(L, tc, "Cell", tc.Text, string.IsNullOrEmpty(tc.Detail) ? null : " / " + tc.Detail); return;
            case SwitchCell sc: Add(L, sc, "SwitchCell", sc.Text, sc.On ? " on" : " off", null, true); return;
            case EntryCell ec: Add(L, ec, "EntryCell", ec.Text, $" ({ec.Label})", null, true); return;
            case ViewCell vc: Walk(vc.View, L); return;
            case Cell cell:
                var st2 = new[] { "Checked", "On", "IsChecked" }.Select(n => Value(cell, n)).OfType<bool>().Select(x => x ? " on" : " off").FirstOrDefault();
                Add(L, cell, "Cell", (Value(cell, "Title") ?? Value(cell, "Text")) as string,
                    (Value(cell, "Description") ?? Value(cell, "Detail")) is string ds && ds != "" ? " / " + ds + st2 : st2, null, st2 != null);
                Walk((Value(cell, "Content") ?? Value(cell, "View")) as Element, L);
                return;
        }
        if (e.GetType().Assembly != XF && Stub(e, L)) return;
        foreach (var c in ((IElementController)e).LogicalChildren.ToList()) Walk(c, L);
    }

    static void Sections(IEnumerable root, List<Item> L)
    {
        foreach (var sec in root.Cast<object>().ToList())
        {
            if (Value(sec, "Title") is string t && t != "") Add(L, null, "Section", t);
            if (sec is IEnumerable cells) foreach (var c in cells.OfType<Element>().ToList()) Walk(c, L);
        }
    }

    // Outside controls, known only by the shape of their members.
    static bool Stub(Element e, List<Item> L)
    {
        var name = e.GetType().Name;
        if (Value(e, "Series") is IEnumerable ser)
        {
            foreach (var s in ser.Cast<object>().ToList())
            {
                var pts = ((Value(s, "ItemsSource") ?? Value(s, "DataSource") ?? Value(s, "Points")) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                var label = new[] { "Label", "Name", "Title", "SeriesName" }.Select(n => Value(s, n) as string).FirstOrDefault(x => !string.IsNullOrEmpty(x)) ?? s.GetType().Name;
                Add(L, e, "Series", label, $" points={pts.Count}" + (pts.Count > 0 ? " last=" + Y(pts[pts.Count - 1], Value(s, "YBindingPath") as string) : ""));
            }
            return true;
        }
        if (Value(e, "Root") is IEnumerable root) { Sections(root, L); return true; }
        // A list with a data source shows its view of the items (filtered, sorted).
        if ((Value(e, "DataSource") ?? Value(e, "ItemsSource")) is IEnumerable src && !(src is string))
        {
            Rows(e, src, Value(e, "ItemTemplate"), false, null, L);
            return true;
        }
        if (Value(e, "Scales") is IEnumerable scales)
            foreach (var sc in scales)
                foreach (var pt in (Value(sc, "Pointers") as IEnumerable)?.Cast<object>() ?? new object[0])
                    Add(L, e, name, Num(Value(pt, "Value")), " " + pt.GetType().Name);
        foreach (var n in new[] { "Value", "Progress", "RangeStart", "RangeEnd" })
            if (Value(e, n) is object v && (v is double || v is float || v is int || v is long || v is decimal)) Add(L, e, name, Num(v), n == "Value" ? null : " " + n, null, true);
        var state = new[] { "IsChecked", "IsToggled", "IsExpanded" }.Select(n => Value(e, n)).OfType<bool>().Select(x => x ? " on" : " off").FirstOrDefault();
        if (Value(e, "Text") is string txt || state != null) Add(L, e, name, Value(e, "Text") as string, state, null, state != null);
        if (Value(e, "Content") is Element c && !((IElementController)e).LogicalChildren.Contains(c)) Walk(c, L);
        return false;
    }

    static string Y(object pt, string path)
    {
        if (pt is IConvertible && !(pt is string)) return Num(pt);
        foreach (var n in new[] { path, "Value", "YValue", "Y", "High" })
            if (n != null && Value(pt, n) is object v) return Num(v);
        return pt?.ToString();
    }

    static void Rows(Element owner, IEnumerable src, object tmpl, bool grouped, object groupTmpl, List<Item> L)
    {
        // A list handed a source anew builds its rows anew, as on a phone: the views kept for the old source's items go.
        if (!_rowOwners.TryGetValue(owner, out _))
        {
            _rowOwners.Add(owner, null);
            owner.PropertyChanging += (_, e) =>
            {
                if (e.PropertyName == "ItemsSource" && Value(owner, "ItemsSource") is IEnumerable old)
                    foreach (var x in old.Cast<object>().SelectMany(x => x is IEnumerable grp && !(x is string) ? grp.Cast<object>().Prepend(x) : new[] { x }).ToList())
                        if (x != null) _rowViews.Remove(x);
            };
        }
        if (src == null) return;
        int g = 0, i = 0;
        foreach (var x in src.Cast<object>().ToList())
        {
            if (grouped && x is IEnumerable grp && !(x is string))
            {
                Add(L, owner, "Group", RowText(owner, x, groupTmpl, out _));
                int j = 0, gi = g++;
                foreach (var y in grp.Cast<object>().ToList()) Row(owner, y, tmpl, gi, j++, L);
            }
            else Row(owner, x, tmpl, 0, i++, L);
        }
    }

    static void Row(Element owner, object item, object tmpl, int g, int i, List<Item> L)
    {
        var text = RowText(owner, item, tmpl, out var content);
        Add(L, content, "Row", text, null, () => TapRow(owner, item, g, i, content));
        if (owner.GetType().GetEvent("ItemDoubleTapped") != null) L[L.Count - 1].DoubleTap = () => { TapRow(owner, item, g, i, content); Raise(owner, item, "ItemDoubleTapped"); };
    }

    // A row's text: its template built for the item (bound to it), else the item's text.
    static string RowText(Element owner, object item, object tmpl, out Element content)
    {
        var t = tmpl is DataTemplateSelector s ? s.SelectTemplate(item, owner) : tmpl as DataTemplate;
        // One view per row and template, as on a phone: a second copy bound to the item would raise its handlers again.
        var views = item == null || item.GetType().IsValueType ? null : _rowViews.GetOrCreateValue(item);
        content = t == null ? null : views != null && views.TryGetValue(t, out var v) ? v : t.CreateContent() as Element;
        if (content == null)
            return Value(owner, "DisplayMemberPath") is string dm && dm != "" ? Value(item, dm)?.ToString() : item?.ToString();
        if (views != null) views[t] = content;
        content.BindingContext = item;
        var L = new List<Item>();
        Walk(content, L);
        return string.Join(" | ", L.Select(x => x.Text + x.Extra));
    }

    static IEnumerable<Element> Popups()
    {
        foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            if (_scanned.Add(a) && !a.IsDynamic && a != XF && !a.FullName.StartsWith("System") && !a.FullName.StartsWith("Microsoft"))
                try
                {
                    foreach (var t in a.GetTypes())
                        if (!t.ContainsGenericParameters && t.GetField("OpenPopups", BindingFlags.Public | BindingFlags.Static) is FieldInfo f) _popupLists.Add(f);
                }
                catch { }
        return _popupLists.SelectMany(f => (f.GetValue(null) as IEnumerable)?.OfType<Element>() ?? new Element[0]).ToList();
    }

    static string NameOf(Element e)
    {
        if (e == null) return null;
        if (!string.IsNullOrEmpty(e.StyleId)) return e.StyleId;
        for (var a = e.Parent; a != null; a = a.Parent)
            if (a.GetType().Assembly != XF)
                foreach (var f in a.GetType().GetFields(All))
                    if (ReferenceEquals(f.GetValue(a), e)) return f.Name;
        return null;
    }

    static PropertyInfo Prop(Type t, string n) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == n && p.GetIndexParameters().Length == 0);

    static object Value(object o, string n)
    {
        try { return o == null ? null : Prop(o.GetType(), n)?.GetValue(o); }
        catch { return null; }
    }

    // ---- acting on it ----

    static Item Find(List<Item> L, string key)
    {
        if (int.TryParse(key, out var n))
        {
            if (n >= 1 && n <= L.Count) return L[n - 1];
            P($"ERROR no element {n} (1..{L.Count})");
            return null;
        }
        bool Eq(string a) => string.Equals(a, key, StringComparison.OrdinalIgnoreCase);
        bool Has(string a) => a != null && a.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0;
        bool Can(Item x) => x.Tap != null || Up(x.El).Any(e => TapAction(e) != null);
        var it = L.FirstOrDefault(x => Eq(x.Name) || Eq(x.Hint)) ?? L.FirstOrDefault(x => Eq(x.Text) && Can(x)) ?? L.FirstOrDefault(x => Eq(x.Text))
            ?? L.FirstOrDefault(x => Has(x.Text) && Can(x)) ?? L.FirstOrDefault(x => Has(x.Text));
        if (it == null) P($"ERROR no element \"{key}\"");
        return it;
    }

    static IEnumerable<Element> Up(Element e)
    {
        for (; e != null && !(e is Page); e = e.Parent) yield return e;
    }

    static Action TapAction(Element e, bool gestureOnly = false)
    {
        if (e is Button b) return () => { if (b.IsEnabled) b.SendClicked(); else P("(disabled: nothing happens)"); };
        if (e is ImageButton ib) return ((IButtonController)ib).SendClicked;
        if (e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer g) return () => g.SendTapped(v);
        var hook = e.GetType().Assembly == XF ? null : e.GetType().GetMethods().FirstOrDefault(m => new[] { "SendClicked", "SendTapped", "RaiseTapped", "RaiseClicked" }.Contains(m.Name) && m.GetParameters().All(p => p.IsOptional));
        if (hook != null) return () => hook.Invoke(e, hook.GetParameters().Select(p => p.DefaultValue).ToArray());
        if (gestureOnly) return null;
        if (e is RadioButton r) return () => r.IsChecked = true;
        if (e is Switch || e is CheckBox || e is SwitchCell) return () => Flip(e);
        if (e is Cell c) return () => { if (c.IsEnabled) typeof(Cell).GetMethod("OnTapped", All).Invoke(c, null); };
        if ((Value(e, "Command") ?? Value(e, "TappedCommand")) is ICommand cmd) return () => { var a = Value(e, "CommandParameter"); if (cmd.CanExecute(a)) cmd.Execute(a); };
        if (e.GetType().Assembly == XF) return null;
        if (new[] { "IsChecked", "IsToggled", "IsExpanded" }.Any(n => Value(e, n) is bool)) return () => Flip(e);
        if (new[] { "Clicked", "Tapped" }.Any(n => e.GetType().GetEvent(n) != null)) return () => Raise(e, null, "Clicked", "Tapped");
        return null;
    }

    // KEY, or ROW > VIEW: a view inside a list row, the row by number or text, the view by its place in the row (as `show` joins them) or its text.
    static List<Item> Scope(ref string arg)
    {
        int k = arg.IndexOf(" > ", StringComparison.Ordinal);
        if (k < 0) return Items(out _);
        var row = Find(Items(out _), arg.Substring(0, k).Trim());
        arg = arg.Substring(k + 3).Trim();
        if (row == null) return null;
        var L = new List<Item>();
        Walk(row.El, L);
        if (L.Count == 0) { P($"ERROR {row.Kind} \"{row.Text}\" holds no views"); return null; }
        return L;
    }

    static void Tap(string arg)
    {
        var L = Scope(ref arg);
        var it = L == null ? null : Find(L, arg);
        if (it == null) return;
        var act = it.Tap ?? Up(it.El).Select(e => TapAction(e)).FirstOrDefault(a => a != null);
        if (act == null) { P($"ERROR {it.Kind} \"{it.Text}\" takes no tap"); return; }
        P($"TAPPED {it.Kind} \"{it.Text}\"");
        act();
    }

    // A double tap: a row's list raises ItemDoubleTapped for it; a view fires its two-tap recognizer or DoubleTapped event.
    static void DoubleTap(string arg)
    {
        var it = Find(Items(out _), arg);
        if (it == null) return;
        var act = it.DoubleTap ?? Up(it.El).Select(e =>
            e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault(g => g.NumberOfTapsRequired == 2) is TapGestureRecognizer g ? () => g.SendTapped(v)
            : e.GetType().GetEvent("DoubleTapped") != null ? () => Raise(e, null, "DoubleTapped") : (Action)null).FirstOrDefault(a => a != null);
        if (act == null) { P($"ERROR {it.Kind} \"{it.Text}\" takes no double tap"); return; }
        P($"DOUBLE TAPPED {it.Kind} \"{it.Text}\"");
        act();
    }

    static void TapRow(Element owner, object item, int g, int i, Element content)
    {
        switch (owner)
        {
            case ListView lv:
                ITemplatedItemsList<Cell> ti = lv.TemplatedItems;
                ((IListViewController)lv).NotifyRowTapped(g, i, lv.IsGroupingEnabled ? ti.GetGroup(g)[i] : ti[i]);
                return;
            case SelectableItemsView sv when sv.SelectionMode != SelectionMode.None:
                if (sv.SelectionMode == SelectionMode.Single) sv.SelectedItem = item;
                else if (!sv.SelectedItems.Remove(item)) sv.SelectedItems.Add(item);
                return;
        }
        var hook = owner.GetType().Assembly == XF ? null : owner.GetType().GetMethods().FirstOrDefault(m => m.Name == "TapItem" && m.GetParameters().Length == 1);
        if (hook != null) { hook.Invoke(owner, new[] { item }); return; }
        var act = content == null ? null : new[] { content }.Concat(content.Descendants()).Select(e => TapAction(e, true)).FirstOrDefault(a => a != null);
        if (act != null) { act(); return; }
        if (owner.GetType().Assembly != XF)
        {
            if (Prop(owner.GetType(), "SelectedItem") is PropertyInfo p && p.CanWrite) p.SetValue(owner, item);
            if (Raise(owner, item, "ItemTapped", "ItemClicked", "ItemSelected", "SelectionChanged")) return;
        }
        P("(the row takes no tap)");
    }

    // Raises a control's event: through its Raise…/On… method if it has one, else its backing delegate.
    static bool Raise(object o, object item, params string[] names)
    {
        var t = o.GetType();
        foreach (var n in names)
        {
            var ev = t.GetEvent(n, All);
            if (ev == null) continue;
            var ps = ev.EventHandlerType.GetMethod("Invoke").GetParameters();
            var args = ps.Length == 2 ? MakeArgs(ps[1].ParameterType, item) : null;
            var m = t.GetMethods(All).FirstOrDefault(x => (x.Name == "Raise" + n || x.Name == "On" + n) && x.GetParameters().Length == 1
                && (x.GetParameters()[0].ParameterType.IsInstanceOfType(args) || x.GetParameters()[0].ParameterType.IsInstanceOfType(item)));
            if (m != null) { m.Invoke(o, new[] { m.GetParameters()[0].ParameterType.IsInstanceOfType(args) ? args : item }); return true; }
            for (var b = t; b != null; b = b.BaseType)
                if (b.GetField(n, All | BindingFlags.DeclaredOnly)?.GetValue(o) is Delegate d) { d.DynamicInvoke(ps.Length == 2 ? new[] { o, args } : new[] { o }); break; }
            return true;
        }
        return false;
    }

    static object MakeArgs(Type at, object item)
    {
        if (at == typeof(EventArgs)) return EventArgs.Empty;
        foreach (var c in at.GetConstructors(All).OrderBy(c => c.GetParameters().Length))
            try
            {
                var a = c.Invoke(c.GetParameters().Select(p => item != null && p.ParameterType.IsInstanceOfType(item) ? item : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
                if (item != null)
                    foreach (var n in new[] { "ItemData", "Item", "SelectedItem", "Data", "DataItem" })
                        if (Prop(at, n) is PropertyInfo p && p.CanWrite && p.PropertyType.IsInstanceOfType(item)) p.SetValue(a, item);
                return a;
            }
            catch { }
        return null;
    }

    static bool Flip(object o)
    {
        foreach (var n in new[] { "IsToggled", "IsChecked", "On", "Checked", "IsExpanded" })
            if (Prop(o.GetType(), n) is PropertyInfo p && p.PropertyType == typeof(bool) && p.CanWrite) { p.SetValue(o, !(bool)p.GetValue(o)); return true; }
        return false;
    }

    static void TypeText(string arg)
    {
        var L = Scope(ref arg);
        var w = arg.Split(new[] { ' ' }, 2);
        var it = L == null ? null : Find(L, w[0]);
        if (it == null) return;
        var text = w.Length > 1 ? w[1] : "";
        var o = it.El;
        var p = o is Label || o is Button ? null : new[] { "Text", "Value", "Date", "Time" }.Select(n => Prop(o?.GetType() ?? typeof(object), n)).FirstOrDefault(x => x != null && x.CanWrite);
        if (p == null) { P($"ERROR {it.Kind} \"{it.Text}\" takes no typing"); return; }
        var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        object v;
        try { v = t == typeof(TimeSpan) ? TimeSpan.Parse(text, Inv) : t == typeof(string) || t == typeof(object) ? text : Convert.ChangeType(text, t, Inv); }
        catch (Exception ex) { P($"ERROR '{text}' is no {t.Name}: {ex.Message}"); return; }
        P($"TYPED {it.Kind}{(it.Name != null ? " " + it.Name : "")} \"{text}\"");
        p.SetValue(o, v);
        // Unlike a phone, where an Entry raises Completed and a SearchBar runs its search only
        // when the user presses the return or search key, this always does one of the two right
        // after typing.
        if (o is ISearchBarController sb) sb.OnSearchButtonPressed();
        else o.GetType().GetMethod("SendCompleted", Type.EmptyTypes)?.Invoke(o, null);
    }

    // A switch or check box, or the first one inside a list row.
    static void Toggle(string arg)
    {
        var it = Find(Items(out _), arg);
        if (it == null) return;
        var el = it.El == null ? null : new[] { it.El }.Concat(it.El.Descendants()).FirstOrDefault(e => new[] { "IsToggled", "IsChecked", "On", "Checked", "IsExpanded" }.Any(n => Value(e, n) is bool));
        if (el == null) { P($"ERROR {it.Kind} \"{it.Text}\" does not toggle"); return; }
        P($"TOGGLED {it.Kind}{(it.Name != null ? " " + it.Name : "")}");
        Flip(el);
    }

    // menu ROW ITEM: a context item (ContextActions) of a row's cell; the row by number or text, the item by its text.
    static void Menu(string arg)
    {
        int k = arg.LastIndexOf(' ');
        if (k < 0) { P("ERROR usage: menu ROW ITEM"); return; }
        var it = Find(Items(out _), arg.Substring(0, k));
        if (it == null) return;
        var m = (it.El as Cell)?.ContextActions.FirstOrDefault(x => string.Equals(x.Text, arg.Substring(k + 1), StringComparison.OrdinalIgnoreCase));
        if (m == null) { P($"ERROR {it.Kind} \"{it.Text}\" has no context item \"{arg.Substring(k + 1)}\""); return; }
        P($"MENU {it.Kind} \"{it.Text}\": {m.Text}");
        ((IMenuItemController)m).Activate();
    }

    static void Pick(string arg)
    {
        var w = arg.Split(new[] { ' ' }, 2);
        if (w.Length < 2) { P("ERROR usage: pick N ITEM"); return; }
        var it = Find(Items(out _), w[0]);
        if (it == null) return;
        var o = it.El;
        var items = o is Picker pk ? pk.Items.Cast<object>().ToList() : ((Value(o, "ItemsSource") ?? Value(o, "DataSource")) as IEnumerable)?.Cast<object>().ToList();
        if (items == null) { P($"ERROR {it.Kind} \"{it.Text}\" has no items"); return; }
        var names = items.Select(x => Value(o, "DisplayMemberPath") is string dm && dm != "" ? Value(x, dm)?.ToString() : x?.ToString()).ToList();
        int i = names.FindIndex(x => string.Equals(x, w[1], StringComparison.OrdinalIgnoreCase));
        if (i < 0) i = names.FindIndex(x => x != null && x.IndexOf(w[1], StringComparison.OrdinalIgnoreCase) >= 0);
        if (i < 0 && int.TryParse(w[1], out var n) && n >= 1 && n <= items.Count) i = n - 1;
        if (i < 0) { P($"ERROR no item \"{w[1]}\" in [{string.Join(" | ", names)}]"); return; }
        P($"PICKED \"{names[i]}\"");
        if (o is Picker p) p.SelectedIndex = i;
        else if (Prop(o.GetType(), "SelectedIndex") is PropertyInfo si && si.CanWrite && si.PropertyType == typeof(int)) si.SetValue(o, i);
        else Prop(o.GetType(), "SelectedItem")?.SetValue(o, items[i]);
    }

    static void Back()
    {
        var pop = Popups().LastOrDefault(x => Value(x, "IsOpen") is bool b && b);
        if (pop != null) { P("BACK closes the popup"); Prop(pop.GetType(), "IsOpen").SetValue(pop, false); return; }
        var app = Application.Current;
        var m = HostPlatform.Modals.LastOrDefault();
        var root = m ?? app?.MainPage;
        if (root == null) { P("ERROR no page"); return; }
        P("BACK");
        if (root.SendBackButtonPressed()) return;
        if (m != null) root.Navigation.PopModalAsync();
        else P("(back leaves the app)");
    }

    static void Answer(string t)
    {
        object d;
        lock (HostPlatform.Dialogs) d = HostPlatform.Dialogs.LastOrDefault();
        if (d == null) { P("ERROR nothing waits for an answer"); return; }
        bool Eq(string a) => a != null && string.Equals(a, t, StringComparison.OrdinalIgnoreCase);
        bool yes = new[] { "ok", "yes", "true", "accept" }.Any(Eq), no = new[] { "cancel", "no", "false" }.Any(Eq);
        switch (d)
        {
            case Xamarin.Forms.Internals.AlertArguments a:
                bool? r = Eq(a.Accept) ? true : Eq(a.Cancel) || a.Accept == null ? false : yes ? true : no ? false : (bool?)null;
                if (r == null) { P($"ERROR answer {a.Accept} or {a.Cancel}"); return; }
                Done(d, r.Value ? a.Accept : a.Cancel);
                a.SetResult(r.Value);
                break;
            case Xamarin.Forms.Internals.ActionSheetArguments s:
                var opts = (s.Buttons ?? new string[0]).Concat(new[] { s.Destruction, s.Cancel }).Where(x => x != null).ToList();
                var c = opts.FirstOrDefault(Eq) ?? opts.FirstOrDefault(x => x.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
                if (c == null && !no) { P($"ERROR answer one of: {string.Join(" | ", opts)}"); return; }
                Done(d, c ?? "(cancel)");
                s.SetResult(c ?? s.Cancel);
                break;
            case Xamarin.Forms.Internals.PromptArguments pr:
                var v = Eq(pr.Cancel) ? null : t;
                Done(d, v ?? "(cancel)");
                pr.SetResult(v);
                break;
        }
    }

    static void Done(object d, string answer)
    {
        lock (HostPlatform.Dialogs) HostPlatform.Dialogs.Remove(d);
        P($"ANSWERED {answer}");
    }
}
