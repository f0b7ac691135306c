/*
 * Runs a login screen. Each time its view is created it blanks the stored session key, country and
 * country code, and reads the remembered user name. The layout is inflated in OnCreateView and
 * used in OnActivityCreated, which also loads the resources and wires the spinner, button, links
 * and navigation bars, so that order must hold. The Done key, the Enter key and the login button
 * each wait two seconds on a background task and then check the account on the UI thread. On
 * success they store the session and open MainLogonActivity; otherwise they show a status message.
 * A separate routine compares a remote file's Last-Modified time with a local file and offers to
 * download and install it.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

using UrlImageViewHelper;

using Android.Support.V4.App;

namespace CydaTec.Fragments
{
	public class LoginFragment : ProgressFragment
	{	
		/// <summary>
		/// Holds the layout inflated in OnCreateView until OnActivityCreated assigns it to
		/// ContentView; login() finds its views through ContentView, so it needs that assignment
		/// first.
		/// </summary>
		private View m_ContentView;

		/// <summary>
		/// Both are filled only in OnActivityCreated. res supplies the login result messages, and
		/// ListItemClicked indexes Sections by position, so every position passed there must fall
		/// inside the sections array.
		/// </summary>
		private Android.Content.Res.Resources res;
		private static string[] Sections;
		ISharedPreferences prefs;
		AlertDialog ad;
		/// <summary>
		/// The user name from the last successful login, or null if none was ever stored; a
		/// non-empty value is put into the email field.
		/// </summary>
		private string userName = string.Empty;
		private string countryCode = string.Empty;

        /// <summary>
        /// RetainInstance keeps this instance and its fields when the activity is re-created, for
        /// example on rotation.
        /// </summary>
        public LoginFragment() {
            this.RetainInstance = true;
        }
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {

			// Writing empty strings here makes any screen that tests "UserSessionKey" for a
			// non-empty value treat the user as logged out until a login succeeds again. UserName
			// is not cleared, so it can still fill in the email field.
			prefs = PreferenceManager.GetDefaultSharedPreferences (this.Activity);
			var _editor = prefs.Edit ();
			_editor.PutString ("UserSessionKey", "");
			_editor.PutString ("Country", "");
			_editor.PutString ("CountryCode", "");
			_editor.Apply ();
			userName = prefs.GetString ("UserName", null);
			HasOptionsMenu = true;
			base.OnCreateView (inflater, container, savedInstanceState);

			// The inflated layout is not returned from this method; it is kept in m_ContentView
			// and handed to ContentView in OnActivityCreated.
			var view = inflater.Inflate (Resource.Layout.LoginFragment, null);
			m_ContentView = view;

			EditText password = view.FindViewById<EditText> (Resource.Id.LoginPassword);
			password.EditorAction += (object sender, TextView.EditorActionEventArgs e) => {	

				// Done hides the keyboard and starts the same delayed login as the button.
				if (e.ActionId.Equals(ImeAction.Done))
				{
					Vibrator vb = (Vibrator)Activity.GetSystemService (Context.VibratorService);
					ProgressBar progressBarLoading = view.FindViewById <ProgressBar>(Resource.Id.progressBarLoading);
					vb.Vibrate (100);

					progressBarLoading.Visibility = ViewStates.Visible;

					var _inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
					_inputManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);


					// The sleep runs on a pool thread so the UI thread stays free while the
					// progress bar shows. login() touches views, so it is sent back with
					// RunOnUiThread, and the progress bar is hidden only after it returns.
					Task.Factory.StartNew(() => { 

						System.Threading.Thread.Sleep(2000); 
						this.Activity.RunOnUiThread(() =>{

							login();
							progressBarLoading.Visibility = ViewStates.Gone;
							});
					});

					e.Handled = true;
				}

				// Send only vibrates and consumes the action; it starts no login.
				if (e.ActionId.Equals(ImeAction.Send))
				{
					Vibrator vb = (Vibrator)Activity.GetSystemService (Context.VibratorService);
					ProgressBar progressBarLoading = view.FindViewById <ProgressBar>(Resource.Id.progressBarLoading);
					vb.Vibrate (100);

					e.Handled = true;

				}
			};

			// KeyPress fires for both key down and key up, so only Down plus Enter starts a login,
			// once per press.
			password.KeyPress += (object sender, View.KeyEventArgs e) => {

				if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter) {
					
					Vibrator vb = (Vibrator)Activity.GetSystemService (Context.VibratorService);
					ProgressBar progressBarLoading = view.FindViewById <ProgressBar>(Resource.Id.progressBarLoading);
					vb.Vibrate (100);

					progressBarLoading.Visibility = ViewStates.Visible;

					Task.Factory.StartNew(() => { 

						System.Threading.Thread.Sleep(2000); 

						this.Activity.RunOnUiThread(() =>{

							// This copy of login() reads its views from the local view rather than
							// ContentView. It also stores value[4] in the countryCode field, and
							// on an exception it shows a fixed message instead of the exception
							// text.
							Spinner countryCode = view.FindViewById<Spinner> (Resource.Id.LoginCountryCode);
							EditText email = view.FindViewById<EditText> (Resource.Id.LoginEmail);
							EditText password1 = view.FindViewById<EditText> (Resource.Id.LoginPassword);
							TextView mesage = view.FindViewById<TextView>(Resource.Id.textViewMessage);
							try{

								// Data.accountCheck takes the selected country, email and
								// password. As read here, index 0 is a status, index 4 a country
								// code and index 6 a session key. For example, a status of "-3"
								// shows MsgFailTime3.
								string[] value = Data.accountCheck(countryCode.SelectedItem.ToString(), email.Text, password1.Text);
								if(value[0].Equals("0"))
								{

									ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (this.Activity);
									var _editor = prefs.Edit ();
									string key = value [6];
									_editor.PutString ("UserSessionKey", key);
									_editor.PutString ("Country", countryCode.SelectedItem.ToString());

									_editor.PutString ("CountryCode", value [4]);
									_editor.PutString ("UserName", email.Text);
									_editor.Apply ();
									this.countryCode = value [4];

									Activity.StartActivity (typeof (MainLogonActivity));
								}else{

									var verification = value[0];
									switch(verification)
									{
									case "-1":
										mesage.Text = res.GetString(Resource.String.MsgWrongInput);
										break;
									case "-2":
										mesage.Text = res.GetString(Resource.String.MsgResetPassword);
										break;
									case "-3":
										mesage.Text = res.GetString(Resource.String.MsgFailTime3);
										break;
									case "-4":
										mesage.Text = res.GetString(Resource.String.MsgWorningCheck);
										break;
									default:
										mesage.Text = "登入失敗，請檢查網路連線";
										break;
									}
								}
							}catch(System.Exception){

								mesage.Text = "登入失敗，請檢查網路連線";

							}
							progressBarLoading.Visibility = ViewStates.Gone;
							});

						this.Activity.RunOnUiThread(() =>{
							});
					});

				}else{
					// Any other key is left unhandled so the EditText still receives typed
					// characters.
					e.Handled = false;
				}
			};

			return base.OnCreateView (inflater, container, savedInstanceState);

		}
		
		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			
			// This must come before every ContentView.FindViewById below.
			ContentView = m_ContentView;
			SetEmptyText(Resource.String.no_data);

			// login() depends on res, so no login may run before this line.
			res = Resources;
			Sections = res.GetStringArray (Resource.Array.sections);

			Spinner countrySpinner = ContentView.FindViewById<Spinner> (Resource.Id.LoginCountryCode);
			// The spinner's items come from the CountryCode array. The selected item's text is the
			// country passed to accountCheck and to ForgetPasswordActivity.
			ArrayAdapter countryAdapter = ArrayAdapter.CreateFromResource(this.Activity, Resource.Array.CountryCode, Android.Resource.Layout.SimpleSpinnerItem);
			countryAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			countrySpinner.Adapter = countryAdapter;


			if (userName != null && userName != "") {
				ContentView.FindViewById<EditText>(Resource.Id.LoginEmail).Text = userName;
			}

			Button loginButton=ContentView.FindViewById<Button>(Resource.Id.LoginButton);
			// The vibrator and progress bar are looked up once here and reused by every click.
			Vibrator v = (Vibrator)Activity.GetSystemService (Context.VibratorService);
			ProgressBar progressBarLoading = ContentView.FindViewById <ProgressBar>(Resource.Id.progressBarLoading);
			loginButton.Click+=delegate
			{
				v.Vibrate (100);
				progressBarLoading.Visibility = ViewStates.Visible;
				// This is the same two-second delay as the keyboard paths, with login() run on the
				// UI thread.
				Task.Factory.StartNew(() => { 
					System.Threading.Thread.Sleep(2000); 
					this.Activity.RunOnUiThread(() =>{
							login();
							progressBarLoading.Visibility = ViewStates.Gone;
						});

					this.Activity.RunOnUiThread(() =>{
						});
				});
			};

			var forgetPasswordTextView = ContentView.FindViewById<TextView> (Resource.Id.ForgetPasswordTextView);
			forgetPasswordTextView.Click += (object sender, EventArgs args) => {

				Intent intent = new Intent (this.Activity, typeof (ForgetPasswordActivity));
				// Passes the currently selected country as the "Country" extra.
				intent.PutExtra ("Country", ContentView.FindViewById<Spinner> (Resource.Id.LoginCountryCode).SelectedItem.ToString ());

				StartActivity (intent);
			};

			// Each navigation bar passes its Fragments.Index value, cast to int, to
			// ListItemClicked.
			var productNav = ContentView.FindViewById<LinearLayout> (Resource.Id.NavBar_Product);
			productNav .Click += (object sender, EventArgs e) => {
				ListItemClicked((int)Fragments.Index.Product);
			};	        			

			var serialNav = ContentView.FindViewById<LinearLayout> (Resource.Id.NavBar_SerialNo);
			serialNav .Click += (object sender, EventArgs e) => {
				ListItemClicked((int)Fragments.Index.SerialNoCheck);
			};	        			

			var contactNav = ContentView.FindViewById<LinearLayout> (Resource.Id.NavBar_ContactUs);
			contactNav .Click += (object sender, EventArgs e) => {
				ListItemClicked((int)Fragments.Index.ContactUs);
			};	        			

			SetEmptyText(Resource.String.no_data);
            
			// Hides the content and posts ShowContentRunnable 500 ms later. OnDestroyView removes
			// it, so it never runs after the view is gone.
			ObtainData();
			Task.Factory.StartNew(() => { 

				this.Activity.RunOnUiThread(() =>{
					});

			});

		}

		void GridOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
		{
		}


		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) {
			inflater.Inflate(Resource.Menu.login, menu);

		}

		/// <summary>
		/// Maps a position to a new fragment that replaces content_frame. SerialNoCheck starts
		/// SerialNoActivity instead and skips the replace. Every position then sets the title from
		/// Sections; for example, Product shows ProductFragment and Sections[(int)Index.Product].
		/// </summary>
		public void ListItemClicked(int position){
			Android.Support.V4.App.Fragment frag = null;

			switch (position) {
			case (int)Fragments.Index.Login:
				frag = new LoginFragment ();
				break;
			case (int)Fragments.Index.Product:
				frag = new ProductFragment ();
				break;
			case (int)Fragments.Index.SerialNoCheck:
				Activity.StartActivity (typeof (SerialNoActivity));
				break;
			case (int)Fragments.Index.ContactUs:
				frag = new ContactUsFragment ();
				break;
			case (int)Fragments.Index.Course:
				frag = new CourseFragment ();
				break;
			case (int)Fragments.Index.AGP:
				frag = new AGPFragment ();
				break;
			case (int)Fragments.Index.Support:
				frag = new SupportFragment ();
				break;
			case (int)Fragments.Index.News:
				frag = new NewsFragment ();
				break;
			default:
				break;
			}
			if (position != (int)Fragments.Index.SerialNoCheck){
				this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, frag).Commit();
			}

			this.Activity.ActionBar.Title = Sections[position];
		}
		public override void OnDestroyView()
		{
			base.OnDestroyView();
			// Removes a pending ShowContentRunnable so it cannot set ContentShown on a destroyed
			// view.
			m_Handler.RemoveCallbacks(ShowContentRunnable);
		}
		private void ShowContentRunnable()
		{
			ContentShown = true;
		}

		private void ObtainData()
		{
			ContentShown = false;
			m_Handler.PostDelayed(ShowContentRunnable, 500);
		}
		/// <summary>
		/// The parameterless Handler binds to the looper of the thread that constructs the
		/// fragment, and posted callbacks run there.
		/// </summary>
		private Handler m_Handler = new Handler();


		/// <summary>
		/// Sends a request for the remote file, parses its Last-Modified header and compares it
		/// with the last access time of the local copy in Download. If the remote time is later, it
		/// offers NOW or LATER. A WebException ends the check with no message.
		/// </summary>
		private void checkdate(){

			try {
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://downloads.example/cydatec/CydaTec.apk");

			using (WebResponse response = request.GetResponse()) {

				DateTime Access = System.IO.File.GetLastAccessTime (Android.OS.Environment.ExternalStorageDirectory + "/Download/CydaTec.apk");
				String Webdate = response.Headers ["Last-Modified"].ToString ();
				DateTime WebDateTime = DateTime.Parse (Webdate);

				if (WebDateTime > Access) {
					try {

						ad = new AlertDialog.Builder (this.Activity).Create();
						ad.SetTitle ("Update Found");
						ad.SetMessage ("This might take a while depending on Network");
						// NOW deletes the local copy and then starts the download; only
						// ActivityNotFoundException is caught and reported in a dialog.
						ad.SetButton ("NOW", delegate(object sender, DialogClickEventArgs e) {
							try {
								File.Delete (Android.OS.Environment.ExternalStorageDirectory + "/Download/CydaTec.apk");
								DownloadFile ("https://downloads.example/cydatec/CydaTec.apk","/sdcard/Download/CydaTec.apk");
							} catch (Android.Content.ActivityNotFoundException ex) {
								ad = new AlertDialog.Builder (this.Activity).Create();

								ad.SetTitle ("INFO");
								ad.SetMessage ("Error Installing application Please try again later" + ex);
								ad.SetCanceledOnTouchOutside (true);
								ad.Show ();
							}
						});

						// LATER only closes the dialog.
						ad.SetButton2("LATER", delegate(object sender, DialogClickEventArgs e) { return;});
						ad.SetCanceledOnTouchOutside (true);
						ad.Show ();
					} catch (Exception ex) {
						ad = new AlertDialog.Builder (this.Activity).Create ();

						ad.SetTitle ("INFO");
						ad.SetMessage (ex.Message);
						ad.SetCanceledOnTouchOutside (true);
						ad.Show ();
					}
				}

			}
			} catch (WebException) {
			}
		}

	/// <summary>
	/// Downloads asynchronously to the Download folder under external storage. Progress goes to
	/// DownloadProgressCallback, and the completed handler opens the saved file as a package
	/// archive so the installer is offered.
	/// </summary>
	public  void DownloadFile(string uri, string filePath)
	{
		WebClient client = new WebClient ();
		client.DownloadFileCompleted += (object s, System.ComponentModel.AsyncCompletedEventArgs e) =>
		{
			// On an error, nothing is installed and nothing is shown.
			if (e.Error != null)
				return;
			Intent intent = new Intent (Intent.ActionView).SetDataAndType (Android.Net.Uri.FromFile (new Java.IO.File (Android.OS.Environment.ExternalStorageDirectory + "/Download/CydaTec.apk")), "application/vnd.android.package-archive");
			// NewTask is set because the install screen is started as a separate task.
			intent.AddFlags (ActivityFlags.NewTask);
			StartActivity (intent);
		};
		Uri Url=new Uri(uri);
		client.DownloadProgressChanged +=  new System.Net.DownloadProgressChangedEventHandler(DownloadProgressCallback);
		client.DownloadFileAsync(Url, Android.OS.Environment.ExternalStorageDirectory + "/Download/CydaTec.apk");
	}

	/// <summary>
	/// Every progress event posts a notification under the same id 1, so each one replaces the
	/// last. For example, 40 gives a determinate bar at 40 of 100. At 100 the text changes and the
	/// bar is removed.
	/// </summary>
	void DownloadProgressCallback(object sender, System.Net.DownloadProgressChangedEventArgs e)
	{
		Int32 ProgressPercent = e.ProgressPercentage;
		int notifyID = 1;
		NotificationManager mNotifyManager = (NotificationManager)this.Activity.GetSystemService(Context.NotificationService);
		NotificationCompat.Builder mBuilder = new NotificationCompat.Builder (this.Activity);
		mBuilder.SetContentTitle ("CydaTec APP")
			.SetContentText ("Download in progress")
			.SetSmallIcon (Resource.Drawable.icon);

		Task.Factory.StartNew (() => {
			this.Activity.RunOnUiThread(() =>{
				// Sets the progress indicator to a max value, the
				// current completion percentage, and "determinate"
				// state
				mBuilder.SetProgress (100, ProgressPercent, false);
				mNotifyManager.Notify (notifyID, mBuilder.Build ());
				if (ProgressPercent == 100) {
					// When the download is finished, updates the notification
					mBuilder.SetContentText ("Download complete")
						// Removes the progress bar
						.SetProgress (0, 0, false);
					mNotifyManager.Notify (notifyID, mBuilder.Build ());
				}
			});

		});
	}


		/// <summary>
		/// Runs the account check synchronously on the calling thread, the UI thread in the delayed
		/// paths above. It reads its views through ContentView and needs res to be set.
		/// </summary>
		protected void login(){

			Spinner countryCode = ContentView.FindViewById<Spinner> (Resource.Id.LoginCountryCode);
			EditText email = ContentView.FindViewById<EditText> (Resource.Id.LoginEmail);
			EditText password = ContentView.FindViewById<EditText> (Resource.Id.LoginPassword);
			TextView mesage = ContentView.FindViewById<TextView>(Resource.Id.textViewMessage);
			try{

				string[] value = Data.accountCheck(countryCode.SelectedItem.ToString(), email.Text, password.Text);
				// Status "0" stores the session key (index 6), the country, the user name and the
				// country code (index 4), then opens MainLogonActivity.
				if(value[0].Equals("0"))
				{

					ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (this.Activity);
					var _editor = prefs.Edit ();
					string key = value [6];
					_editor.PutString ("UserSessionKey", key);
					_editor.PutString ("Country", countryCode.SelectedItem.ToString());

					_editor.PutString ("UserName", email.Text);
					_editor.PutString ("CountryCode", value [4]);
					_editor.Apply ();

					Activity.StartActivity (typeof (MainLogonActivity));
				}else{

					var verification = value[0];
					// Statuses -1 to -4 map to resource messages; any other status shows a fixed
					// message.
					switch(verification)
					{
					case "-1":
						mesage.Text = res.GetString(Resource.String.MsgWrongInput);
						break;
					case "-2":
						mesage.Text = res.GetString(Resource.String.MsgResetPassword);
						break;
					case "-3":
						mesage.Text = res.GetString(Resource.String.MsgFailTime3);
						break;
					case "-4":
						mesage.Text = res.GetString(Resource.String.MsgWorningCheck);
						break;
					default:
						mesage.Text = "登入失敗，請檢查網路連線";
						break;
					}
				}
			}catch(System.Exception es){
				// Shows a fixed prefix followed by the exception message, for example when the
				// result has fewer than seven elements.
				mesage.Text = "登入失敗: " + es.Message;
			}
		}
	}
}
