/*
 * Builds a support-request form. It fetches the support types for the stored session key and fills
 * a spinner with their names. On Send it asks for confirmation, then submits the chosen type's
 * guid with the subject and content. On success it opens a follow-up activity; otherwise it shows
 * the error text in a toast. As in the news screen, ObtainData hides the content and m_Handler
 * shows it after a delay, here 1000 ms, with the empty text shown when no types were read.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Newtonsoft.Json;

namespace CydaTec.Fragments
{
    class SupportFragment : ProgressFragment
    {
        private View m_ContentView;
        private Handler m_Handler = new Handler();
        /// <summary>
        /// Stays null until a response deserializes; ShowContentRunnable reads that null to show
        /// the empty text.
        /// </summary>
        private List<SupportTypeItem> datas;

        public SupportFragment()
        {
            RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.support_send, null);
            m_ContentView = view;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            ContentView = m_ContentView;
            SetEmptyText(Resource.String.no_hit_rate_user_guide);

            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            string UserSessionKey = prefs.GetString("UserSessionKey", null);

            // Element 2 of the returned array holds the JSON list of support types.
            string[] responseMessage = Data.getSupportType(UserSessionKey);

            try
            {
                // Failures are swallowed and datas keeps its earlier value: null the first time,
                // or the previous list on a retained instance.
                datas = JsonConvert.DeserializeObject<List<SupportTypeItem>>(responseMessage[2]);
            }
            catch (Exception)
            {
            }

            try
            {
                var list = new List<string>();

                // When datas is null this throws, and the catch below skips all spinner and button
                // wiring.
                foreach (SupportTypeItem data in datas)
                {
                    list.Add(data.type);
                }

                // Spinner rows are the type names in datas order.
                var adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, list);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

                var typeSpinner = ContentView.FindViewById<Spinner>(Resource.Id.spType);
                typeSpinner.Adapter = adapter;

                typeSpinner.ItemSelected += delegate(object sender, AdapterView.ItemSelectedEventArgs e)
                {
                    SupportTypeItem item = datas[e.Position];
                };

                var button = ContentView.FindViewById<Button>(Resource.Id.btnSend);
                button.Click += delegate
                {
                    // The values are read when Send is tapped, so edits made while the dialog is
                    // open are not sent.
                    string SupportType = ContentView.FindViewById<Spinner>(Resource.Id.spType).SelectedItem.ToString();
                    // The guid is found by matching display text; with duplicate type names, Find
                    // returns the first match.
                    string SupportTypeGuid = datas.Find(st => st.type == SupportType).guid.ToString();
                    string SupportSubject = ContentView.FindViewById<TextView>(Resource.Id.etSubject).Text;
                    string SupportContent = ContentView.FindViewById<TextView>(Resource.Id.etSupportContent).Text;

                    AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                    builder.SetMessage("送出這個問題?");
                    // The dialog cannot be dismissed without choosing one of its buttons.
                    builder.SetCancelable(false);

                    builder.SetPositiveButton("確定", delegate(object e, DialogClickEventArgs i)
                    {
                        // UserSessionKey is the value captured in OnActivityCreated, not reread
                        // from preferences.
                        string[] responseMsg = Data.insertSupport (UserSessionKey, SupportTypeGuid, SupportSubject, SupportContent);

                        // "0" in element 0 is taken as success; otherwise element 1 carries the
                        // message shown.
                        if (responseMsg[0].Equals("0"))
                        {
                            var supportSendIntent = new Intent(Activity, typeof(SupportSendActivity));
                            supportSendIntent.PutExtra("SupportSubject", SupportSubject);
                            supportSendIntent.PutExtra("SupportContent", SupportContent);
                            StartActivity(supportSendIntent);
                        }
                        else
                        {
                            Toast.MakeText(Activity, "Error Msg: " + responseMsg[1], ToastLength.Long).Show();
                        }
                    });
                    builder.SetNegativeButton ("取消", (o, v) => {
                        // Cancel only closes the dialog; nothing is submitted.
                        return;
                    });

                    builder.Show();
                };
            }
            catch (Exception)
            {
            }

            // Runs even if the form wiring above failed.
            ObtainData();
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.refresh, menu);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Drops a pending show so it cannot run after the view is gone.
            m_Handler.RemoveCallbacks(ShowContentRunnable);
        }

        private void ShowContentRunnable()
        {
            // After 1000 ms the form is shown, or the empty text when no support types were read.
            IsContentEmpty = datas == null;
            ContentShown = true;
        }

        private void ObtainData()
        {
            ContentShown = false;

            // Content stays hidden for 1000 ms after each load.
            m_Handler.PostDelayed(ShowContentRunnable, 1000);
        }
    }
}
