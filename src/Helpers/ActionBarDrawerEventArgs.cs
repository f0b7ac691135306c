/*
 * Carries a drawer event's view, slide offset and new state as settable properties for handlers.
 */
using System;

using Android.Views;

namespace CydaTec.Helpers
{
    public class ActionBarDrawerEventArgs : EventArgs
    {
        public View DrawerView
        {
            get;
            set;
        }

        public float SlideOffset
        {
            get;
            set;
        }

        public int NewState
        {
            get;
            set;
        }
    }
}
