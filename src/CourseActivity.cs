/*
 * Lists courses in action bar tabs. On create it reads the session key and saved country from the
 * default shared preferences, fetches the course types as JSON, and adds one leading tab for all
 * courses plus one tab per type. Selecting a tab fetches that tab's courses into CourseList and
 * binds them through CourseAdapter; tapping a row opens CourseContentActivity with the course id.
 * Horizontal flings reach a GestureDetector through OnTouchEvent and move the selection one tab
 * left or right, which runs the same tab-selection path. The china flag, set once in OnCreate,
 * decides which Data calls every later fetch uses.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using Newtonsoft.Json;

using Xamarin.ActionbarSherlockBinding.App;
using Xamarin.ActionbarSherlockBinding.Views;

using UrlImageViewHelper;

using Android.Support.V4.App;
using Android.Support.V4.View;

using Android.Views.Animations;

using ActionBar = Xamarin.ActionbarSherlockBinding.App.ActionBar;

namespace CydaTec
{
	[Activity(Label="數位學院", Theme="@style/Theme.Cydatec", Icon="@drawable/icon")]
	public class CourseActivity : SherlockActivity, ActionBar.ITabListener, Android.Views.GestureDetector.IOnGestureListener
	{
		private List<CourseItem> CourseList;
		private List<CourseTypeItem> CourseTypeList;
		private ListView listView;
		private Android.Views.GestureDetector _gestureDetector;  
		/// <summary>
		/// Fling threshold in pixels, compared with the difference between the two events' X
		/// coordinates.
		/// </summary>
		private int horizontalMinDistance = 20;
		/// <summary>
		/// Never assigned, so it stays 0 and any fling with a nonzero horizontal velocity passes
		/// the speed check.
		/// </summary>
		private int minVelocity;	
		private bool china;
		
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			
			SetContentView(Resource.Layout.Course);
			
			// Add "UP" button at the left-top corner of actionbar
			SupportActionBar.SetHomeButtonEnabled (true);
			SupportActionBar.SetDisplayHomeAsUpEnabled (true);
			
			// Tabs on the action bar
			SupportActionBar.NavigationMode = (int)ActionBarNavigationMode.Tabs;

			ISharedPreferences sharedPrefs = PreferenceManager.GetDefaultSharedPreferences (this);
			String UserSessionKey = sharedPrefs.GetString ("UserSessionKey", null);
			// The country saved at sign-in picks the catalogue, as CourseContentActivity does.
			china = sharedPrefs.GetString ("Country", "").ToLower().Equals("china");
			
			string typeOfCourse = china ? Data.getCourseTypeAcc(UserSessionKey) : Data.getCourseType(UserSessionKey);
			
			
			try{
				// A failed parse leaves CourseTypeList null, so no tabs are added and no list is
				// loaded.
				CourseTypeList = JsonConvert.DeserializeObject<List<CourseTypeItem>>(typeOfCourse);
			}catch(Exception){
			}
			
		
			if(CourseTypeList!=null){
				SupportActionBar.NavigationMode = (int)ActionBarNavigationMode.Tabs;					

				ActionBar.Tab tab = SupportActionBar.NewTab ();
				tab.SetText ("全部");
				tab.SetTabListener (this);
				// Adding the first tab to an empty tab bar selects it, which runs OnTabSelected
				// and loads the full list.
				SupportActionBar.AddTab (tab);
				
				for(int i = 0; i < CourseTypeList.Count; i++)	
				{
					ActionBar.Tab tab1 = SupportActionBar.NewTab ();
					tab1.SetText (CourseTypeList[i].name);
					tab1.SetTabListener (this);		
					SupportActionBar.AddTab (tab1);
				}
				
			}
			
			_gestureDetector = new Android.Views.GestureDetector(this);  
		}
		

		public async void OnTabSelected(ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)
		{			
			ISharedPreferences sharedPrefs = PreferenceManager.GetDefaultSharedPreferences (this);
			String UserSessionKey = sharedPrefs.GetString ("UserSessionKey", null);
			String jsonCourse = string.Empty;
			if (tab.Position.Equals (0)) {
				jsonCourse = china ? Data.getCourseAcc (UserSessionKey) : Data.getCourse (UserSessionKey);
			} else {
				// Tab positions are offset by the leading tab, so position 2 uses
				// CourseTypeList[1].id.
				jsonCourse = china ? Data.getCourseAcc (UserSessionKey, CourseTypeList[tab.Position-1].id) : Data.getCourse (UserSessionKey, CourseTypeList[tab.Position-1].id);
			}
			
			
			// An empty or unreadable answer gives an empty list, so no older list is shown under
			// the new tab.
			try {
				CourseList = JsonConvert.DeserializeObject<List<CourseItem>> (jsonCourse) ?? new List<CourseItem> ();
			} catch (Exception) {
				CourseList = new List<CourseItem> ();
			}
			
			listView = FindViewById<ListView> (Resource.Id.ListView_Course);
			// Only building the adapter runs on a pool thread; the Data fetch above still runs on
			// the UI thread, and the await resumes there before Adapter is set.
			listView.Adapter = await System.Threading.Tasks.Task.Run(CreateCourseAdapter);
			// Each tab selection reaches this point again, so removing the handler before adding
			// it keeps a single click handler.
			listView.ItemClick -= listView_ItemClick;
			listView.ItemClick += listView_ItemClick;  

			_gestureDetector = new Android.Views.GestureDetector(this);  
		}
		
		private CourseAdapter CreateCourseAdapter()
		{
			return new CourseAdapter(this,CourseList);
		}
		
		public void OnTabUnselected(ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)
		{

		}
		
		public void OnTabReselected(ActionBar.Tab tab, Android.Support.V4.App.FragmentTransaction transaction)			
		{
			
		}

		
		void listView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{	
			Intent intent = new Intent (this, typeof(CourseContentActivity));
			// e.Position indexes CourseList, which holds the list of the tab selected last and so
			// matches the adapter's rows.
			intent.PutExtra("Id", CourseList[e.Position].id);
			StartActivity (intent);	

		}

		public override bool OnOptionsItemSelected (Xamarin.ActionbarSherlockBinding.Views.IMenuItem item){
	
			
			switch (item.ItemId)
			{
			// Respond to the action bar's Up/Home button
			case Android.Resource.Id.Home:
				this.Finish();
				return true;			
			}
			return base.OnOptionsItemSelected (item);
		}

		#region Gesture
		public bool OnDown (MotionEvent e)
		{
					
			return false;
		}
		
		/// <summary>
		/// A left swipe longer than horizontalMinDistance (20 px) selects the next tab, a right swipe
		/// the previous; ends are clamped, so no wrap-around.
		/// </summary>
		public bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{	
			# region gesture using MotionEvent
			// Without tabs (no course types were read) there is nothing to switch to.
			if (SupportActionBar.SelectedTab == null) return true;
			int position = SupportActionBar.SelectedTab.Position;
			int count = SupportActionBar.TabCount;
			// A left swipe puts e2 left of e1, so e1.GetX() - e2.GetX() is positive: going from
			// 300 to 250 gives 50, which is over 20 and selects the next tab.
			if (e1.GetX() - e2.GetX() > horizontalMinDistance && Math.Abs(velocityX) > minVelocity) {
				if (position < count-1) {
					
					SupportActionBar.SelectTab( SupportActionBar.GetTabAt(position+1) );		
				}
			} else if (e2.GetX() - e1.GetX() > horizontalMinDistance && Math.Abs(velocityX) > minVelocity) {	
				if (position >0) {
					
					SupportActionBar.SelectTab( SupportActionBar.GetTabAt(position-1) );
				}
			}
			# endregion
			
			return true; 
		}
		
		public void OnLongPress (MotionEvent e)
		{
			
		}
		
		public bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
		{
		
			return false;
		}
		
		public void OnShowPress (MotionEvent e)
		{
			
		}
		
		public bool OnSingleTapUp (MotionEvent e)
		{
			
			return false;
		}
		
		public override bool OnTouchEvent (MotionEvent e)
		{
			// Only touches that no child view consumed reach this method; the detector's result is
			// dropped and false is always returned.
			_gestureDetector.OnTouchEvent(e);
			return false;
		}
		
		#endregion;
		
	}
}
