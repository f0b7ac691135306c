/*
 * Hosts the signed-in screens: a navigation drawer whose entries depend on the stored country
 * settings, and a content frame whose fragment is swapped by drawer clicks. OnCreate picks the
 * section names and icons for CountryCode "TW", Country "CHINA" or neither. ListItemClicked then
 * turns a drawer row into a menu value by shifting it, picks a fragment or activity, and shifts
 * back to the row to check it and set the title. Without a network connection it clears the
 * session values and shows the login fragment. The Back key and logout also route through it or
 * clear the same preference keys.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Newtonsoft.Json;

using CydaTec.Fragments;
using CydaTec.Helpers;

namespace CydaTec
{
    [Activity(Label = "CydaTec",
        Icon = "@drawable/artwork",
        LaunchMode = LaunchMode.SingleTop,
        Theme = "@style/Theme.Cydatec",
        WindowSoftInputMode = SoftInput.AdjustResize,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainLogonActivity : FragmentActivity
    {
        /// <summary>
        /// Replaced in OnCreate by a resource array; static, so it is shared across instances.
        /// </summary>
        private static string[] Sections = new string[]{ "華碩產品", "產品序號", "聯絡我們", "最新課程", "AGP Quota / Hit Rate Check", "服務支援", "最新消息" };          
        /// <summary>
        /// Index-aligned with Sections; the default holds seven icons.
        /// </summary>
        private int[] icons = new int[]{ Resource.Drawable.icon_briveria_product, Resource.Drawable.icon_serial_no, Resource.Drawable.icon_contact_us, Resource.Drawable.icon_new_course, Resource.Drawable.icon_agp_quota, Resource.Drawable.icon_support, Resource.Drawable.icon_news };

        private List<DrawerItem> drawerDatas = new List<DrawerItem>();  
        private MyActionBarDrawerToggle m_DrawerToggle;
        private string m_DrawerTitle;
        private string m_Title;
        private DrawerLayout m_Drawer;
        private ListView m_DrawerList;
        private Resources res;
        private ISharedPreferences prefs;
        /// <summary>
        /// Read once in OnCreate; ListItemClicked uses these copies even after the preferences are
        /// cleared.
        /// </summary>
        private string countryCode = string.Empty, country = string.Empty;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.main);
            ActionBar.SetIcon(Resource.Drawable.artwork);

            res = Resources;
            // The loop below reads icons[i] for each section, so no section array may be longer
            // than the icon array chosen for it.
            Sections = res.GetStringArray(Resource.Array.Sections);
            prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // Read with "" as the default, so a missing key gives the default sections.
            countryCode = prefs.GetString("CountryCode", "");
            country = prefs.GetString("Country", "");

            // TW drops the agp entry, leaving six icons.
            if (countryCode.ToUpper().Equals("TW"))
            {
                Sections = res.GetStringArray(Resource.Array.SectionsTW);

                icons = new int[] { 
                    Resource.Drawable.icon_briveria_product, 
                    Resource.Drawable.icon_serial_no, 
                    Resource.Drawable.icon_contact_us, 
                    Resource.Drawable.icon_new_course, 
                    Resource.Drawable.icon_support, 
                    Resource.Drawable.icon_news
                };
            }

            // Checked after TW, so CHINA's arrays win if both settings match; five icons remain,
            // without agp and support.
            if (country.ToUpper().Equals("CHINA"))
            {
                Sections = res.GetStringArray(Resource.Array.SectionsCN);
                icons = new int[] { 
                    Resource.Drawable.icon_briveria_product, 
                    Resource.Drawable.icon_serial_no, 
                    Resource.Drawable.icon_contact_us, 
                    Resource.Drawable.icon_new_course, 
                    Resource.Drawable.icon_news
                };
            }

            // One drawer item per section, so a drawer row index equals the section index.
            for (int i = 0; i < Sections.Length; i++)
            {
                drawerDatas.Add(new DrawerItem() { icon = icons[i], name = Sections[i] });
            }

            // Both titles start as the activity title; the drawer-open title keeps it.
            m_Title = m_DrawerTitle = Title;
            m_Drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            m_DrawerList = FindViewById<ListView>(Resource.Id.left_drawer);

            // Set the adapter for the list view
            m_DrawerList.Adapter = new DrawerAdapter(this, drawerDatas);

            // Set the list's click listener
            m_DrawerList.ItemClick += (sender, args) => ListItemClicked(args.Position);
            // The shadow is applied to the start edge only.
            m_Drawer.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int)GravityFlags.Start);

            m_DrawerToggle = new MyActionBarDrawerToggle(
                this,							/* host Activity */
                m_Drawer,						/* DrawerLayout object */
                Resource.Drawable.ic_drawer,	/* nav drawer image to replace 'Up' caret */
                Resource.String.drawer_open,	/* "open drawer" description for accessibility */
                Resource.String.drawer_close	/* "close drawer" description for accessibility */
            );

            // InvalidateOptionsMenu makes OnPrepareOptionsMenu rerun and restore the hidden action
            // items.
            m_DrawerToggle.DrawerClosed +=
                (o, args) =>
                {
                    ActionBar.Title = m_Title;
                    InvalidateOptionsMenu();
                };

            // InvalidateOptionsMenu makes OnPrepareOptionsMenu rerun and hide the action items.
            m_DrawerToggle.DrawerOpened +=
                (o, args) =>
                {
                    ActionBar.Title = m_DrawerTitle;
                    InvalidateOptionsMenu();
                };

            m_Drawer.SetDrawerListener(m_DrawerToggle);

            // Only the first creation selects the logon screen; a restored instance keeps its
            // existing fragment.
            if (savedInstanceState == null)
            {
                ListItemClicked((int)LoginType.logon);
            }

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);

        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Sync the toggle state after onRestoreInstanceState has occurred.
            m_DrawerToggle.SyncState();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            m_DrawerToggle.OnConfigurationChanged(newConfig);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_about:
                    StartActivity(typeof(AboutActivity));
                    return true;
                case Resource.Id.action_logout:
                    ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                    ISharedPreferencesEditor editor = prefs.Edit();

                    // Logout overwrites the three keys with empty strings rather than removing
                    // them.
                    editor.PutString("UserSessionKey", "");
                    editor.PutString("Country", "");
                    editor.PutString("CountryCode", "");
                    editor.Apply();

                    StartActivity(typeof(MainActivity));
                    return true;
                default:
                    // Lets the toggle handle the home icon, which opens or closes the drawer.
                    if (m_DrawerToggle.OnOptionsItemSelected(item))
                    {
                        return true;
                    }

                    return base.OnOptionsItemSelected(item);
            }
        }

        /* Called whenever we call InvalidateOptionsMenu() */
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // If the nav drawer is open, hide action items related to the content view

            bool isDrawerOpen = m_Drawer.IsDrawerOpen(m_DrawerList);

            // Every menu item is hidden while the drawer is open.
            for (int i = 0; i < menu.Size(); i++)
            {
                menu.GetItem(i).SetVisible(!isDrawerOpen);
            }

            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnKeyDown(Android.Views.Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // Back never leaves the activity; it always runs the logon path, which shows the
                // logon fragment.
                this.ListItemClicked ((int)LoginType.logon);
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }


        /* The click listener for ListView in the navigation drawer */
        public void ListItemClicked(int position)
        {
            // Connectivity is checked on every call, including the initial logon call.
            ConnectivityManager cm = (ConnectivityManager) GetSystemService(Context.ConnectivityService);
            NetworkInfo ni = cm.ActiveNetworkInfo;

            if (ni == null || (!ni.IsAvailable))
            {
                Toast.MakeText(this, "資料未下載，請檢查網路連線", ToastLength.Long).Show();
                // Without a network connection, any requested screen is replaced by the login
                // screen, and the stored session and country are cleared.
                position = (int) LoginType.logoff;
                ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                ISharedPreferencesEditor editor = prefs.Edit();

                editor.PutString("UserSessionKey", "");
                editor.PutString("Country", "");
                editor.PutString("CountryCode", "");
                editor.Apply();
            }

            Android.Support.V4.App.Fragment fragment = null;

            // TW rows lack the agp entry, so rows at or beyond agp's index move up one to reach
            // the menu value of the screen they show.
            if (countryCode.ToUpper().Equals("TW"))
            {
                if (position >= (int)MenuItem.agp)
                {
                    position = position + 1;
                }
            }

            // CHINA lists news where agp would be, so that row maps to the news value.
            if (country.ToUpper().Equals("CHINA"))
            {
                if (position == (int)MenuItem.agp)
                {
                    position = (int)MenuItem.news;
                }
            }

            // A value matching no case leaves fragment null.
            switch (position)
            {
                case (int)LoginType.logoff:
                    fragment = new LoginFragment();
                    break;
                case (int)LoginType.logon:
                    fragment = new LogonFragment();
                    break;
                case (int)MenuItem.product_model:
                    fragment = new ProductFragment();
                    break;
                case (int)MenuItem.serial_no:
                    // Serial numbers open their own activity, and no fragment transaction is made
                    // for them.
                    StartActivity(typeof(SerialNoActivity));
                    break;
                case (int)MenuItem.contact_us:
                    fragment = new ContactUsFragment();
                    break;
                case (int)MenuItem.new_course:
                    fragment = new CourseFragment();
                    break;
                case (int)MenuItem.agp:
                    fragment = new AGPFragment();
                    break;
                case (int)MenuItem.support:
                    fragment = new SupportFragment();
                    break;
                case (int)MenuItem.news:
                    fragment = new NewsFragment();
                    break;
            }
            
            if (!position.Equals((int)MenuItem.serial_no))
            {
                SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment).Commit();
            }
            
            // Reverses the TW shift, turning the menu value back into the drawer row index.
            if (countryCode.ToUpper().Equals("TW"))
            {
                if (position >= (int)MenuItem.support)
                {
                    position = position - 1;
                }
            }

            // Reverses the CHINA mapping, so news returns to its drawer row.
            if (country.ToUpper().Equals("CHINA"))
            {

                if (position == (int)MenuItem.news)
                {
                    position = (int)MenuItem.agp;
                }
            }

            // Login screens get the app name as the title and return early, leaving the drawer
            // state as it is.
            if (position.Equals((int)LoginType.logoff) || position.Equals((int)LoginType.logon))
            {
                ActionBar.Title = m_Title = res.GetString(Resource.String.app_name);                
                return;
            }
            else
            {
                // Marks the row and takes the title from the section at that row.
                m_DrawerList.SetItemChecked(position, true);
                ActionBar.Title = m_Title = Sections[position];
            }

            m_Drawer.CloseDrawer(m_DrawerList);
        }

        /// <summary>
        /// Hands activity results straight to the base implementation.
        /// </summary>
        public void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {           
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
