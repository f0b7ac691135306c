using Android.OS;
using Android.Views;
using Android.Widget;

namespace CydaTec.Fragments
{
    /// <summary>
    /// Base of the screens that load their content: OnCreateView gives the fragment_progress layout,
    /// which shows its progress view until ContentShown is set; then the view given as ContentView
    /// is shown, or the empty text in its place when IsContentEmpty is set.
    /// </summary>
    public class ProgressFragment : Android.Support.V4.App.Fragment
    {
        private View m_ProgressContainer;
        private FrameLayout m_ContentContainer;
        private TextView m_EmptyView;
        private View m_ContentView;
        private bool m_ContentShown;
        private bool m_IsContentEmpty;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_progress, null);
            m_ProgressContainer = view.FindViewById(Resource.Id.progressContainer);
            m_ContentContainer = view.FindViewById<FrameLayout>(Resource.Id.content_container);
            m_EmptyView = view.FindViewById<TextView>(Resource.Id.textViewNoData);
            UpdateViews();
            return view;
        }

        public View ContentView
        {
            get { return m_ContentView; }
            set
            {
                m_ContentView = value;
                m_ContentContainer.RemoveAllViews();
                m_ContentContainer.AddView(value);
            }
        }

        public bool ContentShown
        {
            get { return m_ContentShown; }
            set { m_ContentShown = value; UpdateViews(); }
        }

        public bool IsContentEmpty
        {
            get { return m_IsContentEmpty; }
            set { m_IsContentEmpty = value; UpdateViews(); }
        }

        public void SetEmptyText(int resId)
        {
            m_EmptyView.Text = Resources.GetString(resId);
        }

        private void UpdateViews()
        {
            m_ProgressContainer.Visibility = m_ContentShown ? ViewStates.Gone : ViewStates.Visible;
            m_ContentContainer.Visibility = m_ContentShown && !m_IsContentEmpty ? ViewStates.Visible : ViewStates.Gone;
            m_EmptyView.Visibility = m_ContentShown && m_IsContentEmpty ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
