using System;
using System.Collections.Generic;
using System.Linq;
using Android.Util;
using Firebase.Messaging;
using Android.Support.V4.App;
using Android.Media;
using Android.Content;
using Android.OS;
using Facility_Messenger;
using Android.App;
using Firebase.Iid;
using Core;

namespace FCMClient
{
    //firebase instance id service
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";
        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            SendRegistrationToServer(refreshedToken);
        }

        //not implemented b/c db stuff
        void SendRegistrationToServer(string token)
        {
        }
    }

    //firebase messaging service
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMsgService";
        public override void OnMessageReceived(RemoteMessage message)
        {
            //check data for messages
            if (message.Data.Count > 0)
            {
                //try/catch in case of whatever
                try
                {
                    // Any exception from building or showing the notification is dropped here, so
                    // that message produces nothing and no log entry.
                    SendNotificationData(message.Data);
                }
                catch
                {

                }
            }
        }

        void SendNotificationData(IDictionary<string, string> data)
        {
            //define vars
            string body = String.Empty;
            string title = String.Empty;
            string topic = String.Empty;

            //create new intent, set the Data and topics so we can trace where it comes from
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop means that if MainActivity is already in the back stack, the activities
            // above it are closed instead of a second copy being stacked.
            intent.AddFlags(ActivityFlags.ClearTop);
            // Every data pair becomes a string extra, so MainActivity gets the whole payload. The
            // title, body and topic lookups below read these same keys back.
            foreach (var key in data.Keys)
            {
                intent.PutExtra(key, data[key]);
            }

            //try/catch just in case
            try
            {
                //gather extra data from message
                title = intent.GetStringExtra("title");
                body = intent.GetStringExtra("body");
                // A missing key gives null, and null concatenates as empty. For example, topic
                // "CPM" with no body gives the title "CPM ".
                topic = intent.GetStringExtra("topic");

                //custom vibration pattern for FCM
                long[] vibrationPattern = { 500, 1000 };

                //pending intent is to run on click
                var pendingIntent = PendingIntent.GetActivity(this, MainActivity.NOTIFICATION_ID, intent, PendingIntentFlags.OneShot);

                //create new builder using the notification compat framework (gimmie dem backwards compats plz)
                //needs intent, vibration, and a sound set. adjust icon to match high-res color
                var notificationBuilder = new NotificationCompat.Builder(this, MainActivity.CHANNEL_ID)
                .SetContentIntent(pendingIntent)
                .SetVibrate(vibrationPattern)
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetSmallIcon(Resource.Drawable.FM1_Icon_White)
                .SetTicker(topic)
                .SetAutoCancel(true)
                .SetContentTitle(topic + " " + body)
                .SetLights(3, 1000, 1000)
                .SetPriority(NotificationCompat.PriorityMax);

                //create notification, show it
                var notificationManager = NotificationManagerCompat.From(this);
                // The id is always NOTIFICATION_ID, so a new message replaces the one already
                // shown instead of adding a second.
                notificationManager.Notify(MainActivity.NOTIFICATION_ID, notificationBuilder.Build());

                //vibrate for 3 sec (redundant on 7.1)
                Vibrator vib = (Vibrator)this.ApplicationContext.GetSystemService(Context.VibratorService);
                // The duration is in milliseconds. This vibration is separate from the builder's
                // vibration pattern.
                vib.Vibrate(3000);


            }
            catch
            {

            }



        }
    }
}
