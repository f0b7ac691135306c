// Stand-in for the Resource classes of the libraries the app links (MonoDroid toolkit, ViewPagerIndicator,
// ZXing.Net.Mobile, SQLite, Macaw UI components): the fields the app's Resource.UpdateIdValues() assigns.
// Generated from src/Resource.designer.cs.
namespace com.refractored.monodroidtoolkit
{
    public partial class Resource
    {
        public partial class Attribute
        {
            /// <summary>
            /// Every int field here starts at 0 and holds an id only after the app's UpdateIdValues
            /// has assigned it, where the library's own generated Resource class gives each field
            /// its value in an initializer.
            /// </summary>
            public static int circleColor, circularProgressBarStyle, circular_gravity, circular_indeterminate, circular_indeterminate_interval, circular_marker_progress, circular_progress, circular_progress_background_color, circular_progress_color, circular_stroke_width, indeterminate, indeterminate_interval, innerSize, max, pinned, pinnedDrawable, progress, progressButtonStyle, progressColor, shadowDrawable, unpinnedDrawable;
        }
        public partial class Color
        {
            public static int progress_default_circle_color, progress_default_progress_color, refractored_background_dark, refractored_background_holo_dark, refractored_background_holo_light, refractored_background_light, refractored_bright_foreground_dark, refractored_bright_foreground_dark_disabled, refractored_bright_foreground_disabled_holo_dark, refractored_bright_foreground_disabled_holo_light, refractored_bright_foreground_holo_dark, refractored_bright_foreground_holo_light, refractored_bright_foreground_light, refractored_dim_foreground_disabled_holo_dark, refractored_dim_foreground_disabled_holo_light, refractored_dim_foreground_holo_dark, refractored_dim_foreground_holo_light, refractored_highlighted_text_holo_dark, refractored_highlighted_text_holo_light, refractored_hint_foreground_holo_dark, refractored_hint_foreground_holo_light, refractored_holo_blue_bright, refractored_holo_blue_dark, refractored_holo_blue_light, refractored_holo_green_dark, refractored_holo_green_light, refractored_holo_orange_dark, refractored_holo_orange_light, refractored_holo_purple, refractored_holo_red_dark, refractored_holo_red_light;
        }
        public partial class Dimension
        {
            public static int progress_inner_size;
        }
        public partial class Drawable
        {
            public static int pin_progress_pinned, pin_progress_shadow, pin_progress_unpinned, scrubber_control_normal_holo, scrubber_control_pressed_holo;
        }
        public partial class Id
        {
            public static int bottom, center, center_horizontal, center_vertical, clip, clip_horizontal, clip_vertical, end, fill, fill_horizontal, fill_vertical, left, right, start, top;
        }
        public partial class Integer
        {
            public static int circular_indeterminent_interval, progressbutton_indeterminent_interval;
        }
        public partial class Style
        {
            public static int CircularProgressBar, CircularProgressBarLight, ProgressButton, ProgressButton_Pin;
        }
        public partial class Styleable
        {
            /// <summary>
            /// These arrays stay null until UpdateIdValues assigns them, unlike the library's
            /// generated class, which initializes each to its array of attribute ids.
            /// </summary>
            public static int[] HoloCircularProgressBar, ProgressButton, Theme;
            public static int HoloCircularProgressBar_circular_gravity, HoloCircularProgressBar_circular_indeterminate, HoloCircularProgressBar_circular_indeterminate_interval, HoloCircularProgressBar_circular_marker_progress, HoloCircularProgressBar_circular_progress, HoloCircularProgressBar_circular_progress_background_color, HoloCircularProgressBar_circular_progress_color, HoloCircularProgressBar_circular_stroke_width, ProgressButton_android_clickable, ProgressButton_android_focusable, ProgressButton_android_selectableItemBackground, ProgressButton_circleColor, ProgressButton_indeterminate, ProgressButton_indeterminate_interval, ProgressButton_innerSize, ProgressButton_max, ProgressButton_pinned, ProgressButton_pinnedDrawable, ProgressButton_progress, ProgressButton_progressColor, ProgressButton_shadowDrawable, ProgressButton_unpinnedDrawable, Theme_circularProgressBarStyle;
        }
    }
}
namespace DK.Ostebaronen.Droid.ViewPagerIndicator
{
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int centered, clipPadding, fadeDelay, fadeLength, fades, fillColor, footerColor, footerIndicatorHeight, footerIndicatorStyle, footerIndicatorUnderlinePadding, footerLineHeight, footerPadding, gapWidth, linePosition, lineWidth, pageColor, radius, selectedBold, selectedColor, snap, strokeColor, strokeWidth, titlePadding, topPadding, unselectedColor, vpiCirclePageIndicatorStyle, vpiIconPageIndicatorStyle, vpiLinePageIndicatorStyle, vpiTabPageIndicatorStyle, vpiTitlePageIndicatorStyle, vpiUnderlinePageIndicatorStyle;
        }
        public partial class Boolean
        {
            public static int default_circle_indicator_centered, default_circle_indicator_snap, default_line_indicator_centered, default_title_indicator_selected_bold, default_underline_indicator_fades;
        }
        public partial class Color
        {
            public static int default_circle_indicator_fill_color, default_circle_indicator_page_color, default_circle_indicator_stroke_color, default_line_indicator_selected_color, default_line_indicator_unselected_color, default_title_indicator_footer_color, default_title_indicator_selected_color, default_title_indicator_text_color, default_underline_indicator_selected_color, vpi__background_holo_dark, vpi__background_holo_light, vpi__bright_foreground_disabled_holo_dark, vpi__bright_foreground_disabled_holo_light, vpi__bright_foreground_holo_dark, vpi__bright_foreground_holo_light, vpi__bright_foreground_inverse_holo_dark, vpi__bright_foreground_inverse_holo_light, vpi__dark_theme, vpi__light_theme;
        }
        public partial class Dimension
        {
            public static int default_circle_indicator_radius, default_circle_indicator_stroke_width, default_line_indicator_gap_width, default_line_indicator_line_width, default_line_indicator_stroke_width, default_title_indicator_clip_padding, default_title_indicator_footer_indicator_height, default_title_indicator_footer_indicator_underline_padding, default_title_indicator_footer_line_height, default_title_indicator_footer_padding, default_title_indicator_text_size, default_title_indicator_title_padding, default_title_indicator_top_padding;
        }
        public partial class Drawable
        {
            public static int vpi__tab_indicator, vpi__tab_selected_focused_holo, vpi__tab_selected_holo, vpi__tab_selected_pressed_holo, vpi__tab_unselected_focused_holo, vpi__tab_unselected_holo, vpi__tab_unselected_pressed_holo;
        }
        public partial class Id
        {
            public static int bottom, none, top, triangle, underline;
        }
        public partial class Integer
        {
            public static int default_circle_indicator_orientation, default_title_indicator_footer_indicator_style, default_title_indicator_line_position, default_underline_indicator_fade_delay, default_underline_indicator_fade_length;
        }
        public partial class Style
        {
            public static int TextAppearance_TabPageIndicator, Theme_PageIndicatorDefaults, Widget, Widget_IconPageIndicator, Widget_TabPageIndicator;
        }
        public partial class Styleable
        {
            /// <summary>
            /// As above, these styleable arrays are null until the app's UpdateIdValues fills them
            /// in.
            /// </summary>
            public static int[] CirclePageIndicator, LinePageIndicator, TitlePageIndicator, UnderlinePageIndicator, ViewPagerIndicator;
            public static int CirclePageIndicator_android_background, CirclePageIndicator_android_orientation, CirclePageIndicator_centered, CirclePageIndicator_fillColor, CirclePageIndicator_pageColor, CirclePageIndicator_radius, CirclePageIndicator_snap, CirclePageIndicator_strokeColor, CirclePageIndicator_strokeWidth, LinePageIndicator_android_background, LinePageIndicator_centered, LinePageIndicator_gapWidth, LinePageIndicator_lineWidth, LinePageIndicator_selectedColor, LinePageIndicator_strokeWidth, LinePageIndicator_unselectedColor, TitlePageIndicator_android_background, TitlePageIndicator_android_textColor, TitlePageIndicator_android_textSize, TitlePageIndicator_clipPadding, TitlePageIndicator_footerColor, TitlePageIndicator_footerIndicatorHeight, TitlePageIndicator_footerIndicatorStyle, TitlePageIndicator_footerIndicatorUnderlinePadding, TitlePageIndicator_footerLineHeight, TitlePageIndicator_footerPadding, TitlePageIndicator_linePosition, TitlePageIndicator_selectedBold, TitlePageIndicator_selectedColor, TitlePageIndicator_titlePadding, TitlePageIndicator_topPadding, UnderlinePageIndicator_android_background, UnderlinePageIndicator_fadeDelay, UnderlinePageIndicator_fadeLength, UnderlinePageIndicator_fades, UnderlinePageIndicator_selectedColor, ViewPagerIndicator_vpiCirclePageIndicatorStyle, ViewPagerIndicator_vpiIconPageIndicatorStyle, ViewPagerIndicator_vpiLinePageIndicatorStyle, ViewPagerIndicator_vpiTabPageIndicatorStyle, ViewPagerIndicator_vpiTitlePageIndicatorStyle, ViewPagerIndicator_vpiUnderlinePageIndicatorStyle;
        }
    }
}
namespace Macaw.UIComponents
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
namespace SQLite
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName, Hello;
        }
    }
}
namespace ZXing.Mobile
{
    public partial class Resource
    {
        public partial class Id
        {
            public static int contentFrame;
        }
        public partial class Layout
        {
            public static int zxingscanneractivitylayout, zxingscannerfragmentlayout;
        }
    }
}
