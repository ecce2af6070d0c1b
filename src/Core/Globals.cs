using Android.Widget;
using Java.Lang;

namespace Core
{
    //this class is a global variable set, used instead of passing variables all over the place
    //mostly used these globally on the main page so I can run things through separate methods
    public static class Globals
    {
        //string[] items is for the fragment lists later used in MainActivity (setting up the email/region spinner)
        public static string[] items = new string[] { };
        //FM_SERVER_IP (host[:port]) points the app at the web service; on a device an AndroidEnvironment file sets it
        public static string webServerIPAddress = System.Environment.GetEnvironmentVariable("FM_SERVER_IP") ?? "203.0.113.10";
        //shouldn't matter what final directory is, just for organization
        //make sure you run the service on the root EXCEPT for the Service1.asmx
        public static string webServerName = "Facility_Messenger_Service/FM_Service1.asmx";
        public static string webServerConnectionString = "http://" + webServerIPAddress + "/" + webServerName;

        //taking advantage of how easy setting the variables is, so I can call them and run methods quickly
        //e.g. globals.subscribeCPM, vs grabbing the layout element. Globals set and run faster, plus one line
        public static ListView lv;
        public static ArrayAdapter adapter;
        /// <summary>
        /// These stay null until a page assigns them, so readers such as DownDetail must check
        /// userContent for null.
        /// </summary>
        public static string[] strBUList;
        public static string strSelected;
        public static string userContent;
        public static string notify;
        //used on the Misc page to save checkbox values
        public static bool subscribeCPM, subscribeForge, subscribeNetwork, subscribeDev;
    }
}
