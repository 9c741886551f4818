// Stand-in for the iOS renderer (it cannot run here). It does for the shared code what a
// renderer does, and draws nothing: it marks pages platform-enabled, raises Appearing and
// Disappearing when the page on top changes, prints "SCREEN: <page type>" when it does, and
// answers alerts, action sheets and prompts ("ALERT: <title> | <message>") from a queue a test
// may fill, else accepting.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.iOS
{
    public static class StandInRenderer
    {
        static readonly object Subscriber = new object();
        static readonly ConcurrentQueue<string> Answers = new ConcurrentQueue<string>();
        static readonly List<string> OutputLines = new List<string>();
        static readonly HashSet<Page> Tracked = new HashSet<Page>();
        static Application _application;
        static Page _top;
        static bool _updatePosted;

        /// <summary>Every line printed so far (SCREEN, ALERT, OPEN, …).</summary>
        public static IReadOnlyList<string> Lines
        {
            get { lock (OutputLines) return OutputLines.ToArray(); }
        }

        /// <summary>The page on top, as the user sees it.</summary>
        public static Page TopPage => _top;

        /// <summary>
        /// Queues the user's answer to the next alert (the button's text), action sheet (the
        /// button's text) or prompt (the text typed, null to cancel).
        /// </summary>
        public static void Answer(string answer) => Answers.Enqueue(answer);

        /// <summary>The next queued answer, or null when none is queued.</summary>
        public static string NextAnswer() => Answers.TryDequeue(out var answer) ? answer : null;

        public static void WriteLine(string line)
        {
            lock (OutputLines) OutputLines.Add(line);
            Console.WriteLine(line);
        }

        internal static void Attach(Application application)
        {
            if (_application != null)
                _application.PropertyChanged -= Application_PropertyChanged;
            _application = application;
            _top = null;
            _updatePosted = false;
            Tracked.Clear();
            application.PropertyChanged += Application_PropertyChanged;
            application.ModalPushed += (s, e) => Changed();
            application.ModalPopped += (s, e) => Changed();
            application.DescendantAdded += (s, e) => Changed();

            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (page, args) =>
            {
                WriteLine($"ALERT: {args.Title} | {args.Message}");
                var answer = Answers.TryDequeue(out var a) ? a : args.Accept ?? args.Cancel;
                args.SetResult(args.Accept != null && answer == args.Accept);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(Subscriber, Page.ActionSheetSignalName, (page, args) =>
            {
                var buttons = new[] { args.Destruction }.Concat(args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Cancel }).Where(b => b != null).ToList();
                WriteLine($"ALERT: {args.Title} | {string.Join(", ", buttons)}");
                args.SetResult(Answers.TryDequeue(out var a) ? a : buttons.FirstOrDefault());
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (page, args) =>
            {
                WriteLine($"ALERT: {args.Title} | {args.Message}");
                args.SetResult(Answers.TryDequeue(out var a) ? a : string.Empty);
            });
            Changed();
        }

        static void Application_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
                Changed();
        }

        /// <summary>The tree changed: work out the page on top once the change is complete.</summary>
        static void Changed()
        {
            if (_updatePosted)
                return;
            _updatePosted = true;
            Device.BeginInvokeOnMainThread(Update);
        }

        static void Update()
        {
            _updatePosted = false;
            var main = _application?.MainPage;
            if (main == null)
                return;
            foreach (var page in new[] { main }.Concat(main.Navigation.ModalStack))
                Track(page);

            var top = Leaf(main.Navigation.ModalStack.LastOrDefault() ?? main);
            if (top == _top)
                return;
            var previous = _top;
            _top = top;
            previous?.SendDisappearing();
            WriteLine("SCREEN: " + top.GetType().Name);
            top.SendAppearing();
        }

        static Page Leaf(Page page)
        {
            while (true)
            {
                if (page is IPageContainer<Page> container && container.CurrentPage != null)
                    page = container.CurrentPage;
                else if (page is FlyoutPage flyout && flyout.Detail != null)
                    page = flyout.Detail;
                else
                    return page;
            }
        }

        static void Track(Page page)
        {
            if (page == null)
                return;
            page.IsPlatformEnabled = true;
            if (Tracked.Add(page))
            {
                if (page is NavigationPage navigation)
                {
                    navigation.Pushed += (s, e) => Changed();
                    navigation.Popped += (s, e) => Changed();
                    navigation.PoppedToRoot += (s, e) => Changed();
                }
                if (page is MultiPage<Page> multi)
                    multi.CurrentPageChanged += (s, e) => Changed();
                if (page is FlyoutPage flyout)
                    flyout.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(FlyoutPage.Detail)) Changed(); };
            }
            foreach (var child in ((IElementController)page).LogicalChildren.OfType<Page>())
                Track(child);
        }
    }
}
