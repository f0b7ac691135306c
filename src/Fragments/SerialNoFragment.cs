/*
 * Shows serial-number pages in a ViewPager with tab indicators, inside a progress view that
 * reveals the content after 2.5 seconds. The layout is inflated in OnCreateView and assigned to
 * ContentView in OnActivityCreated, which then builds a SerialNoAdapter on the child fragment
 * manager and links the indicator to the pager. The options menu depends on whether a non-empty
 * session key is stored. Any activity result makes it build a new image path and broadcast a
 * media-scan request for it.
 */
using System;
using System.Text;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;


using Java.IO;

using UrlImageViewHelper;
using Android.Net;

using ZXing.Mobile;

using Android.Support.V4.App;
using Android.Support.V4.View;

using DK.Ostebaronen.Droid.ViewPagerIndicator;

using Newtonsoft.Json;

using CydaTec.Adapters;

namespace CydaTec.Fragments
{
	public class SerialNoFragment : ProgressFragment
	{	
		private View m_ContentView;
		private ViewPager m_ViewPager;
		private TabPageIndicator m_PageIndicator;
		private FragmentPagerAdapter m_Adapter;
		private ImageView _imageView;
		/// <summary>
		/// Both are static, so they are shared by all instances and replaced on each activity
		/// result.
		/// </summary>
		public static Java.IO.File _file;
		public static Java.IO.File _dir;

		public SerialNoFragment()
        {
            RetainInstance = true;
        }
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			
			HasOptionsMenu = true;
			base.OnCreateView (inflater, container, savedInstanceState);

			var view = inflater.Inflate(Resource.Layout.SerialNoFragment, null);
			m_ContentView = view;
			return base.OnCreateView(inflater, container, savedInstanceState);
		}
		public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data) {
			base.OnActivityResult (requestCode, resultCode, data);

			Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
			// The name joins a yyyyMMddHHmmss timestamp and a new GUID, so two results in the same
			// second still get different names.
			_dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(
				Android.OS.Environment.DirectoryDcim), "CydaTec");
			_file = new Java.IO.File(_dir, string.Format("IMG_{0}.jpg", DateTime.Now.ToString("yyyyMMddHHmmss")+"_"+System.Guid.NewGuid().ToString()));
			Android.Net.Uri contentUri = Android.Net.Uri.FromFile(_file);
			mediaScanIntent.SetData(contentUri);
			// Asks the media scanner to index the file at that path.
			this.Activity.SendBroadcast(mediaScanIntent);

		}
		public override void OnActivityCreated(Bundle savedInstanceState) {
			base.OnActivityCreated(savedInstanceState);

			ContentView = m_ContentView;
			SetEmptyText(Resource.String.no_data);

			m_ViewPager = ContentView.FindViewById<ViewPager> (Resource.Id.SerialNoViewPager);
			// Keeps up to four pages on each side of the current one alive, so switching tabs does
			// not re-create them.
			m_ViewPager.OffscreenPageLimit = 4;

			m_PageIndicator = ContentView.FindViewById<TabPageIndicator> (Resource.Id.Indicator);

			m_Adapter = new CydaTec.Adapters.SerialNoAdapter (ChildFragmentManager);
			m_ViewPager.Adapter = m_Adapter;
			m_PageIndicator.SetViewPager(m_ViewPager);
			// Starts the indicator on the first tab.
			m_PageIndicator.CurrentItem = 0;

			ObtainData();
		}


		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) {
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (this.Activity);
			// A null or empty key selects the no-login menu. LoginFragment blanks this key
			// whenever its view is created.
			string key = prefs.GetString ("UserSessionKey", null);
			if (key != null && key != "")
				inflater.Inflate (Resource.Menu.serilno, menu);
			else
				inflater.Inflate (Resource.Menu.serilnonologin, menu);

		}

		public override  void OnDestroyView()
		{
			base.OnDestroyView();
			// Removes a pending reveal so it does not run after the view is destroyed.
			m_Handler.RemoveCallbacks(ShowContentRunnable);
		}
		private void ShowContentRunnable()
		{
			ContentShown = true;
		}

		private void ObtainData()
		{
			ContentShown = false;
			// The content stays hidden for 2500 ms, then ShowContentRunnable shows it.
			m_Handler.PostDelayed(ShowContentRunnable, 2500);
		}
		private Handler m_Handler = new Handler();
	}
}
