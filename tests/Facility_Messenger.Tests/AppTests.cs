/*
 * Tests drive the Android app through the Device harness, which starts the app from its assembly,
 * runs text commands such as tab, swipe, pick, tap, type, back, push and notification, and exposes
 * the top activity, log lines, topics and notifications. ServiceFixture is created once for the
 * class and runs an FM_Service.Server in process with five rows, so every test shares one mutable
 * downtime list. Press 2 and Press 3 are the only rows changed at the server, and each is used by
 * a single test, so test order does not change what the others see.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Core;
using Facility_Messenger;
using StandIn;
using Xunit;

namespace Facility_Messenger.Tests
{
    // The service replacement on a free loopback port, with the app pointed at it before Globals is read.
    public class ServiceFixture
    {
        public ServiceFixture()
        {
            // Binding to port 0 lets the system pick a free port, and the probe is stopped at once
            // so the server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Each string is one row split on tabs into area, FDate, FEquip, FType, FOnCall and
            // FDescription; only the fifth row is in the Forge area.
            new FM_Service.Server(new[]
            {
                "CPM\t1/5 8:00 AM\tPress 1\tYes\tUnassigned\tDrive fault",
                "CPM\t1/5 8:10 AM\tConveyor 1\tNo\tLee\tBelt off track",
                "CPM\t1/5 8:20 AM\tPress 2\tYes\tLee\tClutch slipping",
                "CPM\t1/5 8:30 AM\tPress 3\tNo\tUnassigned\tDie stuck",
                "Forge\t1/5 9:00 AM\tHammer 1\tNo\tUnassigned\tHydraulic leak",
            }).Start("http://127.0.0.1:" + port + "/");
            Environment.SetEnvironmentVariable("FM_SERVER_IP", "127.0.0.1:" + port);
        }
    }

    public class AppTests : IClassFixture<ServiceFixture>
    {
        public AppTests(ServiceFixture service)
        {
            // Only userContent and subscribeCPM are reset before each test, so a test that changes
            // another Global, such as subscribeDev, must restore it itself.
            Globals.userContent = null;
            Globals.subscribeCPM = false;
            Device.Start(typeof(MainActivity).Assembly);
        }

        // the row of that equipment, as the list's adapter makes it
        static View Row(string list, string equip)
        {
            var lv = Device.Find<ListView>(list);
            // GetView with a null convert view builds a fresh row, so the text is what the adapter
            // gives now; SingleOrDefault gives null when no row shows that equipment.
            return Enumerable.Range(0, lv.Adapter.Count).Select(i => lv.Adapter.GetView(i, null, lv))
                .SingleOrDefault(row => row.FindViewById<TextView>(Resource.Id.descText).Text == equip);
        }

        static void Pick(string list, string equip)
        {
            var lv = Device.Find<ListView>(list);
            // The position comes from the adapter's item FEquip rather than from a view, and First
            // throws if the equipment is not listed.
            int row = Enumerable.Range(0, lv.Adapter.Count).First(i => ((CustomListAdapter)lv.Adapter)[i].FEquip == equip);
            Device.Command("pick " + list + " " + row);
        }

        [Fact]
        public void Start_ShowsTabsAndTabAndPagerFollowEachOther()
        {
            var bar = Device.Top.ActionBar;
            Assert.IsType<MainActivity>(Device.Top);
            Assert.Equal(new[] { "CPM", "Forge", "Support", "Misc" }, bar.Tabs.Select(t => t.Text));
            Assert.Equal("CPM", bar.SelectedTab.Text);

            // Selecting tab 2 must move the pager to page 2, and swiping to page 3 must select the
            // Misc tab, so tab and pager follow each other both ways.
            Device.Command("tab 2");
            Assert.Equal(2, Device.Top.FindViewById<ViewPager>(Resource.Id.viewpager).CurrentItem);
            Device.Find<EditText>("txtUserName");

            Device.Command("swipe 3");
            Assert.Equal("Misc", bar.SelectedTab.Text);
        }

        [Fact]
        public void TokenRefresh_LogsToken()
        {
            Assert.Contains("D/MyFirebaseIIDService: Refreshed token: " + Device.Token, Device.Lines);
        }

        [Fact]
        public void Lists_ShowEachAreasDowntimesColouredByOnCall()
        {
            var unassigned = Row("cpmListView", "Press 1");
            Assert.Equal("1/5 8:00 AM", unassigned.FindViewById<TextView>(Resource.Id.dateText).Text);
            // Press 1 has FOnCall Unassigned, so its name is expected in dark red, while Conveyor
            // 1, assigned to Lee, is expected in green.
            Assert.Equal(Color.DarkRed.ToString(), unassigned.FindViewById<TextView>(Resource.Id.nameText).TextColor.ToString());
            Assert.Equal("FM1_Icon", unassigned.FindViewById<ImageView>(Resource.Id.image).Drawable);
            var assigned = Row("cpmListView", "Conveyor 1").FindViewById<TextView>(Resource.Id.nameText);
            Assert.Equal("Lee", assigned.Text);
            Assert.Equal(Color.Green.ToString(), assigned.TextColor.ToString());
            // Hammer 1 belongs to the Forge area, so the CPM list must leave it out and only the
            // Forge list on tab 1 shows it.
            Assert.Null(Row("cpmListView", "Hammer 1"));

            Device.Command("tab 1");
            Assert.NotNull(Row("forgeListView", "Hammer 1"));
            Assert.Null(Row("forgeListView", "Press 1"));
        }

        [Fact]
        public void Detail_ShowsDowntimeAndEnablesButtonsByItsRules()
        {
            Pick("cpmListView", "Press 1");
            Assert.IsType<DownDetail.DownDetailView>(Device.Top);
            Assert.Equal("Press 1", Device.Find<TextView>("equipID").Text);
            // The expected type follows the FType column: Yes for Press 1 gives Electrical, and No
            // for Conveyor 1 gives Mechanical.
            Assert.Equal("Electrical", Device.Find<TextView>("mType").Text);
            Assert.Equal("Drive fault", Device.Find<TextView>("descText").Text);
            // Press 1 is unassigned and userContent is null, so neither button is expected to be
            // enabled; Conveyor 1, assigned to Lee, enables DownButt.
            Assert.False(Device.Find<Button>("DownButt").Enabled);
            Assert.False(Device.Find<Button>("AssignButt").Enabled);

            Device.Command("back");
            Pick("cpmListView", "Conveyor 1");
            Assert.Equal("Mechanical", Device.Find<TextView>("mType").Text);
            Assert.True(Device.Find<Button>("DownButt").Enabled);

            // An intent that carries only FOnCall, with no equipment or description extras, is
            // expected to fill those views with the fallback text.
            Device.StartActivity(new Intent(Device.Application, typeof(DownDetail.DownDetailView)).PutExtra("FOnCall", "Unassigned"));
            Assert.Equal("Data not available", Device.Find<TextView>("equipID").Text);
            Assert.Equal("Data not available", Device.Find<TextView>("descText").Text);
        }

        [Fact]
        public void Assign_RecordsUserAtServiceAndTellsMainPage()
        {
            // The name is set after the constructor has cleared it, so the detail page opened next
            // sees Dana.
            Globals.userContent = "Dana";
            Pick("cpmListView", "Press 3");
            Device.Command("tap AssignButt");

            Assert.IsType<MainActivity>(Device.Top);
            Assert.Equal("Toast: Dana is Assigned!", Device.Lines.Last());
            // Reading the row again after the return checks that the list was reloaded from the
            // server, where addCall wrote the user into the row matching that equipment and type.
            var onCall = Row("cpmListView", "Press 3").FindViewById<TextView>(Resource.Id.nameText);
            Assert.Equal("Dana", onCall.Text);
            Assert.Equal(Color.Green.ToString(), onCall.TextColor.ToString());
        }

        [Fact]
        public void MarkUp_RemovesDowntimeAtServiceAndTellsMainPage()
        {
            Pick("cpmListView", "Press 2");
            Device.Command("tap DownButt");

            Assert.IsType<MainActivity>(Device.Top);
            Assert.Equal("Toast: Press 2 is UP!", Device.Lines.Last());
            // The service's addUp removes every row matching the equipment and type, so the
            // reloaded list no longer holds Press 2.
            Assert.Null(Row("cpmListView", "Press 2"));
        }

        [Fact]
        public void UserName_SavedOnSupportPageEnablesAssignExceptTempuser()
        {
            Device.Command("tab 2");
            Device.Command("type txtUserName Dana");
            Device.Command("tap btnSave");
            Device.Command("tab 0");
            Pick("cpmListView", "Press 1");
            Assert.True(Device.Find<Button>("AssignButt").Enabled);

            Device.Command("back");
            Device.Command("tab 2");
            Device.Command("type txtUserName tempuser");
            Device.Command("tap btnSave");
            Device.Command("tab 0");
            Pick("cpmListView", "Press 1");
            // The name tempuser is saved like any other but is expected to leave AssignButt
            // disabled.
            Assert.False(Device.Find<Button>("AssignButt").Enabled);

            // Restarting the app checks that the saved name is read back when the Support page is
            // built.
            Device.Start(typeof(MainActivity).Assembly);
            Device.Command("tab 2");
            Assert.Equal("tempuser", Device.Find<EditText>("txtUserName").Text);
        }

        [Fact]
        public void Subscriptions_CheckBoxSavesAndSubscribesTopic()
        {
            Device.Command("tab 3");
            Device.Command("tap checkBoxCPM");
            Assert.True(Globals.subscribeCPM);
            Assert.Contains("CPM", Device.Topics);

            Device.Command("tap checkBoxCPM");
            Assert.False(Globals.subscribeCPM);
            Assert.DoesNotContain("CPM", Device.Topics);

            // subscribeDev is set before the restart so the Misc page must build with its box
            // checked, and it is set back afterwards because the constructor does not reset it.
            Globals.subscribeDev = true;
            Device.Start(typeof(MainActivity).Assembly);
            Device.Command("tab 3");
            Assert.True(Device.Find<CheckBox>("checkBoxDev").Checked);
            Globals.subscribeDev = false;
        }

        [Fact]
        public void Push_ToSubscribedTopicShowsNotificationThatOpensMainPage()
        {
            Device.Command("tab 3");
            Device.Command("tap checkBoxCPM");
            // A push with no data to a subscribed topic is expected to show no notification.
            Device.Command("push CPM");
            Assert.Empty(Device.Notifications);

            Device.Command("push CPM topic=CPM;body=Press 4 down");
            var shown = Assert.Single(Device.Notifications).Value;
            // The expected title is the topic and the body joined by a space.
            Assert.Equal("CPM Press 4 down", shown.Title);
            Assert.Equal("CPM", shown.Ticker);
            Assert.Equal(MainActivity.CHANNEL_ID, shown.ChannelId);
            Assert.Contains("Vibrate: 3000 ms", Device.Lines);

            // Opening the notification removes it and starts MainActivity with the body as an
            // extra.
            Device.Command("notification 0");
            Assert.Empty(Device.Notifications);
            Assert.Equal("Press 4 down", Device.Top.Intent.GetStringExtra("body"));
            Assert.IsType<MainActivity>(Device.Top);

            Device.Command("tab 3");
            Device.Command("tap checkBoxCPM");
            // After the box is unchecked, the same push shows nothing because the topic is no
            // longer subscribed.
            Device.Command("push CPM topic=CPM;body=Press 4 down");
            Assert.Empty(Device.Notifications);
        }
    }
}
