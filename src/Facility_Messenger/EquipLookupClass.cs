using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android;
using Core;

// core framework code
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Graphics;
using Facility_Messenger.mFrags;
using System.Xml.Schema;
using Android.Text;
using Android.Text.Method;

using Facility_Messenger;


namespace Facility_Messenger
{
    /// <summary>
    /// more tabs setup
    /// basically the same thing as in main
    /// </summary>
    /// 
    class EquipLookupClass
    {
        [Activity(Label = "  Facility Messenger", Icon = "@drawable/FM1_Icon_White")]

        public class EquipmentLookup : FragmentActivity, ActionBar.ITabListener
        {
            public string varMyData;
            ActionBar ab;
            ViewPager vp;
            Android.Support.V4.App.FragmentManager fm;
            FacilityPagerAdapter adapter;
            protected override void OnCreate(Android.OS.Bundle bundle)
            {
                base.OnCreate(bundle);
                // Android requires window features to be requested before any content is set, so
                // this must stay ahead of SetContentView.
                Window.RequestFeature(WindowFeatures.ActionBar);
                varMyData = Intent.GetStringExtra("MyData") ?? "Data not available";
                SetContentView(Resource.Layout.EquipLookup);

                //Enable the tab display in the action bar
                ActionBar.DisplayOptions = ActionBarDisplayOptions.UseLogo
                                          | ActionBarDisplayOptions.ShowHome
                                          | ActionBarDisplayOptions.ShowTitle;
                
                ab = ActionBar;

                ab.SetDisplayShowTitleEnabled(true);

                ab.NavigationMode = ActionBarNavigationMode.Tabs;   //Set the navigation mode

                fm = SupportFragmentManager;    //Get the fragment manager
                // The fragment order must match the tab order in AddTabs, because tab position and
                // page position are used interchangeably.
                adapter = new FacilityPagerAdapter(fm, Getfragments()); //Create a new FacilityPagerAdapter with the fragments for each tab menu

                vp = FindViewById<ViewPager>(Resource.Id.viewpager);    //Get the ViewPager
                vp.PageSelected += Vp_PageSelected;     
                vp.Adapter = adapter;   //Set the ViewPager to the FacilityPagerAdapter

                // Must run after vp and its adapter are set. Adding the first tab selects it,
                // which calls OnTabSelected, and that writes vp.CurrentItem.
                AddTabs();  //Set the tabs' properties and add them to the action bar for display
            }

            private void Vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e) {
                // Swiping updates the tab here, and picking a tab updates the page in
                // OnTabSelected. That handler then sets CurrentItem to the page already shown.
                ab.SetSelectedNavigationItem(e.Position);   //Set the action bar tab to the position of the fragment
            }

            //Create the fragments for each tab menu
            private Android.Runtime.JavaList<Android.Support.V4.App.Fragment> Getfragments() {
                var frags = new Android.Runtime.JavaList<Android.Support.V4.App.Fragment>();
                frags.Add(new cpmFragment());
                frags.Add(new forgeFragment());
                frags.Add(new supportFragment());
                frags.Add(new miscFragment());

                return frags;
            }

            //Set the text of each tab, add the icon, and add the tab to the action bar
            private void AddTabs() {
                var tab = ab.NewTab()
                    .SetText("CPM")
                    .SetIcon(Resource.Drawable.FM1_Icon_CPM)
                    .SetTabListener(this);
                ab.AddTab(tab);

                tab = ab.NewTab()
                    .SetText("Forge")
                    .SetIcon(Resource.Drawable.FM1_Icon_Forge)
                    .SetTabListener(this);
                ab.AddTab(tab);

                tab = ab.NewTab()
                    .SetText("Support")
                    .SetIcon(Resource.Drawable.FM1_Icon_Support)
                    .SetTabListener(this);
                ab.AddTab(tab);

                tab = ab.NewTab()
                    .SetText("Misc")
                    .SetIcon(Resource.Drawable.FM1_Icon_Misc)
                    .SetTabListener(this);
                ab.AddTab(tab);
            }

            //the three methods below are the tab listener defaults, but the 
            //selected method sets the page to display when the ViewPager is changed
            public void OnTabReselected(ActionBar.Tab tab, Android.App.FragmentTransaction ft)
            {                
            }

            public void OnTabSelected(ActionBar.Tab tab, Android.App.FragmentTransaction ft)
            {
                // Relies on tab index i matching fragment index i from Getfragments.
                vp.CurrentItem = tab.Position;   
            }

            public void OnTabUnselected(ActionBar.Tab tab, Android.App.FragmentTransaction ft)
            {
            }
        }
    }
}
