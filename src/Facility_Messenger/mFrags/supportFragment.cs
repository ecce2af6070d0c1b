/*
 * Shows the stored user name in an editable field and writes it back to Globals.userContent only
 * when Save is clicked.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Core;

namespace Facility_Messenger.mFrags
{
    //Support tab: the user name that downtimes are assigned to
    public class supportFragment : Android.Support.V4.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FSettings, container, false);
            EditText userName = view.FindViewById<EditText>(Resource.Id.txtUserName);
            userName.Text = Globals.userContent;
            view.FindViewById<Button>(Resource.Id.btnSave).Click += (s, e) =>
            {
                // Whatever the field holds is stored as is, an empty string included.
                Globals.userContent = userName.Text;
            };
            return view;
        }
    }
}
