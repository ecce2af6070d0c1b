using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Core;
using static Core.Globals;
using Facility_Messenger.Facility_Messenger_Service;
using Android.Views;

namespace Facility_Messenger
{
    /// <summary>
    /// wrapper for the activity class of the downtime details page.
    /// mostly this is just going over the details passed from the list and setting up the page to 
    /// display the downtime. 
    /// </summary>        

    class DownDetail
    {

        //class for detail screen

        [Activity(Label = "  Facility Messenger",  Icon = "@drawable/FM1_Icon_White")]
        public class DownDetailView : Activity
        {
            /// <summary>
            /// The Url is set just before each call, so the calls use the connection string current
            /// at click time.
            /// </summary>
            Facility_Messenger_Service.FM_Service1 webServ = new Facility_Messenger_Service.FM_Service1();
            //downtime info is passed from previous page as strings for this screen
            //the Yes/No type is turned into a readable string value
            //and everything is dropped into textboxes
            public string varEquip;
            public string varFType, varFOnCall, varFDescription;


            protected override void OnCreate(Bundle bundle)
            {
                //get storage path in case needed
                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                base.OnCreate(bundle);

                // Missing extras become "Data not available", so the Trim calls below never
                // receive null.
                varEquip = Intent.GetStringExtra("Equip") ?? "Data not available";
                varFType = Intent.GetStringExtra("FType") ?? "Data not available";
                varFOnCall = Intent.GetStringExtra("FOnCall") ?? "Data not available";
                varFDescription = Intent.GetStringExtra("FDescription") ?? "Data not available";
                varFType = varFType.Trim();
                varFOnCall = varFOnCall.Trim();

                //set content to downdetail page and setup data
                SetContentView(Resource.Layout.DownDetail);
                FindViewById<TextView>(Resource.Id.equipID).Text = varEquip;
                // Only the exact "Yes" shows Electrical. Anything else, including the fallback
                // text, shows Mechanical.
                if (varFType == "Yes")
                {
                    FindViewById<TextView>(Resource.Id.mType).Text = "Electrical";
                }
                else
                {
                    FindViewById<TextView>(Resource.Id.mType).Text = "Mechanical";
                }


                Button buttonA = FindViewById<Button>(Resource.Id.AssignButt);
                Button buttonD = FindViewById<Button>(Resource.Id.DownButt);
                FindViewById<TextView>(Resource.Id.descText).Text = varFDescription;

           //Enable Buttons 
           //Only enable mark down button only if there's an oncall assigned
            if (varFOnCall != "Unassigned" && varFOnCall != null)
            {
                    buttonD.Enabled = true;
            }

           //Enable reassign button only if user is not "tempuser"
            if (userContent != null && userContent != "tempuser")
                {
                    buttonA.Enabled = true;                    
                }

                buttonD.Click += (s, e) =>
                {
                    //On clicking the button tell the web service to mark
                    //the equipment up and send a string to the MainActivity
                    webServ.Url = webServerConnectionString;
                    webServ.addUp(varEquip, varFType);
                    var intent = new Intent(this, typeof(MainActivity));
                    // MainActivity receives a message that names the equipment, e.g. "PUMP1 is
                    // UP!".
                    intent.PutExtra("MyData", varEquip + " is UP!");
                    StartActivity(intent);
                };

                buttonA.Click += (s, e) =>
                {
                    //On clicking the button tell the web service to assign it
                    //to the logged in user and send a string to the  MainActivity
                    webServ.Url = webServerConnectionString;
                    webServ.addCall(varEquip, userContent, varFType);
                    var intent = new Intent(this, typeof(MainActivity));
                    // This message names the user, not the equipment.
                    intent.PutExtra("MyData", userContent + " is Assigned!");

                    StartActivity(intent);
                };
            }
        }
    }
}
