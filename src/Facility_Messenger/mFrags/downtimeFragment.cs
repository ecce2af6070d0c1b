/*
 * Base fragment that, each time its view is created, fetches one area's downtimes from the web
 * service, binds them to a list, and on a row click starts the detail activity with that
 * downtime's fields as string extras. The two subclasses only fix the area name, layout and list
 * id for the CPM and Forge tabs.
 */
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core;
using Facility_Messenger.Facility_Messenger_Service;

namespace Facility_Messenger.mFrags
{
    //list of an area's downtimes from the web service; a row opens its detail page
    public class downtimeFragment : Android.Support.V4.App.Fragment
    {
        private string area;
        private int layout, listView;

        protected downtimeFragment(string _area, int _layout, int _listView)
        {
            area = _area;
            layout = _layout;
            listView = _listView;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(layout, container, false);

            FM_Service1 webServ = new FM_Service1();
            webServ.Url = Globals.webServerConnectionString;
            // The fetch is a synchronous SOAP call made every time the view is built, so the view
            // is not returned until the service answers. A failed call throws out of OnCreateView,
            // and a null result would make the List constructor throw.
            List<PostR> downtimes = new List<PostR>(webServ.getDowntimes(area));

            ListView lv = view.FindViewById<ListView>(listView);
            lv.Adapter = new CustomListAdapter(Activity, downtimes);
            lv.ItemClick += (s, e) =>
            {
                //pass the downtime to the detail page as strings
                PostR item = downtimes[e.Position];
                var detail = new Intent(Activity, typeof(DownDetail.DownDetailView));
                // FDate is the one field of the downtime not put into the intent.
                detail.PutExtra("Equip", item.FEquip);
                detail.PutExtra("FType", item.FType);
                detail.PutExtra("FOnCall", item.FOnCall);
                detail.PutExtra("FDescription", item.FDescription);
                Activity.StartActivity(detail);
            };
            return view;
        }
    }

    public class cpmFragment : downtimeFragment
    {
        public cpmFragment() : base("CPM", Resource.Layout.cpmLayout, Resource.Id.cpmListView) { }
    }

    public class forgeFragment : downtimeFragment
    {
        public forgeFragment() : base("Forge", Resource.Layout.forgeLayout, Resource.Id.forgeListView) { }
    }
}
