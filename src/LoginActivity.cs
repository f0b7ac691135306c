/*
 * Shows the app's launch screen, where a user picks a location, enters an account and password,
 * and logs in. Each time the screen is created, the stored session key, country and country code
 * are reset to empty. A successful check saves new values for them and opens LogonActivity; a
 * failed check shows the reason in the tip text. Three menu tiles open other screens without
 * needing a login.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Preferences;

using Xamarin.ActionbarSherlockBinding.App;

namespace CydaTec
{
	[Activity (Label = "CydaTec", MainLauncher = true, Icon = "@drawable/artwork", Theme="@style/Theme.Cydatec", WindowSoftInputMode = SoftInput.AdjustPan)]			
	public class LoginActivity : SherlockActivity 
    {
        public static Android.Content.Res.Resources res;

        protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Login);

            ActionBar.SetIcon(Resource.Drawable.actionbar_icon);
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            ISharedPreferencesEditor edit = prefs.Edit();
            // The stored session is emptied before any login, so no earlier session key carries
            // over into this visit.
            edit.PutString("UserSessionKey", "");
            edit.PutString("Country", "");
            edit.PutString("CountryCode", "");
            edit.Apply();

            #region ==Login按鈕==
            Spinner sLocation = FindViewById<Spinner> (Resource.Id.sLocation);
			// The spinner's entries come from the Location_array resource, and the selected text
			// is sent as the country.
			var adapter = ArrayAdapter.CreateFromResource (
				this, Resource.Array.Location_array, Android.Resource.Layout.SimpleSpinnerItem);
			adapter.SetDropDownViewResource (Android.Resource.Layout.SimpleSpinnerDropDownItem);
			sLocation.Adapter = adapter;

			Button buttonLogin = FindViewById<Button>(Resource.Id.button1);
			Vibrator vb = (Vibrator)GetSystemService(Context.VibratorService);
			ProgressBar progressBar = FindViewById<ProgressBar> (Resource.Id.progressBar1);

			// Each tap vibrates for 100 ms and then calls Data.accountCheck directly on the UI
			// thread.
			buttonLogin.Click += (o, e) => {
				vb.Vibrate(100);
				Spinner sCountry = FindViewById<Spinner> (Resource.Id.sLocation);
				EditText tLogin_account = FindViewById<EditText>(Resource.Id.eLogin_account);
				EditText tLogin_password = FindViewById<EditText>(Resource.Id.eLogin_password);
				TextView tTip = FindViewById<TextView>(Resource.Id.tip);

				try {
					string[] ids = Data.accountCheck(sCountry.SelectedItem.ToString(), tLogin_account.Text, tLogin_password.Text);	// ids[0]：(0：成功 / 1：失敗)
					// On success, index 6 is read as the session key and index 4 as the country
					// code; on failure, index 1 holds the message.
					if (ids[0] == "0") {
                        ISharedPreferences prefs2 = PreferenceManager.GetDefaultSharedPreferences(this);
                        ISharedPreferencesEditor edit2 = prefs2.Edit();
                        edit2.PutString("UserSessionKey", ids[6]);
                        edit2.PutString("Country", sCountry.SelectedItem.ToString());
                        edit2.PutString("CountryCode", ids[4]);
                        edit2.Apply();
                        StartActivity(typeof(LogonActivity));
                    } else {
						tTip.Text = "登入失敗: " + ids[1];
					}
				} catch (Exception error) {
					// Any exception is shown here instead of crashing, including an index outside
					// the returned array or a null selected item.
					tTip.Text = "登入失敗: " + error.Message;
				}
			};
            #endregion

            #region ==Nav Bar==
            // These tiles work before login, because their handlers start their screens without
            // reading the stored session values.
            LinearLayout btn_Product = FindViewById<LinearLayout>(Resource.Id.mainMenu_product);
            btn_Product.Click += (object sender, EventArgs e) =>
            {
                    StartActivity(typeof(ProductActivity));
            };

            LinearLayout btn_SerialNoChecker = FindViewById<LinearLayout>(Resource.Id.mainMenu_serialNoChecker);
            btn_SerialNoChecker.Click += (object sender, EventArgs e) =>
            {
                StartActivity(typeof(SerialNoActivity));
            };

            LinearLayout btn_ContactUs = FindViewById<LinearLayout>(Resource.Id.mainMenu_contactUs);
            btn_ContactUs.Click += (object sender, EventArgs e) =>
            {
                StartActivity(typeof(ContactUsActivity));
            };
            #endregion

        }
	}
}
