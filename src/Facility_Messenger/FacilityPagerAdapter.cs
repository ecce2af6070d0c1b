/*
 * Serves a caller-supplied list of fragments to a pager, one page per fragment, in list order.
 */
using Android.Runtime;
using Android.Support.V4.App;

namespace Facility_Messenger
{
    //hands the ViewPager the fragment of each tab
    public class FacilityPagerAdapter : FragmentPagerAdapter
    {
        private JavaList<Fragment> fragments;

        public FacilityPagerAdapter(FragmentManager fm, JavaList<Fragment> _fragments) : base(fm)
        {
            // The list is held by reference, so later changes the caller makes to it show up in
            // Count and GetItem.
            fragments = _fragments;
        }

        public override int Count
        {
            get { return fragments.Count; }
        }

        public override Fragment GetItem(int position)
        {
            return fragments[position];
        }
    }
}
