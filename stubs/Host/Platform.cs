// The phone's part for this machine: headless Xamarin.Forms platform services, main-thread loop, timers, dialogs and page lifecycle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public static class HostPlatform
{
    public static TextWriter Out = Console.Out;
    public static bool QuitRequested;
    // Alerts, action sheets and prompts that wait for `answer`, newest last.
    public static readonly List<object> Dialogs = new List<object>();
    public static IReadOnlyList<Page> Modals => _nav.Modals;

    static readonly Queue<Action> _queue = new Queue<Action>();
    static readonly List<(DateTime Due, TimeSpan Every, Func<bool> Run)> _timers = new List<(DateTime, TimeSpan, Func<bool>)>();
    static readonly AutoResetEvent _wake = new AutoResetEvent(false);
    static readonly object _me = new object();
    static readonly Ctx _ctx = new Ctx();
    static Nav _nav = new Nav();
    static List<Page> _shown = new List<Page>();
    static int _main = Environment.CurrentManagedThreadId;
    static bool _inited;

    public static void Init()
    {
        _main = Environment.CurrentManagedThreadId;
        if (_inited) return;
        _inited = true;
        Device.PlatformServices = new Services();
        Device.Info = new Info();
        Device.SetIdiom(TargetIdiom.Phone);
        Device.SetFlowDirection(FlowDirection.LeftToRight);
        DependencyService.Register<ISystemResourcesProvider, SysResources>();
        MessagingCenter.Subscribe<Page, AlertArguments>(_me, Page.AlertSignalName, (p, a) => Ask(a));
        MessagingCenter.Subscribe<Page, ActionSheetArguments>(_me, Page.ActionSheetSignalName, (p, a) => Ask(a));
        MessagingCenter.Subscribe<Page, PromptArguments>(_me, Page.PromptSignalName, (p, a) => Ask(a));
    }

    public static void Start(Application app)
    {
        Init();
        if (Application.Current != app) Application.Current = app;
        QuitRequested = false;
        lock (Dialogs) Dialogs.Clear();
        _shown = new List<Page>();
        _nav = new Nav();
        app.NavigationProxy.Inner = _nav;
        app.DescendantAdded -= Added;
        app.DescendantAdded += Added;
        Run(app.SendStart);
        RunPending();
    }

    static void Added(object s, ElementEventArgs e) { if (e.Element is VisualElement v) v.IsPlatformEnabled = true; }

    /// <summary>
    /// Dialogs are only recorded and printed, never shown. An alert's result task stays open until
    /// something answers it from Dialogs, whereas Android shows a native dialog that the user
    /// closes.
    /// </summary>
    static void Ask(object a)
    {
        lock (Dialogs) Dialogs.Add(a);
        Print(Describe(a));
    }

    public static string Describe(object d)
    {
        switch (d)
        {
            case AlertArguments a: return $"ALERT {a.Title}: {a.Message} [{string.Join("|", new[] { a.Accept, a.Cancel }.Where(x => x != null))}]";
            case ActionSheetArguments s:
                return $"ACTIONSHEET {s.Title}: " + string.Join(" ", new[] { s.Cancel == null ? null : $"[{s.Cancel}]", s.Destruction == null ? null : $"[{s.Destruction}]",
                    string.Join(" | ", s.Buttons ?? new string[0]) }.Where(x => x != null));
            case PromptArguments p: return $"PROMPT {p.Title}: {p.Message}";
        }
        return d?.ToString();
    }

    public static void Print(string s) { lock (_me) Out.WriteLine(s); }

    public static void PrintException(Exception ex)
    {
        while ((ex is System.Reflection.TargetInvocationException || ex is AggregateException) && ex.InnerException != null) ex = ex.InnerException;
        Print($"EXCEPTION {ex.GetType().Name}: {ex.Message}");
        foreach (var l in (ex.StackTrace ?? "").Split('\n').Take(4)) Print("  " + l.Trim());
    }

    // Runs an action as the main thread would: with the main-thread context, exceptions printed.
    public static void Run(Action a)
    {
        _main = Environment.CurrentManagedThreadId;
        var old = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(_ctx);
        try { a(); }
        catch (Exception ex) { PrintException(ex); }
        finally { SynchronizationContext.SetSynchronizationContext(old); }
    }

    public static void Pump(TimeSpan time) => Run(() => Loop(time, false));

    // Runs queued main-thread work until nothing more is queued for ~150 ms (at most 2 s).
    public static void RunPending() => Run(() => Loop(TimeSpan.FromSeconds(2), true));

    static void Loop(TimeSpan time, bool settle)
    {
        var end = DateTime.UtcNow + time;
        var last = DateTime.UtcNow;
        for (bool first = true; ; first = false)
        {
            bool did = false;
            for (Action a; (a = Next()) != null; did = true) Run(a);
            if (RunTimers() | did | first) Run(Sync);
            if (did || Ticking) last = DateTime.UtcNow;
            lock (_queue) if (_queue.Count > 0) continue;
            var now = DateTime.UtcNow;
            var stop = settle ? Min(end, last + TimeSpan.FromMilliseconds(150)) : end;
            if (now >= stop) return;
            var next = stop;
            lock (_timers) foreach (var t in _timers) next = Min(next, t.Due);
            var ms = (int)Math.Ceiling((next - now).TotalMilliseconds);
            if (ms > 0) _wake.WaitOne(ms);
        }
    }

    static DateTime Min(DateTime a, DateTime b) => a < b ? a : b;

    static Action Next() { lock (_queue) return _queue.Count > 0 ? _queue.Dequeue() : null; }

    static void Post(Action a) { lock (_queue) _queue.Enqueue(a); _wake.Set(); }

    static bool RunTimers()
    {
        var now = DateTime.UtcNow;
        List<(DateTime Due, TimeSpan Every, Func<bool> Run)> due;
        lock (_timers) { due = _timers.Where(t => t.Due <= now).ToList(); _timers.RemoveAll(t => t.Due <= now); }
        foreach (var t in due)
        {
            bool again = false;
            Run(() => again = t.Run());
            if (again) lock (_timers) _timers.Add((DateTime.UtcNow + t.Every, t.Every, t.Run));
        }
        return due.Count > 0;
    }

    static bool Ticking;
    static Page _lastMain;

    // The page chain on screen, root to leaf: the top modal's, else MainPage's (flyout when shown, if asked).
    public static List<Page> Chain(bool flyout = false)
    {
        var chain = new List<Page>();
        var p = Application.Current?.MainPage;
        for (int n = 0; p != null && n < 50 && !chain.Contains(p); n++)
        {
            chain.Add(p);
            Page next = p is FlyoutPage f ? (flyout && f.IsPresented ? f.Flyout : f.Detail) : (p as IPageContainer<Page>)?.CurrentPage;
            if (next == null)
            {
                var m = p.Navigation.ModalStack;
                if (m.Count > 0 && !chain.Contains(m[m.Count - 1])) { chain.Clear(); next = m[m.Count - 1]; }
            }
            p = next;
        }
        return chain;
    }

    // Enables the pages on screen and sends Appearing/Disappearing as a phone's renderers would.
    static void Sync()
    {
        var app = Application.Current;
        if (app?.MainPage == null) return;
        // A new MainPage replaces the window's content, modal pages included, as on a phone.
        if (_lastMain != app.MainPage) { if (_lastMain != null) lock (_nav.Modals) _nav.Modals.Clear(); _lastMain = app.MainPage; }
        var chain = Chain();
        foreach (var p in chain.Concat(_nav.Modals).Append(app.MainPage))
            foreach (var e in new Element[] { p }.Concat(p.Descendants()))
                if (e is VisualElement v && !v.IsPlatformEnabled) v.IsPlatformEnabled = true;
        var old = _shown;
        _shown = chain;
        foreach (var p in Enumerable.Reverse(old)) if (!chain.Contains(p)) p.SendDisappearing();
        foreach (var p in chain)
            if (!old.Contains(p))
            {
                // A page on screen has the screen's size, as a phone's renderer gives it.
                if (p.Height < 0)
                    try { p.Layout(new Rectangle(Point.Zero, Device.Info.ScaledScreenSize)); }
                    catch (Exception e) { Print("EXCEPTION " + e.GetType().Name + ": " + e.Message); }
                p.SendAppearing();
            }
    }

    class Ctx : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object s) => HostPlatform.Post(() => d(s));
        public override void Send(SendOrPostCallback d, object s)
        {
            if (Environment.CurrentManagedThreadId == _main) { d(s); return; }
            var done = new ManualResetEventSlim();
            HostPlatform.Post(() => { try { d(s); } finally { done.Set(); } });
            done.Wait();
        }
        public override SynchronizationContext CreateCopy() => this;
    }

    // The window's modal stack, shared by every page as on a phone.
    class Nav : INavigation
    {
        public readonly List<Page> Modals = new List<Page>();
        public IReadOnlyList<Page> ModalStack => Modals;
        public IReadOnlyList<Page> NavigationStack => new List<Page>();
        public Task PushModalAsync(Page p) => PushModalAsync(p, true);
        public Task PushModalAsync(Page p, bool animated)
        {
            if (p.Parent == null) p.Parent = Application.Current;
            p.NavigationProxy.Inner = this;
            lock (Modals) Modals.Add(p);
            _wake.Set();
            return Task.CompletedTask;
        }
        public Task<Page> PopModalAsync() => PopModalAsync(true);
        public Task<Page> PopModalAsync(bool animated)
        {
            Page p = null;
            lock (Modals) if (Modals.Count > 0) { p = Modals[Modals.Count - 1]; Modals.RemoveAt(Modals.Count - 1); }
            _wake.Set();
            return Task.FromResult(p);
        }
        static Exception NoNav() => new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");
        public Task PushAsync(Page p) => throw NoNav();
        public Task PushAsync(Page p, bool animated) => throw NoNav();
        public Task<Page> PopAsync() => throw NoNav();
        public Task<Page> PopAsync(bool animated) => throw NoNav();
        public Task PopToRootAsync() => throw NoNav();
        public Task PopToRootAsync(bool animated) => throw NoNav();
        public void InsertPageBefore(Page p, Page before) => throw NoNav();
        public void RemovePage(Page p) => throw NoNav();
    }

    class Ticker_ : Ticker
    {
        int _gen;
        /// <summary>
        /// Always true, so animations always run on the 16 ms timer, whereas Android's ticker
        /// reports false when the system's animator duration scale is off.
        /// </summary>
        public override bool SystemEnabled => true;
        protected override void EnableTimer()
        {
            int g = ++_gen;
            Ticking = true;
            StartTimer(TimeSpan.FromMilliseconds(16), () => { if (g != _gen) return false; SendSignals(); return true; });
        }
        protected override void DisableTimer() { _gen++; Ticking = false; }
    }

    static void StartTimer(TimeSpan every, Func<bool> run)
    {
        lock (_timers) _timers.Add((DateTime.UtcNow + every, every, run));
        _wake.Set();
    }

    class Services : IPlatformServices
    {
        public bool IsInvokeRequired => Environment.CurrentManagedThreadId != _main;
        public string RuntimePlatform => Device.Android;
        /// <summary>
        /// Always Light, whereas Android follows the system's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => Post(action);
        public Ticker CreateTicker() => new Ticker_();
        public System.Reflection.Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Subtitle: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Header: return 18;
                case NamedSize.Title: return 22;
                default: return 14;
            }
        }
        /// <summary>
        /// Every name gives Color.Default, whereas Android looks up its system colors by name.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken token) => new System.Net.Http.HttpClient().GetStreamAsync(uri, token);
        /// <summary>
        /// Null, whereas Android returns an isolated storage store for the app.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => null;
        /// <summary>
        /// Only prints the URI, whereas Android starts an activity to open it.
        /// </summary>
        public void OpenUriAction(Uri uri) => Print("OPEN " + uri);
        public void StartTimer(TimeSpan interval, Func<bool> callback) => HostPlatform.StartTimer(interval, callback);
        /// <summary>
        /// Only sets QuitRequested, which ends the command loop in Program.Main, whereas Android
        /// finishes the activity.
        /// </summary>
        public void QuitApplication() => QuitRequested = true;
        /// <summary>
        /// Every view measures as zero, whereas Android's renderers measure the native control, so
        /// text and images that rely on native size get none.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }

    class Info : DeviceInfo
    {
        public Info() => CurrentOrientation = DeviceOrientation.Portrait;
        /// <summary>
        /// A fixed portrait phone screen: at scale 2.625 the scaled size is about 411.4 by 731.4,
        /// and the orientation never changes, unlike on a real device.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(1080 / ScalingFactor, 1920 / ScalingFactor);
        public override double ScalingFactor => 2.625;
    }

    class SysResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Empty, whereas Android's provider fills in the Device.Styles entries.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
