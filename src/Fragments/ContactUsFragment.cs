/*
 * Fills a contact card (name, email, phone) from a lookup keyed by the device locale's country.
 * Non-blank results are cached in shared preferences, and the card is then filled again from that
 * cache. Rows with no value are hidden. When the locale is Chinese language with region CN, the
 * email and phone rows are always hidden. The options menu depends on whether a session key is
 * stored.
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
    class ContactUsFragment : global::Android.Support.V4.App.Fragment
    {
        private ISharedPreferences prefs;
        private Resources res;
        string countryCode = string.Empty;
        string country = string.Empty;

        public ContactUsFragment()
        {
            base.RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.contactlayoutview, null);
            prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            countryCode = prefs.GetString("CountryCode", null);
            country = prefs.GetString("Country", null);

            // Language and region of the default locale, e.g. "zh" and "CN"; the check further
            // down compares these exactly, case included.
            string countryLanguage = Java.Util.Locale.Default.Language;
            string localeCountry = Java.Util.Locale.Default.Country;
            // The editor is opened before the lookup so that Apply below runs even if the lookup
            // throws, saving whatever was put before the failure.
            ISharedPreferencesEditor editor = prefs.Edit();
            try
            {
                // Only when element 0 is "0" are elements 2, 3 and 4 used, as name, email and
                // phone; any other value skips the whole block and leaves the cache as it was.
                string[] strItem = Data.getCountryContact(localeCountry);
                if (strItem[0] == "0")
                {
                    // The name is shown after a localized prefix from string resources.
                    view.FindViewById<TextView>(Resource.Id.tvContactName).Text = base.Resources.GetString(Resource.String.tx_contact_name_prefix) + strItem[2];
                    view.FindViewById<TextView>(Resource.Id.tvContactEmail).Text = strItem[3];
                    view.FindViewById<TextView>(Resource.Id.tvContactPhone).Text = strItem[4];

                    // Only non-blank values are stored, so an earlier stored value stays when the
                    // new one is blank; its row is then hidden.
                    if (strItem[2] != null && !strItem[2].Trim().Equals(""))
                    {
                        editor.PutString("ContactUsPerson", strItem[2]);
                    }
                    else
                    {
                        view.FindViewById<TextView>(Resource.Id.tvContactName).Visibility = ViewStates.Gone;
                    }
                    if (strItem[3] != null && !strItem[3].Trim().Equals(""))
                    {
                        editor.PutString("ContactUsEmail", strItem[3]);
                    }
                    else
                    {
                        view.FindViewById<LinearLayout>(Resource.Id.email_label).Visibility = ViewStates.Gone;
                    }

                    if (strItem[4] != null && !strItem[4].Trim().Equals(""))
                    {
                        editor.PutString("ContactUsPhone", strItem[4]);
                    }
                    else
                    {
                        view.FindViewById<LinearLayout>(Resource.Id.phone_label).Visibility = ViewStates.Gone;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the lookup or the view updates starts MainActivity, yet this
                // method still goes on to apply the editor and return the view.
                Activity.StartActivity(typeof(MainActivity));
            }
            // Apply updates the in-memory preferences at once and writes to disk later, so the
            // reads below already see the values just put.
            editor.Apply();

            // In this branch the cache is not read, so any name set from the lookup stays as it
            // is.
            if (countryLanguage.Equals("zh") && localeCountry.Equals("CN"))
            {
                view.FindViewById<LinearLayout>(Resource.Id.phone_label).Visibility = ViewStates.Gone;
                view.FindViewById<LinearLayout>(Resource.Id.email_label).Visibility = ViewStates.Gone;
            }
            else
            {
                // These may hold values cached by an earlier run, so a contact can still be shown
                // when today's lookup failed or returned nothing.
                string contactUsPerson = prefs.GetString("ContactUsPerson", null);
                string contactUsEmail = prefs.GetString("ContactUsEmail", null);
                string contactUsPhone = prefs.GetString("ContactUsPhone", null);

                // This block only sets text or hides rows and never makes one visible, so a row
                // hidden above stays hidden even when a cached value exists.
                if (contactUsPerson == null || contactUsPerson.Equals(""))
                {
                    view.FindViewById<TextView>(Resource.Id.tvContactName).Visibility = ViewStates.Gone;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.tvContactName).Text = base.Resources.GetString(Resource.String.tx_contact_name_prefix) + contactUsPerson;
                }

                if (contactUsEmail == null || contactUsEmail.Equals(""))
                {
                    view.FindViewById<LinearLayout>(Resource.Id.email_label).Visibility = ViewStates.Gone;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.tvContactEmail).Text = contactUsEmail;
                }

                if (contactUsPhone == null || contactUsPhone.Equals(""))
                {
                    view.FindViewById<LinearLayout>(Resource.Id.phone_label).Visibility = ViewStates.Gone;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.tvContactPhone).Text = contactUsPhone;
                }
            }
            return view;
        }

        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            var key = prefs.GetString("UserSessionKey", null);

            // A key counts as present only when it is non-null and non-empty; that choice picks
            // the menu with search or the one without.
            if (key != null && key != "")
            {
                inflater.Inflate(Resource.Menu.creation_search_save, menu);
            }
            else
            {
                inflater.Inflate(Resource.Menu.creation_nosearch_save, menu);
            }
        }
    }
}
