// Stand-in for the Android host (Mono.Android, the Support v4 library and Firebase), which can't be had here:
// only the members Facility Messenger calls, behaving as a device does. StandIn.Device runs it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn;

namespace Java.Lang
{
    public class Object { }
}

namespace Android.Runtime
{
    public class JavaList<T> : List<T> { }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}

namespace Android.Text.Method
{
    public class SingleLineTransformationMethod { }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }

    public class Vibrator : Java.Lang.Object
    {
        public void Vibrate(long milliseconds)
        {
            if (!Device.Permissions.Contains("android.permission.VIBRATE"))
                throw new System.Security.SecurityException("Requires VIBRATE permission");
            Device.Print("Vibrate: " + milliseconds + " ms");
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object { }
}

namespace Android.Media
{
    public enum RingtoneType { Notification = 2 }

    public static class RingtoneManager
    {
        /// <summary>
        /// Returns an empty Uri that points nowhere, whereas Android gives the content Uri of the
        /// default notification sound.
        /// </summary>
        public static Net.Uri GetDefaultUri(RingtoneType type) => new Net.Uri();
    }
}

namespace Android.Graphics
{
    /// <summary>
    /// Holds only a name, unlike Xamarin's Color struct, which carries ARGB components.
    /// </summary>
    public struct Color
    {
        readonly string name;
        Color(string name) { this.name = name; }
        public static Color Green => new Color("Green");
        public static Color DarkRed => new Color("DarkRed");
        public override string ToString() => name;
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes to the console through Device.Print instead of to logcat.
        /// </summary>
        public static void Debug(string tag, string msg) => Device.Print("D/" + tag + ": " + msg);
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000 }

    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string VibratorService = "vibrator";
        public Context ApplicationContext => Device.Application;
        public Java.Lang.Object GetSystemService(string name) =>
            name == VibratorService ? new OS.Vibrator() : name == NotificationService ? new NotificationManager() : (Java.Lang.Object)null;
        public void StartActivity(Intent intent) => Device.StartActivity(intent);
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(Context packageContext, Type type) { Component = type; }
        public Type Component { get; }
        public ActivityFlags Flags { get; private set; }
        public Dictionary<string, string> Extras { get; } = new Dictionary<string, string>();
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var value) ? value : null;
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    public class Activity : Context
    {
        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public ActionBar ActionBar { get; } = new ActionBar();
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public View Content { get; private set; }
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        internal void Create() => OnCreate(null);
        public void SetContentView(int layoutResID) => Content = LayoutInflater.Inflate(layoutResID, null, false);
        public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);
    }

    public class Service : Context { }

    public class FragmentTransaction : Java.Lang.Object { }

    public enum ActionBarNavigationMode { Standard = 0, List = 1, Tabs = 2 }

    [Flags]
    public enum ActionBarDisplayOptions { UseLogo = 1, ShowHome = 2, ShowTitle = 8 }

    public class ActionBar : Java.Lang.Object
    {
        public interface ITabListener
        {
            void OnTabReselected(Tab tab, FragmentTransaction ft);
            void OnTabSelected(Tab tab, FragmentTransaction ft);
            void OnTabUnselected(Tab tab, FragmentTransaction ft);
        }

        public class Tab : Java.Lang.Object
        {
            public int Position { get; internal set; } = -1;
            public string Text { get; private set; }
            internal ITabListener Listener;
            public Tab SetText(string text) { Text = text; return this; }
            public Tab SetIcon(int resId) { Device.DrawableName(resId); return this; }
            public Tab SetTabListener(ITabListener listener) { Listener = listener; return this; }
        }

        public List<Tab> Tabs { get; } = new List<Tab>();
        public Tab SelectedTab { get; private set; }
        public ActionBarDisplayOptions DisplayOptions { get; set; }
        public ActionBarNavigationMode NavigationMode { get; set; }
        /// <summary>
        /// Empty body: DisplayOptions keeps its ShowTitle bit, whereas Android's version sets or
        /// clears that bit of the display options.
        /// </summary>
        public void SetDisplayShowTitleEnabled(bool show) { }
        public Tab NewTab() => new Tab();

        public void AddTab(Tab tab)
        {
            tab.Position = Tabs.Count;
            Tabs.Add(tab);
            if (SelectedTab == null)
                SelectTab(tab);
        }

        public void SetSelectedNavigationItem(int position) => SelectTab(Tabs[position]);

        public void SelectTab(Tab tab)
        {
            if (tab == SelectedTab)
            {
                tab.Listener.OnTabReselected(tab, new FragmentTransaction());
                return;
            }
            var old = SelectedTab;
            SelectedTab = tab;
            old?.Listener.OnTabUnselected(old, new FragmentTransaction());
            tab.Listener.OnTabSelected(tab, new FragmentTransaction());
        }
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000 }

    public class PendingIntent : Java.Lang.Object
    {
        public Intent Intent { get; private set; }
        /// <summary>
        /// requestCode and flags are ignored, so Send works every time here, while Android lets a
        /// OneShot PendingIntent be sent only once.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { Intent = intent };
        public void Send() => Device.StartActivity(Intent);
    }

    public class Notification : Java.Lang.Object
    {
        public string ChannelId, Title, Ticker;
        public bool AutoCancel;
        public PendingIntent ContentIntent;
    }

    public enum NotificationImportance { Default = 3, High = 4 }

    public class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// Name and importance are dropped; only the id is kept.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; }
        public string Id { get; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel) => Device.Channels.Add(channel.Id);
    }
}

namespace Android.Views
{
    public enum WindowFeatures { ActionBar = 8 }

    public class Window : Java.Lang.Object
    {
        /// <summary>
        /// Always reports success, while Android throws if a feature is requested after content has
        /// been added.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) => true;
    }

    public class View : Java.Lang.Object
    {
        public int Id { get; set; }
        public Context Context { get; internal set; }
        public bool Enabled { get; set; } = true;
        public event EventHandler Click;
        public virtual IEnumerable<View> Children => Enumerable.Empty<View>();

        public T FindViewById<T>(int id) where T : View
        {
            if (Id == id)
                return (T)this;
            return Children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);
        }

        public virtual bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();
        public override IEnumerable<View> Children => children;
        public void AddView(View child) => children.Add(child);
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        public LayoutInflater(Context context) { this.context = context; }

        // the app always inflates with attachToRoot false: the view is returned, not added to root
        public View Inflate(int resource, ViewGroup root, bool attachToRoot) => Device.Inflate(context, resource);
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        string text;
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public void Show() => Device.Print("Toast: " + text);
    }

    public class LinearLayout : ViewGroup { }

    public class TextView : View
    {
        public string Text { get; set; }
        public Graphics.Color? TextColor { get; private set; }
        public void SetTextColor(Graphics.Color color) => TextColor = color;
    }

    public class EditText : TextView { }

    public class Button : TextView { }

    public class CheckBox : Button
    {
        public bool Checked { get; set; }

        public override bool PerformClick()
        {
            Checked = !Checked;
            return base.PerformClick();
        }
    }

    public class ImageView : View
    {
        public string Drawable { get; private set; }
        public void SetImageResource(int resId) => Drawable = Device.DrawableName(resId);
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class ArrayAdapter : Java.Lang.Object { }

    public class AdapterView : ViewGroup
    {
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>
        /// Ignores view and id, and the event arguments carry only Position, unlike Android's,
        /// which also give Parent, View and Id.
        /// </summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(position));
            return ItemClick != null;
        }
    }

    public class ListView : AdapterView
    {
        public BaseAdapter Adapter { get; set; }
    }
}

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    public class FragmentManager : Java.Lang.Object { }

    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; internal set; }
        public virtual Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
    }

    public abstract class FragmentPagerAdapter : Java.Lang.Object
    {
        protected FragmentPagerAdapter(FragmentManager fm) { }
        public abstract int Count { get; }
        public abstract Fragment GetItem(int position);
    }

    public class NotificationCompat
    {
        public const int PriorityMax = 2;

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();
            public Builder(Context context, string channelId) { notification.ChannelId = channelId; }
            public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }
            /// <summary>
            /// SetVibrate, SetSound, SetLights and SetPriority store nothing here, so the built
            /// notification carries none of them, unlike Android's builder.
            /// </summary>
            public Builder SetVibrate(long[] pattern) => this;
            public Builder SetSound(Net.Uri sound) => this;
            public Builder SetSmallIcon(int icon) { Device.DrawableName(icon); return this; }
            public Builder SetTicker(string tickerText) { notification.Ticker = tickerText; return this; }
            public Builder SetAutoCancel(bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetLights(int argb, int onMs, int offMs) => this;
            public Builder SetPriority(int priority) => this;
            public Notification Build() => notification;
        }
    }

    public class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        public void Notify(int id, Notification notification)
        {
            if (Device.Channels.Contains(notification.ChannelId))
                Device.Notifications[id] = notification;
            else
                Device.Print("W/Notification: no channel " + notification.ChannelId + ", dropped");
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;

    public class ViewPager : ViewGroup
    {
        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;
        int current;
        FragmentPagerAdapter adapter;

        public FragmentPagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                // Creates every page's view at once, while Android's ViewPager creates only the
                // current page and its offscreen neighbors.
                for (int i = 0; i < adapter.Count; i++)
                {
                    var fragment = adapter.GetItem(i);
                    fragment.Activity = (FragmentActivity)Context;
                    AddView(fragment.OnCreateView(new LayoutInflater(Context), this, null));
                }
            }
        }

        public int CurrentItem
        {
            get { return current; }
            set
            {
                // No clamping: Android's ViewPager limits the item to 0..Count-1, while here any
                // value is kept and fires PageSelected.
                if (value == current)
                    return;
                current = value;
                PageSelected?.Invoke(this, new PageSelectedEventArgs(value));
            }
        }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }
    }

    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        public string Token => Device.Token;
    }
}

namespace Firebase.Messaging
{
    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data) { Data = data; }
        public IDictionary<string, string> Data { get; }
    }

    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
    }

    public class FirebaseMessaging : Java.Lang.Object
    {
        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();
        /// <summary>
        /// Takes effect at once, whereas a Firebase topic subscription completes asynchronously
        /// over the network.
        /// </summary>
        public void SubscribeToTopic(string topic) => Device.Topics.Add(topic);
        public void UnsubscribeFromTopic(string topic) => Device.Topics.Remove(topic);
    }
}
