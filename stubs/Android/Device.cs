// Stand-in for the Android device that hosts the app: it loads the app assembly, runs its activities and
// services as a device does, and as `mono Mono.Android.exe <app dll>` takes a user's commands on the
// console (tab, swipe, tap, type, pick, back, push, notification, quit), printing the screen after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using Firebase.Messaging;

namespace StandIn
{
    public static class Device
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static Assembly app;
        static Type resource;
        static string resources;
        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<string> Lines = new List<string>();
        public static readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification>();
        public static readonly HashSet<string> Channels = new HashSet<string>(), Topics = new HashSet<string>(), Permissions = new HashSet<string>();
        public static readonly Context Application = new Context();
        public static string Token { get; private set; }
        public static Activity Top => Stack.LastOrDefault();

        public static void Print(string line)
        {
            Lines.Add(line);
            Console.WriteLine(line);
        }

        // Installs the app as on a fresh device, issues its FCM token, then starts its launcher activity.
        public static void Start(Assembly application)
        {
            foreach (var set in new[] { Channels, Topics, Permissions })
                set.Clear();
            Stack.Clear();
            Lines.Clear();
            Notifications.Clear();
            app = application;
            resource = app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName, true);
            string dir = Path.GetDirectoryName(new Uri(app.CodeBase).LocalPath);
            resources = Path.Combine(dir, "Resources");
            var manifest = XDocument.Load(Path.Combine(dir, "Properties", "AndroidManifest.xml"));
            Permissions.UnionWith(manifest.Descendants("uses-permission").Select(e => (string)e.Attribute(android + "name")));
            Token = Guid.NewGuid().ToString("N");
            ((FirebaseInstanceIdService)CreateService("com.google.firebase.INSTANCE_ID_EVENT")).OnTokenRefresh();
            var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(new Intent(Application, launcher));
        }

        static Service CreateService(string action) =>
            (Service)Activator.CreateInstance(app.GetTypes().First(t =>
                t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action))), true);

        public static void StartActivity(Intent intent)
        {
            int existing = Stack.FindIndex(a => a.GetType() == intent.Component);
            if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && existing >= 0)
                Stack.RemoveRange(existing, Stack.Count - existing);
            var activity = (Activity)Activator.CreateInstance(intent.Component, true);
            activity.Intent = intent;
            activity.Create();
            Stack.Add(activity);
        }

        /// <summary>
        /// Removes the activity without any pause, stop or destroy callback, which Android runs
        /// when an activity finishes.
        /// </summary>
        public static void Finish(Activity activity) => Stack.Remove(activity);

        // A push to a topic reaches the app's messaging service only while the device is subscribed to it.
        public static void Push(string topic, IDictionary<string, string> data)
        {
            if (Topics.Contains(topic))
                ((FirebaseMessagingService)CreateService("com.google.firebase.MESSAGING_EVENT")).OnMessageReceived(new RemoteMessage(data));
        }

        public static void TapNotification(int index)
        {
            var shown = Notifications.ElementAt(index);
            if (shown.Value.AutoCancel)
                Notifications.Remove(shown.Key);
            shown.Value.ContentIntent?.Send();
        }

        static FieldInfo Constant(string kind, int value) =>
            resource.GetNestedType(kind).GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == value)
            ?? throw new InvalidOperationException("No " + kind + " resource 0x" + value.ToString("x"));

        public static int IdOf(string name) =>
            (int)(resource.GetNestedType("Id").GetField(name)?.GetRawConstantValue()
            ?? throw new InvalidOperationException("No Id resource " + name));

        public static string DrawableName(int id)
        {
            string name = Constant("Drawable", id).Name;
            // Only a png directly under drawable counts; Android would also find the image in
            // density folders such as drawable-hdpi, or as an XML drawable.
            if (!File.Exists(Path.Combine(resources, "drawable", name + ".png")))
                throw new FileNotFoundException("No drawable file for " + name);
            return name;
        }

        public static View Inflate(Context context, int layout) =>
            Build(context, XElement.Load(Path.Combine(resources, "layout", Constant("Layout", layout).Name + ".axml")));

        static View Build(Context context, XElement element)
        {
            string tag = element.Name.LocalName;
            string typeName = tag.Contains('.')
                ? string.Join(".", tag.Split('.').Select(part => char.ToUpper(part[0]) + part.Substring(1)))
                : "Android.Widget." + tag;
            var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType(typeName)
                ?? throw new InvalidOperationException("Error inflating class " + tag));
            view.Context = context;
            string id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = IdOf(id.Substring(id.IndexOf('/') + 1));
            if (view is TextView text)
                text.Text = (string)element.Attribute(android + "text");
            // Only id, text and enabled are read; other attributes such as textColor or visibility
            // have no effect here.
            view.Enabled = (string)element.Attribute(android + "enabled") != "false";
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(context, child));
            return view;
        }

        // What the user sees of a view: a ViewPager shows only its current page.
        static IEnumerable<View> Shown(View view) =>
            view is ViewPager pager ? view.Children.Skip(pager.CurrentItem).Take(1) : view.Children;

        static IEnumerable<View> Visible(View view) => new[] { view }.Concat(Shown(view).SelectMany(Visible));

        public static T Find<T>(string idName) where T : View
        {
            int id = IdOf(idName);
            return Visible(Top.Content).OfType<T>().FirstOrDefault(v => v.Id == id)
                ?? throw new InvalidOperationException("No " + idName + " on screen");
        }

        public static void Command(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 3);
            switch (words[0])
            {
                case "tab":
                    Top.ActionBar.SelectTab(Top.ActionBar.Tabs[int.Parse(words[1])]);
                    break;
                case "swipe":
                    Visible(Top.Content).OfType<ViewPager>().First().CurrentItem = int.Parse(words[1]);
                    break;
                case "tap":
                    var view = Find<View>(words[1]);
                    if (view.Enabled)
                        view.PerformClick();
                    else
                        Print(words[1] + " is disabled");
                    break;
                case "type":
                    Find<EditText>(words[1]).Text = words.Length > 2 ? words[2] : "";
                    break;
                case "pick":
                    var list = Find<ListView>(words[1]);
                    int row = int.Parse(words[2]);
                    list.PerformItemClick(null, row, list.Adapter.GetItemId(row));
                    break;
                case "back":
                    Finish(Top);
                    break;
                case "push":
                    var data = words.Length > 2 ? words[2].Split(';').Select(pair => pair.Split(new[] { '=' }, 2)).ToDictionary(kv => kv[0], kv => kv[1]) : new Dictionary<string, string>();
                    Push(words[1], data);
                    break;
                case "notification":
                    TapNotification(int.Parse(words[1]));
                    break;
                default:
                    Print("Unknown command: " + words[0]);
                    break;
            }
        }

        static string Describe(View view)
        {
            string text = view.GetType().Name + (view.Id != 0 ? " " + Constant("Id", view.Id).Name : "");
            if (view is TextView textView)
                text += " \"" + textView.Text + "\"" + (textView.TextColor != null ? " (" + textView.TextColor + ")" : "");
            if (view is CheckBox box)
                text += box.Checked ? " [x]" : " [ ]";
            if (view is ImageView image)
                text += " " + image.Drawable;
            return text + (view.Enabled ? "" : " (disabled)");
        }

        static void Show(View view, string indent)
        {
            Console.WriteLine(indent + Describe(view));
            foreach (var child in Shown(view))
                Show(child, indent + "  ");
            if (view is ListView list && list.Adapter != null)
                for (int i = 0; i < list.Adapter.Count; i++)
                    Console.WriteLine(indent + "  row " + i + ": " + string.Join(" | ",
                        Visible(list.Adapter.GetView(i, null, list)).Where(v => !(v is ViewGroup)).Select(Describe)));
        }

        public static void Show()
        {
            if (Top == null)
            {
                Console.WriteLine("== home screen");
                return;
            }
            Console.WriteLine("== " + Top.GetType().Name + " \"" + Top.GetType().GetCustomAttribute<ActivityAttribute>()?.Label?.Trim() + "\"");
            if (Top.ActionBar.Tabs.Count > 0)
                Console.WriteLine("tabs: " + string.Join(" ", Top.ActionBar.Tabs.Select(t => t == Top.ActionBar.SelectedTab ? "[" + t.Text + "]" : t.Text)));
            if (Top.Content != null)
                Show(Top.Content, "");
            int index = 0;
            foreach (var shown in Notifications.Values)
                Console.WriteLine("notification " + index++ + ": \"" + shown.Title + "\" ticker " + shown.Ticker + ", channel " + shown.ChannelId);
        }

        public static void Main(string[] args)
        {
            Start(Assembly.LoadFrom(args[0]));
            Show();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim() == "")
                    continue;
                try
                {
                    Command(line);
                }
                catch (Exception e)
                {
                    Print("Error: " + (e.InnerException ?? e).Message);
                }
                Show();
            }
        }
    }
}
