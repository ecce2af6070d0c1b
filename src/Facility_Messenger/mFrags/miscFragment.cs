/*
 * Builds the Misc tab's four check boxes, each bound to one notification topic and one saved flag
 * in Globals. SetupTopic takes the saved value plus a setter lambda, so one routine serves every
 * topic. Each box starts from its flag, and each click writes the new state back and subscribes
 * the device to the topic or unsubscribes it.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core;
using Firebase.Messaging;

namespace Facility_Messenger.mFrags
{
    //Misc tab: which FCM topics this device gets notifications for
    public class miscFragment : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.miscLayout, container, false);
            SetupTopic(view, Resource.Id.checkBoxCPM, "CPM", Globals.subscribeCPM, value => Globals.subscribeCPM = value);
            SetupTopic(view, Resource.Id.checkBoxForge, "Forge", Globals.subscribeForge, value => Globals.subscribeForge = value);
            SetupTopic(view, Resource.Id.checkBoxNetwork, "Network", Globals.subscribeNetwork, value => Globals.subscribeNetwork = value);
            SetupTopic(view, Resource.Id.checkBoxDev, "Dev", Globals.subscribeDev, value => Globals.subscribeDev = value);
            return view;
        }

        //check box shows the saved value; a click saves it and (un)subscribes the topic
        private void SetupTopic(View view, int id, string topic, bool saved, Action<bool> save)
        {
            CheckBox box = view.FindViewById<CheckBox>(id);
            // Setting Checked from code raises no Click, so showing the saved value does not
            // subscribe again; only a user click changes the subscription.
            box.Checked = saved;
            box.Click += (s, e) =>
            {
                save(box.Checked);
                if (box.Checked)
                {
                    FirebaseMessaging.Instance.SubscribeToTopic(topic);
                }
                else
                {
                    FirebaseMessaging.Instance.UnsubscribeFromTopic(topic);
                }
            };
        }
    }
}
