using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using System;
using Android.Graphics;
using System.Collections.Generic;


namespace Facility_Messenger
{

    //custom adapter for list of downtimes, used on the two fragments for CPM and Forge
    public class CustomListAdapter : BaseAdapter<PostR>
    {
        private Android.App.Activity context;
        private List<PostR> Flist;

        /// <summary>
        /// Keeps a reference to the caller's list, not a copy, so edits the caller makes to that
        /// list show here the next time the views are redrawn.
        /// </summary>
        public CustomListAdapter(Android.App.Activity _context, List<PostR> _list)
        {
            //stores the downtimes as PostR objects so they can be given a better format
            //(green text for assigned (default: black), date/time on top, etc)

            context = _context;
            Flist = _list;


        }

        public override int Count
        {
            get { return Flist.Count; }
        }

        public override long GetItemId(int position)
        {
            // The id is just the row index, so it is not stable when the list changes.
            return position;
        }

        //this simply sets up the list of items with the following format:
        //date/time (top), oncall (green if - meaning someone has responded), description
        //item icons are for filtering CPM/Forge and electrical/mechanical
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Re-use view or otherwise make a new one
            View view = convertView;
            // Recycled views keep the previous row's color and icon, so every branch below must
            // set both or old styling carries over.
            if (view == null)
                view = context.LayoutInflater.Inflate(Resource.Layout.rowview, parent, false);

            //method is based off of the index, or position of the item.

            PostR item = this[position];

            view.FindViewById<TextView>(Resource.Id.dateText).Text = item.FDate;
            view.FindViewById<TextView>(Resource.Id.nameText).Text = item.FOnCall;
            view.FindViewById<TextView>(Resource.Id.descText).Text = item.FEquip; 

            string tempOnCall = item.FOnCall;

            //set oncall text to green (assigned) or keep red (unassigned)
            if (tempOnCall != null) {
                tempOnCall = tempOnCall.Trim();
                // Only the exact text "Unassigned" after trimming, or null, shows dark red. Any
                // other value, even an empty string, shows green.
                if (tempOnCall != "Unassigned")
                {
                    view.FindViewById<TextView>(Resource.Id.nameText).SetTextColor(Color.Green);
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.nameText).SetTextColor(Color.DarkRed);
                }
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.nameText).SetTextColor(Color.DarkRed);
            }


            //this next section left in case i manually change the fType (elecException in DB) to NO
            //wanted to check how it would look, and make sure it doesn't bork from the unused DB property
            string tempMType = "";
            if (item.FType != null)
            {
                tempMType = item.FType.Trim();
            }
            // A null or missing type counts as not "No", so it gets the default icon.
            if (tempMType != "No")
            {
                view.FindViewById<ImageView>(Resource.Id.image).SetImageResource(Resource.Drawable.FM1_Icon);
            }
            else
            {
                view.FindViewById<ImageView>(Resource.Id.image).SetImageResource(Resource.Drawable.FM1_Icon_CPM);
            }

            //on click listener is on the fragment itself (CPM, Forge, etc), not the list item (both would work)


            return view;
        }

        public override PostR this[int index]
        {
            get { return Flist[index]; }
        }
    }

}
