/*
 * Extends the support drawer toggle so other code can subscribe to the drawer opening and closing
 * as C# events. Each override keeps the base handling and then raises its event with the drawer
 * view.
 */
using System;

using Android.App;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;

namespace CydaTec.Helpers
{
    /// <summary>
    /// Drawer toggle that also raises DrawerOpened / DrawerClosed, so the activity can set its
    /// title and menu when the drawer moves.
    /// </summary>
    public class MyActionBarDrawerToggle : ActionBarDrawerToggle
    {
        public event EventHandler<ActionBarDrawerEventArgs> DrawerOpened;
        public event EventHandler<ActionBarDrawerEventArgs> DrawerClosed;

        public MyActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : base(activity, drawerLayout, drawerImageRes, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
        }

        public override void OnDrawerOpened(View drawerView)
        {
            // The base call runs first, so the base handling is finished before any subscriber
            // runs.
            base.OnDrawerOpened(drawerView);
            // The event field is null when there are no subscribers, which is why it is checked.
            if (DrawerOpened != null)
                DrawerOpened(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
        }

        public override void OnDrawerClosed(View drawerView)
        {
            base.OnDrawerClosed(drawerView);
            if (DrawerClosed != null)
                DrawerClosed(this, new ActionBarDrawerEventArgs { DrawerView = drawerView });
        }
    }
}
