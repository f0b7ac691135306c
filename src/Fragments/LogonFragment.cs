/*
 * Builds a help menu whose layout and section titles depend on the stored country code and
 * country. Each row's click goes to ListItemClicked. That method puts the matching fragment in the
 * content frame, or starts an activity for the serial-number check, and sets the action bar title
 * from Sections. Positions from the Index enum are shifted before indexing Sections, to fit the
 * region-specific title arrays.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;

namespace CydaTec.Fragments
{
    public class LogonFragment : global::Android.Support.V4.App.Fragment
    {
        private Resources res;

        /// <summary>
        /// Static, so it is shared by every LogonFragment; each OnCreateView overwrites it, and
        /// ListItemClicked reads whichever array was loaded last.
        /// </summary>
        private static string[] Sections;

        private ISharedPreferences prefs;

        string countryCode = string.Empty;
        string country = string.Empty;

        public LogonFragment()
        {
            base.RetainInstance = true;
        }

        /// <summary>
        /// Called when Fragment is first created.
        /// </summary>
        /// <param name="inflater"></param>
        /// <param name="container"></param>
        /// <param name="savedInstanceState"></param>
        /// <returns></returns>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);

            this.res = base.Resources;

            // Setup a view for the Fragment.
            var view = inflater.Inflate(Resource.Layout.serviceSupportLayout, null);

            // Get the sections of the menu
            Sections = this.res.GetStringArray(Resource.Array.sections);
            
            prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            // Both default to "", so a key that was never stored gives the default menu.
            countryCode = prefs.GetString("CountryCode", "");
            country = prefs.GetString("Country", "");

            // Both checks run in turn, so if both match, the China layout and titles win because
            // they are applied second.
            if (countryCode.ToUpper().Equals("TW"))
            {
                view = inflater.Inflate(Resource.Layout.help_menu_tw, null);
                Sections = this.res.GetStringArray(Resource.Array.twsections);
            }
            if (country.ToUpper().Equals("CHINA"))
            {
                view = inflater.Inflate(Resource.Layout.help_menu_china, null);
                Sections = this.res.GetStringArray(Resource.Array.sections_china);
            }

            // Every layout variant has to contain the row ids looked up below; a missing id yields
            // null, and the Click subscription then throws.
            var productLayout = view.FindViewById<LinearLayout>(Resource.Id.productlinearLayout);
            productLayout.Click +=
                delegate
                {
                    ListItemClicked((int)Index.Product);
                };

            var serialnoLayout = view.FindViewById<LinearLayout>(Resource.Id.serialnolinearLayout);
            serialnoLayout.Click +=
                delegate
                {
                    ListItemClicked((int)Index.SerialNoCheck);
                };

            var contactusLayout = view.FindViewById<LinearLayout>(Resource.Id.contactuslinearLayout);
            contactusLayout.Click +=
                delegate
                {
                    ListItemClicked((int)Index.ContactUs); 
                };

            var courseLayout = view.FindViewById<LinearLayout>(Resource.Id.courselinearLayout);
            courseLayout.Click +=
                delegate
                {
                    ListItemClicked((int)Index.Course);
                };

            // The AGP row gets a handler only outside TW and China, and the Support row only
            // outside China; in those regions these rows, if present, do nothing when tapped.
            if (!countryCode.ToUpper().Equals("TW") && !country.ToUpper().Equals("CHINA"))
            {
                var agpLayout = view.FindViewById<LinearLayout>(Resource.Id.agplinearLayout);
                agpLayout.Click +=
                    delegate
                    {
                        ListItemClicked((int)Index.AGP);
                    };
            }
            if (!country.ToUpper().Equals("CHINA")) 
            {
                var askusLayout = view.FindViewById<LinearLayout>(Resource.Id.askslinearLayout);
                askusLayout.Click +=
                    delegate
                    {
                        ListItemClicked((int)Index.Support);
                    };
            }
            var newsLayout = view.FindViewById<LinearLayout>(Resource.Id.newslinearLayout);
            newsLayout.Click +=
                delegate
                {
                    ListItemClicked((int)Index.News);
                };

            return view;
        }

        /// <summary>
        /// OnCreate Options menu.
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="inflater"></param>
        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            // Inflate the menu's xml into the Actionbar.
            inflater.Inflate(Resource.Menu.creation_search_save, menu);
        }

        /// <summary>
        /// When items in the menu are clicked.
        /// </summary>
        /// <param name="position"></param>
        public void ListItemClicked(int position)
        {
            // Stays null for the serial-number check, which opens an activity instead, and for any
            // position with no case below.
            global::Android.Support.V4.App.Fragment fragment = null;

            switch (position)
            {
                // Reopens this menu; no row above uses it.
                case (int)LoginType.logon:
                    fragment = new LogonFragment();
                    break;
                case (int)Index.Product:
                    fragment = new ProductFragment();
                    break;
                case (int)Index.SerialNoCheck:
                    Activity.StartActivity(typeof(SerialNoActivity));
                    break;
                case (int)Index.ContactUs:
                    fragment = new ContactUsFragment();
                    break;
                case (int)Index.Course:
                    fragment = new CourseFragment();
                    break;
                case (int)Index.AGP:
                    fragment = new AGPFragment();
                    break;
                case (int)Index.Support:
                    fragment = new SupportFragment();
                    break;
                case (int)Index.News:
                    fragment = new NewsFragment();
                    break;
            }
            // The serial-number check already started its own activity, so only the other
            // positions replace the content frame.
            if (position != (int)Index.SerialNoCheck)
            {
                Activity.SupportFragmentManager
                    .BeginTransaction()
                    .Replace(Resource.Id.content_frame, fragment)
                    .Commit();
            }

            // For TW, a position at or past AGP reads Sections[p − 1]; e.g. a position one above
            // AGP reads the entry at AGP's own index.
            if (position >= (int)Index.AGP && countryCode.ToUpper().Equals("TW"))
            {
                position--;
            }

            // Runs after the TW shift, so it compares the possibly shifted position; for China,
            // News maps to index 4 of the loaded array.
            if (position == (int)Index.News && country.ToUpper().Equals("CHINA"))
            {
                position = 4;
            }

            //Set the title of the ActionBar to the text of the menu's item.
            Activity.ActionBar.Title = Sections[position];
        }
    }
}
