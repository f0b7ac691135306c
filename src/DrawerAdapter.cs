/*
 * Binds a list of DrawerItem to the rows of the navigation drawer list. Each row inflates the
 * DrawerItem layout and shows the item's drawable id as its icon and its name as text.
 */
namespace CydaTec
{
    using System.Collections.Generic;
    using Android.App;
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// Drawer rows: icon and name.
    /// </summary>
    class DrawerAdapter : BaseAdapter<DrawerItem>
    {
        private List<DrawerItem> items;
        private Activity context;

        public DrawerAdapter(Activity context, List<DrawerItem> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// The id is the position, so a row's id changes if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override DrawerItem this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            var view = convertView;
            // A recycled row has both its icon and its text set again, so nothing from the item it
            // showed before remains; inflating with a null parent drops the layout root's layout
            // parameters.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.DrawerItem, null);
            view.FindViewById<ImageView>(Resource.Id.imageViewIcon).SetImageResource(item.icon);
            view.FindViewById<TextView>(Resource.Id.textViewName).Text = item.name;
            return view;
        }
    }
}
