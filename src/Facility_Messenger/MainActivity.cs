using Android.App;
using Android.OS;
using Android.Widget;

namespace Facility_Messenger
{
    //the launcher: the tabbed main page of EquipmentLookup, plus the notification channel for FCM
    //and the message (MyData) that the detail page hands back after assigning or marking up
    [Activity(Label = "  Facility Messenger", MainLauncher = true, Icon = "@drawable/FM1_Icon_White")]
    class MainActivity : EquipLookupClass.EquipmentLookup
    {
        public const int NOTIFICATION_ID = 100;
        public const string CHANNEL_ID = "FM_Notifications";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var channel = new NotificationChannel(CHANNEL_ID, "Facility Messenger", NotificationImportance.High);
            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.CreateNotificationChannel(channel);

            if (Intent.GetStringExtra("MyData") != null)
            {
                Toast.MakeText(this, varMyData, ToastLength.Long).Show();
            }
        }
    }
}
