/*
 * Supplies pager pages for product types: the count and the page titles come from the types array,
 * while the page itself depends only on its position.
 */
using Android.Support.V4.App;

using CydaTec.Fragments;

namespace CydaTec.Adapters
{
    /// <summary>
    /// Pages of ProductFragment, one per product type: product lines, then hot products.
    /// </summary>
    public class ProductAdapter : FragmentPagerAdapter
    {
        private string[] types;

        public ProductAdapter(FragmentManager fm, string[] types)
            : base(fm)
        {
            this.types = types;
        }

        public override int Count
        {
            get { return types.Length; }
        }

        public override Fragment GetItem(int position)
        {
            // Only position 0 shows the product type list; with three types, positions 1 and 2
            // both get a hot product page.
            if (position == 0)
                return new ProductTypeFragment();
            return new ProductHotFragment();
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(types[position]);
        }
    }
}
