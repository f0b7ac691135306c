/*
 * Lists courses in a ListView that a course type spinner filters. OnCreateView reads the session
 * key and country from the default shared preferences, fetches the course types (the Acc calls
 * when the country is china in any letter case), fills the spinner with 全部 and then each type
 * name, and loads all courses. Each spinner selection goes through loadCourses, which fetches and
 * parses the matching list and switches between the list panel and the empty panel. Tapping a row
 * starts CourseContentActivity with that course's id.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

namespace CydaTec.Fragments
{
    /// <summary>
    /// Courses of all types or of the type chosen in the spinner; the China catalogue for country
    /// China. A course opens its content page; with no courses the empty message shows instead.
    /// </summary>
    public class CourseFragment : global::Android.Support.V4.App.Fragment
    {
        private List<CourseItem> CourseList;
        private List<CourseTypeItem> CourseTypeList;
        private View view;
        private string UserSessionKey;
        private bool china;
        private int shownType;

        public CourseFragment()
        {
            // The instance is kept across configuration changes, but OnCreateView still runs again
            // and fetches everything anew.
            base.RetainInstance = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.courselistpage, null);

            var prefs = PreferenceManager.GetDefaultSharedPreferences(Activity);
            UserSessionKey = prefs.GetString("UserSessionKey", null);
            // A missing Country reads as "", so only a stored value equal to china, ignoring case,
            // selects the China calls.
            china = (prefs.GetString("Country", null) ?? "").ToLower().Equals("china");

            string typeOfCourse = china ? Data.getCourseTypeAcc(UserSessionKey) : Data.getCourseType(UserSessionKey);
            try
            {
                // A failed or unreadable answer leaves CourseTypeList null, and the spinner then
                // offers only 全部.
                CourseTypeList = JsonConvert.DeserializeObject<List<CourseTypeItem>>(typeOfCourse);
            }
            catch (Exception)
            {
                // No types: only "all" is offered.
            }

            // Spinner position i > 0 maps to CourseTypeList[i-1]: for types A and B the spinner
            // shows 全部, A, B, and choosing B (position 2) loads type CourseTypeList[1].
            var names = new List<string> { "全部" };
            if (CourseTypeList != null)
            {
                foreach (CourseTypeItem type in CourseTypeList)
                {
                    names.Add(type.name);
                }
            }
            var adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, names);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            var spinner = view.FindViewById<Spinner>(Resource.Id.spinnerCourseType);
            spinner.Visibility = ViewStates.Visible;
            spinner.Adapter = adapter;
            // The spinner reports its first item as selected once it is laid out, so position 0
            // arrives a second time; the shownType check makes that repeat do nothing.
            spinner.ItemSelected += (sender, e) => loadCourses(e.Position);

            view.FindViewById<ListView>(Resource.Id.listViewCourseList).ItemClick += (sender, e) =>
            {
                var intent = new Intent(Activity, typeof(CourseContentActivity));
                // CourseList is the list the current adapter shows, so e.Position indexes the
                // tapped course.
                intent.PutExtra("Id", CourseList[e.Position].id);
                StartActivity(intent);
            };

            // -1 matches no position, so the first loadCourses call always fetches.
            shownType = -1;
            loadCourses(0);
            return view;
        }

        /// <summary>
        /// Position 0 is every course, position i the courses of CourseTypeList[i-1].
        /// </summary>
        private void loadCourses(int position)
        {
            if (position == shownType)
                return;
            shownType = position;

            string json;
            if (position == 0)
                json = china ? Data.getCourseAcc(UserSessionKey) : Data.getCourse(UserSessionKey);
            else if (china)
                json = Data.getCourseAcc(UserSessionKey, CourseTypeList[position - 1].id);
            else
                json = Data.getCourse(UserSessionKey, CourseTypeList[position - 1].id);

            // The list is cleared first, so a failed parse leaves no list from the previous type
            // behind.
            CourseList = null;
            try
            {
                CourseList = JsonConvert.DeserializeObject<List<CourseItem>>(json);
            }
            catch (Exception)
            {
                // Unreadable answer: shown as no courses.
            }

            // A null result (failed call, unreadable JSON or JSON null) and an empty array both
            // hide the list and show the fragment_down message.
            bool empty = CourseList == null || CourseList.Count == 0;
            view.FindViewById<LinearLayout>(Resource.Id.fragment_up).Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
            view.FindViewById<LinearLayout>(Resource.Id.fragment_down).Visibility = empty ? ViewStates.Visible : ViewStates.Gone;
            if (!empty)
            {
                view.FindViewById<ListView>(Resource.Id.listViewCourseList).Adapter = new CourseListAdapter(Activity, CourseList);
            }
        }

        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.creation_search_save, menu);
        }
    }
}
