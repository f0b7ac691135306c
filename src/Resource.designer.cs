using System;

namespace CydaTec
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource
    {
        
        static Resource()
        {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues()
        {
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circleColor = global::CydaTec.Resource.Attribute.circleColor;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circularProgressBarStyle = global::CydaTec.Resource.Attribute.circularProgressBarStyle;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_gravity = global::CydaTec.Resource.Attribute.circular_gravity;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_indeterminate = global::CydaTec.Resource.Attribute.circular_indeterminate;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_indeterminate_interval = global::CydaTec.Resource.Attribute.circular_indeterminate_interval;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_marker_progress = global::CydaTec.Resource.Attribute.circular_marker_progress;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_progress = global::CydaTec.Resource.Attribute.circular_progress;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_progress_background_color = global::CydaTec.Resource.Attribute.circular_progress_background_color;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_progress_color = global::CydaTec.Resource.Attribute.circular_progress_color;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.circular_stroke_width = global::CydaTec.Resource.Attribute.circular_stroke_width;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.indeterminate = global::CydaTec.Resource.Attribute.indeterminate;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.indeterminate_interval = global::CydaTec.Resource.Attribute.indeterminate_interval;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.innerSize = global::CydaTec.Resource.Attribute.innerSize;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.max = global::CydaTec.Resource.Attribute.max;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.pinned = global::CydaTec.Resource.Attribute.pinned;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.pinnedDrawable = global::CydaTec.Resource.Attribute.pinnedDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.progress = global::CydaTec.Resource.Attribute.progress;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.progressButtonStyle = global::CydaTec.Resource.Attribute.progressButtonStyle;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.progressColor = global::CydaTec.Resource.Attribute.progressColor;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.shadowDrawable = global::CydaTec.Resource.Attribute.shadowDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Attribute.unpinnedDrawable = global::CydaTec.Resource.Attribute.unpinnedDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Color.progress_default_circle_color = global::CydaTec.Resource.Color.progress_default_circle_color;
            global::com.refractored.monodroidtoolkit.Resource.Color.progress_default_progress_color = global::CydaTec.Resource.Color.progress_default_progress_color;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_background_dark = global::CydaTec.Resource.Color.refractored_background_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_background_holo_dark = global::CydaTec.Resource.Color.refractored_background_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_background_holo_light = global::CydaTec.Resource.Color.refractored_background_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_background_light = global::CydaTec.Resource.Color.refractored_background_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_dark = global::CydaTec.Resource.Color.refractored_bright_foreground_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_dark_disabled = global::CydaTec.Resource.Color.refractored_bright_foreground_dark_disabled;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_disabled_holo_dark = global::CydaTec.Resource.Color.refractored_bright_foreground_disabled_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_disabled_holo_light = global::CydaTec.Resource.Color.refractored_bright_foreground_disabled_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_holo_dark = global::CydaTec.Resource.Color.refractored_bright_foreground_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_holo_light = global::CydaTec.Resource.Color.refractored_bright_foreground_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_bright_foreground_light = global::CydaTec.Resource.Color.refractored_bright_foreground_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_dim_foreground_disabled_holo_dark = global::CydaTec.Resource.Color.refractored_dim_foreground_disabled_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_dim_foreground_disabled_holo_light = global::CydaTec.Resource.Color.refractored_dim_foreground_disabled_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_dim_foreground_holo_dark = global::CydaTec.Resource.Color.refractored_dim_foreground_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_dim_foreground_holo_light = global::CydaTec.Resource.Color.refractored_dim_foreground_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_highlighted_text_holo_dark = global::CydaTec.Resource.Color.refractored_highlighted_text_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_highlighted_text_holo_light = global::CydaTec.Resource.Color.refractored_highlighted_text_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_hint_foreground_holo_dark = global::CydaTec.Resource.Color.refractored_hint_foreground_holo_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_hint_foreground_holo_light = global::CydaTec.Resource.Color.refractored_hint_foreground_holo_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_blue_bright = global::CydaTec.Resource.Color.refractored_holo_blue_bright;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_blue_dark = global::CydaTec.Resource.Color.refractored_holo_blue_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_blue_light = global::CydaTec.Resource.Color.refractored_holo_blue_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_green_dark = global::CydaTec.Resource.Color.refractored_holo_green_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_green_light = global::CydaTec.Resource.Color.refractored_holo_green_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_orange_dark = global::CydaTec.Resource.Color.refractored_holo_orange_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_orange_light = global::CydaTec.Resource.Color.refractored_holo_orange_light;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_purple = global::CydaTec.Resource.Color.refractored_holo_purple;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_red_dark = global::CydaTec.Resource.Color.refractored_holo_red_dark;
            global::com.refractored.monodroidtoolkit.Resource.Color.refractored_holo_red_light = global::CydaTec.Resource.Color.refractored_holo_red_light;
            global::com.refractored.monodroidtoolkit.Resource.Dimension.progress_inner_size = global::CydaTec.Resource.Dimension.progress_inner_size;
            global::com.refractored.monodroidtoolkit.Resource.Drawable.pin_progress_pinned = global::CydaTec.Resource.Drawable.pin_progress_pinned;
            global::com.refractored.monodroidtoolkit.Resource.Drawable.pin_progress_shadow = global::CydaTec.Resource.Drawable.pin_progress_shadow;
            global::com.refractored.monodroidtoolkit.Resource.Drawable.pin_progress_unpinned = global::CydaTec.Resource.Drawable.pin_progress_unpinned;
            global::com.refractored.monodroidtoolkit.Resource.Drawable.scrubber_control_normal_holo = global::CydaTec.Resource.Drawable.scrubber_control_normal_holo;
            global::com.refractored.monodroidtoolkit.Resource.Drawable.scrubber_control_pressed_holo = global::CydaTec.Resource.Drawable.scrubber_control_pressed_holo;
            global::com.refractored.monodroidtoolkit.Resource.Id.bottom = global::CydaTec.Resource.Id.bottom;
            global::com.refractored.monodroidtoolkit.Resource.Id.center = global::CydaTec.Resource.Id.center;
            global::com.refractored.monodroidtoolkit.Resource.Id.center_horizontal = global::CydaTec.Resource.Id.center_horizontal;
            global::com.refractored.monodroidtoolkit.Resource.Id.center_vertical = global::CydaTec.Resource.Id.center_vertical;
            global::com.refractored.monodroidtoolkit.Resource.Id.clip = global::CydaTec.Resource.Id.clip;
            global::com.refractored.monodroidtoolkit.Resource.Id.clip_horizontal = global::CydaTec.Resource.Id.clip_horizontal;
            global::com.refractored.monodroidtoolkit.Resource.Id.clip_vertical = global::CydaTec.Resource.Id.clip_vertical;
            global::com.refractored.monodroidtoolkit.Resource.Id.end = global::CydaTec.Resource.Id.end;
            global::com.refractored.monodroidtoolkit.Resource.Id.fill = global::CydaTec.Resource.Id.fill;
            global::com.refractored.monodroidtoolkit.Resource.Id.fill_horizontal = global::CydaTec.Resource.Id.fill_horizontal;
            global::com.refractored.monodroidtoolkit.Resource.Id.fill_vertical = global::CydaTec.Resource.Id.fill_vertical;
            global::com.refractored.monodroidtoolkit.Resource.Id.left = global::CydaTec.Resource.Id.left;
            global::com.refractored.monodroidtoolkit.Resource.Id.right = global::CydaTec.Resource.Id.right;
            global::com.refractored.monodroidtoolkit.Resource.Id.start = global::CydaTec.Resource.Id.start;
            global::com.refractored.monodroidtoolkit.Resource.Id.top = global::CydaTec.Resource.Id.top;
            global::com.refractored.monodroidtoolkit.Resource.Integer.circular_indeterminent_interval = global::CydaTec.Resource.Integer.circular_indeterminent_interval;
            global::com.refractored.monodroidtoolkit.Resource.Integer.progressbutton_indeterminent_interval = global::CydaTec.Resource.Integer.progressbutton_indeterminent_interval;
            global::com.refractored.monodroidtoolkit.Resource.Style.CircularProgressBar = global::CydaTec.Resource.Style.CircularProgressBar;
            global::com.refractored.monodroidtoolkit.Resource.Style.CircularProgressBarLight = global::CydaTec.Resource.Style.CircularProgressBarLight;
            global::com.refractored.monodroidtoolkit.Resource.Style.ProgressButton = global::CydaTec.Resource.Style.ProgressButton;
            global::com.refractored.monodroidtoolkit.Resource.Style.ProgressButton_Pin = global::CydaTec.Resource.Style.ProgressButton_Pin;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar = global::CydaTec.Resource.Styleable.HoloCircularProgressBar;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_gravity = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_gravity;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_indeterminate = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_indeterminate;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_indeterminate_interval = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_indeterminate_interval;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_marker_progress = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_marker_progress;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_progress = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_progress;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_progress_background_color = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_progress_background_color;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_progress_color = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_progress_color;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.HoloCircularProgressBar_circular_stroke_width = global::CydaTec.Resource.Styleable.HoloCircularProgressBar_circular_stroke_width;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton = global::CydaTec.Resource.Styleable.ProgressButton;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_android_clickable = global::CydaTec.Resource.Styleable.ProgressButton_android_clickable;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_android_focusable = global::CydaTec.Resource.Styleable.ProgressButton_android_focusable;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_android_selectableItemBackground = global::CydaTec.Resource.Styleable.ProgressButton_android_selectableItemBackground;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_circleColor = global::CydaTec.Resource.Styleable.ProgressButton_circleColor;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_indeterminate = global::CydaTec.Resource.Styleable.ProgressButton_indeterminate;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_indeterminate_interval = global::CydaTec.Resource.Styleable.ProgressButton_indeterminate_interval;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_innerSize = global::CydaTec.Resource.Styleable.ProgressButton_innerSize;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_max = global::CydaTec.Resource.Styleable.ProgressButton_max;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_pinned = global::CydaTec.Resource.Styleable.ProgressButton_pinned;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_pinnedDrawable = global::CydaTec.Resource.Styleable.ProgressButton_pinnedDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_progress = global::CydaTec.Resource.Styleable.ProgressButton_progress;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_progressColor = global::CydaTec.Resource.Styleable.ProgressButton_progressColor;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_shadowDrawable = global::CydaTec.Resource.Styleable.ProgressButton_shadowDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.ProgressButton_unpinnedDrawable = global::CydaTec.Resource.Styleable.ProgressButton_unpinnedDrawable;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.Theme = global::CydaTec.Resource.Styleable.Theme;
            global::com.refractored.monodroidtoolkit.Resource.Styleable.Theme_circularProgressBarStyle = global::CydaTec.Resource.Styleable.Theme_circularProgressBarStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.centered = global::CydaTec.Resource.Attribute.centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.clipPadding = global::CydaTec.Resource.Attribute.clipPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fadeDelay = global::CydaTec.Resource.Attribute.fadeDelay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fadeLength = global::CydaTec.Resource.Attribute.fadeLength;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fades = global::CydaTec.Resource.Attribute.fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.fillColor = global::CydaTec.Resource.Attribute.fillColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerColor = global::CydaTec.Resource.Attribute.footerColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorHeight = global::CydaTec.Resource.Attribute.footerIndicatorHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorStyle = global::CydaTec.Resource.Attribute.footerIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerIndicatorUnderlinePadding = global::CydaTec.Resource.Attribute.footerIndicatorUnderlinePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerLineHeight = global::CydaTec.Resource.Attribute.footerLineHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.footerPadding = global::CydaTec.Resource.Attribute.footerPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.gapWidth = global::CydaTec.Resource.Attribute.gapWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.linePosition = global::CydaTec.Resource.Attribute.linePosition;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.lineWidth = global::CydaTec.Resource.Attribute.lineWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.pageColor = global::CydaTec.Resource.Attribute.pageColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.radius = global::CydaTec.Resource.Attribute.radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.selectedBold = global::CydaTec.Resource.Attribute.selectedBold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.selectedColor = global::CydaTec.Resource.Attribute.selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.snap = global::CydaTec.Resource.Attribute.snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.strokeColor = global::CydaTec.Resource.Attribute.strokeColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.strokeWidth = global::CydaTec.Resource.Attribute.strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.titlePadding = global::CydaTec.Resource.Attribute.titlePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.topPadding = global::CydaTec.Resource.Attribute.topPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.unselectedColor = global::CydaTec.Resource.Attribute.unselectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiCirclePageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiCirclePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiIconPageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiIconPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiLinePageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiLinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiTabPageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiTabPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiTitlePageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiTitlePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Attribute.vpiUnderlinePageIndicatorStyle = global::CydaTec.Resource.Attribute.vpiUnderlinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_centered = global::CydaTec.Resource.Boolean.default_circle_indicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_circle_indicator_snap = global::CydaTec.Resource.Boolean.default_circle_indicator_snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_line_indicator_centered = global::CydaTec.Resource.Boolean.default_line_indicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_title_indicator_selected_bold = global::CydaTec.Resource.Boolean.default_title_indicator_selected_bold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Boolean.default_underline_indicator_fades = global::CydaTec.Resource.Boolean.default_underline_indicator_fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_fill_color = global::CydaTec.Resource.Color.default_circle_indicator_fill_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_page_color = global::CydaTec.Resource.Color.default_circle_indicator_page_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_circle_indicator_stroke_color = global::CydaTec.Resource.Color.default_circle_indicator_stroke_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_selected_color = global::CydaTec.Resource.Color.default_line_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_line_indicator_unselected_color = global::CydaTec.Resource.Color.default_line_indicator_unselected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_footer_color = global::CydaTec.Resource.Color.default_title_indicator_footer_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_selected_color = global::CydaTec.Resource.Color.default_title_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_title_indicator_text_color = global::CydaTec.Resource.Color.default_title_indicator_text_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.default_underline_indicator_selected_color = global::CydaTec.Resource.Color.default_underline_indicator_selected_color;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_dark = global::CydaTec.Resource.Color.vpi__background_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__background_holo_light = global::CydaTec.Resource.Color.vpi__background_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_dark = global::CydaTec.Resource.Color.vpi__bright_foreground_disabled_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_disabled_holo_light = global::CydaTec.Resource.Color.vpi__bright_foreground_disabled_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_dark = global::CydaTec.Resource.Color.vpi__bright_foreground_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_holo_light = global::CydaTec.Resource.Color.vpi__bright_foreground_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_dark = global::CydaTec.Resource.Color.vpi__bright_foreground_inverse_holo_dark;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__bright_foreground_inverse_holo_light = global::CydaTec.Resource.Color.vpi__bright_foreground_inverse_holo_light;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__dark_theme = global::CydaTec.Resource.Color.vpi__dark_theme;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Color.vpi__light_theme = global::CydaTec.Resource.Color.vpi__light_theme;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_radius = global::CydaTec.Resource.Dimension.default_circle_indicator_radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_circle_indicator_stroke_width = global::CydaTec.Resource.Dimension.default_circle_indicator_stroke_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_gap_width = global::CydaTec.Resource.Dimension.default_line_indicator_gap_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_line_width = global::CydaTec.Resource.Dimension.default_line_indicator_line_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_line_indicator_stroke_width = global::CydaTec.Resource.Dimension.default_line_indicator_stroke_width;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_clip_padding = global::CydaTec.Resource.Dimension.default_title_indicator_clip_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_height = global::CydaTec.Resource.Dimension.default_title_indicator_footer_indicator_height;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding = global::CydaTec.Resource.Dimension.default_title_indicator_footer_indicator_underline_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_line_height = global::CydaTec.Resource.Dimension.default_title_indicator_footer_line_height;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_footer_padding = global::CydaTec.Resource.Dimension.default_title_indicator_footer_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_text_size = global::CydaTec.Resource.Dimension.default_title_indicator_text_size;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_title_padding = global::CydaTec.Resource.Dimension.default_title_indicator_title_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Dimension.default_title_indicator_top_padding = global::CydaTec.Resource.Dimension.default_title_indicator_top_padding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_indicator = global::CydaTec.Resource.Drawable.vpi__tab_indicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_focused_holo = global::CydaTec.Resource.Drawable.vpi__tab_selected_focused_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_holo = global::CydaTec.Resource.Drawable.vpi__tab_selected_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_selected_pressed_holo = global::CydaTec.Resource.Drawable.vpi__tab_selected_pressed_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_focused_holo = global::CydaTec.Resource.Drawable.vpi__tab_unselected_focused_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_holo = global::CydaTec.Resource.Drawable.vpi__tab_unselected_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Drawable.vpi__tab_unselected_pressed_holo = global::CydaTec.Resource.Drawable.vpi__tab_unselected_pressed_holo;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.bottom = global::CydaTec.Resource.Id.bottom;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.none = global::CydaTec.Resource.Id.none;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.top = global::CydaTec.Resource.Id.top;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.triangle = global::CydaTec.Resource.Id.triangle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Id.underline = global::CydaTec.Resource.Id.underline;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_circle_indicator_orientation = global::CydaTec.Resource.Integer.default_circle_indicator_orientation;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_footer_indicator_style = global::CydaTec.Resource.Integer.default_title_indicator_footer_indicator_style;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_title_indicator_line_position = global::CydaTec.Resource.Integer.default_title_indicator_line_position;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_delay = global::CydaTec.Resource.Integer.default_underline_indicator_fade_delay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Integer.default_underline_indicator_fade_length = global::CydaTec.Resource.Integer.default_underline_indicator_fade_length;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.TextAppearance_TabPageIndicator = global::CydaTec.Resource.Style.TextAppearance_TabPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Theme_PageIndicatorDefaults = global::CydaTec.Resource.Style.Theme_PageIndicatorDefaults;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget = global::CydaTec.Resource.Style.Widget;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget_IconPageIndicator = global::CydaTec.Resource.Style.Widget_IconPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Style.Widget_TabPageIndicator = global::CydaTec.Resource.Style.Widget_TabPageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator = global::CydaTec.Resource.Styleable.CirclePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_background = global::CydaTec.Resource.Styleable.CirclePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_android_orientation = global::CydaTec.Resource.Styleable.CirclePageIndicator_android_orientation;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_centered = global::CydaTec.Resource.Styleable.CirclePageIndicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_fillColor = global::CydaTec.Resource.Styleable.CirclePageIndicator_fillColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_pageColor = global::CydaTec.Resource.Styleable.CirclePageIndicator_pageColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_radius = global::CydaTec.Resource.Styleable.CirclePageIndicator_radius;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_snap = global::CydaTec.Resource.Styleable.CirclePageIndicator_snap;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeColor = global::CydaTec.Resource.Styleable.CirclePageIndicator_strokeColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.CirclePageIndicator_strokeWidth = global::CydaTec.Resource.Styleable.CirclePageIndicator_strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator = global::CydaTec.Resource.Styleable.LinePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_android_background = global::CydaTec.Resource.Styleable.LinePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_centered = global::CydaTec.Resource.Styleable.LinePageIndicator_centered;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_gapWidth = global::CydaTec.Resource.Styleable.LinePageIndicator_gapWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_lineWidth = global::CydaTec.Resource.Styleable.LinePageIndicator_lineWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_selectedColor = global::CydaTec.Resource.Styleable.LinePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_strokeWidth = global::CydaTec.Resource.Styleable.LinePageIndicator_strokeWidth;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.LinePageIndicator_unselectedColor = global::CydaTec.Resource.Styleable.LinePageIndicator_unselectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator = global::CydaTec.Resource.Styleable.TitlePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_background = global::CydaTec.Resource.Styleable.TitlePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textColor = global::CydaTec.Resource.Styleable.TitlePageIndicator_android_textColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_android_textSize = global::CydaTec.Resource.Styleable.TitlePageIndicator_android_textSize;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_clipPadding = global::CydaTec.Resource.Styleable.TitlePageIndicator_clipPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerColor = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerIndicatorHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerIndicatorUnderlinePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerLineHeight = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerLineHeight;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_footerPadding = global::CydaTec.Resource.Styleable.TitlePageIndicator_footerPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_linePosition = global::CydaTec.Resource.Styleable.TitlePageIndicator_linePosition;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedBold = global::CydaTec.Resource.Styleable.TitlePageIndicator_selectedBold;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_selectedColor = global::CydaTec.Resource.Styleable.TitlePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_titlePadding = global::CydaTec.Resource.Styleable.TitlePageIndicator_titlePadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.TitlePageIndicator_topPadding = global::CydaTec.Resource.Styleable.TitlePageIndicator_topPadding;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator = global::CydaTec.Resource.Styleable.UnderlinePageIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_android_background = global::CydaTec.Resource.Styleable.UnderlinePageIndicator_android_background;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeDelay = global::CydaTec.Resource.Styleable.UnderlinePageIndicator_fadeDelay;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fadeLength = global::CydaTec.Resource.Styleable.UnderlinePageIndicator_fadeLength;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_fades = global::CydaTec.Resource.Styleable.UnderlinePageIndicator_fades;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.UnderlinePageIndicator_selectedColor = global::CydaTec.Resource.Styleable.UnderlinePageIndicator_selectedColor;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator = global::CydaTec.Resource.Styleable.ViewPagerIndicator;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiCirclePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiIconPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiLinePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiTabPageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiTitlePageIndicatorStyle;
            global::DK.Ostebaronen.Droid.ViewPagerIndicator.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = global::CydaTec.Resource.Styleable.ViewPagerIndicator_vpiUnderlinePageIndicatorStyle;
            global::Macaw.UIComponents.Resource.String.ApplicationName = global::CydaTec.Resource.String.ApplicationName;
            global::Macaw.UIComponents.Resource.String.Hello = global::CydaTec.Resource.String.Hello;
            global::SQLite.Resource.String.ApplicationName = global::CydaTec.Resource.String.ApplicationName;
            global::SQLite.Resource.String.Hello = global::CydaTec.Resource.String.Hello;
            global::ZXing.Mobile.Resource.Id.contentFrame = global::CydaTec.Resource.Id.contentFrame;
            global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::CydaTec.Resource.Layout.zxingscanneractivitylayout;
            global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::CydaTec.Resource.Layout.zxingscannerfragmentlayout;
        }
        
        public class Array
        {
            
            // aapt resource value: 0x7f0b0006
            public const int CountryCode = 2131427334;
            
            // aapt resource value: 0x7f0b0007
            public const int Location_array = 2131427335;
            
            // aapt resource value: 0x7f0b0008
            public const int Sections = 2131427336;
            
            // aapt resource value: 0x7f0b0009
            public const int SectionsCN = 2131427337;
            
            // aapt resource value: 0x7f0b000a
            public const int SectionsTW = 2131427338;
            
            // aapt resource value: 0x7f0b000b
            public const int country_array = 2131427339;
            
            // aapt resource value: 0x7f0b000c
            public const int login_country_arrays = 2131427340;
            
            // aapt resource value: 0x7f0b0000
            public const int offline_functions = 2131427328;
            
            // aapt resource value: 0x7f0b0001
            public const int online_functions = 2131427329;
            
            // aapt resource value: 0x7f0b0003
            public const int online_functions_cn = 2131427331;
            
            // aapt resource value: 0x7f0b0002
            public const int online_functions_tw = 2131427330;
            
            // aapt resource value: 0x7f0b000d
            public const int productTypes = 2131427341;
            
            // aapt resource value: 0x7f0b0005
            public const int product_tabs = 2131427333;
            
            // aapt resource value: 0x7f0b0004
            public const int CountryArray = 2131427332;
            
            // aapt resource value: 0x7f0b000e
            public const int sections = 2131427342;
            
            // aapt resource value: 0x7f0b000f
            public const int sections_china = 2131427343;
            
            // aapt resource value: 0x7f0b0010
            public const int twsections = 2131427344;
            
            static Array()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Array()
            {
            }
        }
        
        public class Attribute
        {
            
            // aapt resource value: 0x7f010042
            public const int actionBarDivider = 2130772034;
            
            // aapt resource value: 0x7f010043
            public const int actionBarItemBackground = 2130772035;
            
            // aapt resource value: 0x7f010041
            public const int actionBarSize = 2130772033;
            
            // aapt resource value: 0x7f01003f
            public const int actionBarSplitStyle = 2130772031;
            
            // aapt resource value: 0x7f01003e
            public const int actionBarStyle = 2130772030;
            
            // aapt resource value: 0x7f01003b
            public const int actionBarTabBarStyle = 2130772027;
            
            // aapt resource value: 0x7f01003a
            public const int actionBarTabStyle = 2130772026;
            
            // aapt resource value: 0x7f01003c
            public const int actionBarTabTextStyle = 2130772028;
            
            // aapt resource value: 0x7f010040
            public const int actionBarWidgetTheme = 2130772032;
            
            // aapt resource value: 0x7f01006e
            public const int actionButtonStyle = 2130772078;
            
            // aapt resource value: 0x7f01006d
            public const int actionDropDownStyle = 2130772077;
            
            // aapt resource value: 0x7f010044
            public const int actionMenuTextAppearance = 2130772036;
            
            // aapt resource value: 0x7f010045
            public const int actionMenuTextColor = 2130772037;
            
            // aapt resource value: 0x7f010048
            public const int actionModeBackground = 2130772040;
            
            // aapt resource value: 0x7f010047
            public const int actionModeCloseButtonStyle = 2130772039;
            
            // aapt resource value: 0x7f01004a
            public const int actionModeCloseDrawable = 2130772042;
            
            // aapt resource value: 0x7f01004c
            public const int actionModePopupWindowStyle = 2130772044;
            
            // aapt resource value: 0x7f01004b
            public const int actionModeShareDrawable = 2130772043;
            
            // aapt resource value: 0x7f010049
            public const int actionModeSplitBackground = 2130772041;
            
            // aapt resource value: 0x7f010046
            public const int actionModeStyle = 2130772038;
            
            // aapt resource value: 0x7f01003d
            public const int actionOverflowButtonStyle = 2130772029;
            
            // aapt resource value: 0x7f010073
            public const int actionSpinnerItemStyle = 2130772083;
            
            // aapt resource value: 0x7f01007b
            public const int activatedBackgroundIndicator = 2130772091;
            
            // aapt resource value: 0x7f01007a
            public const int activityChooserViewStyle = 2130772090;
            
            // aapt resource value: 0x7f010036
            public const int background = 2130772022;
            
            // aapt resource value: 0x7f010037
            public const int backgroundSplit = 2130772023;
            
            // aapt resource value: 0x7f010083
            public const int backgroundStacked = 2130772099;
            
            // aapt resource value: 0x7f01004d
            public const int buttonStyleSmall = 2130772045;
            
            // aapt resource value: 0x7f010006
            public const int centered = 2130771974;
            
            // aapt resource value: 0x7f010022
            public const int circleColor = 2130772002;
            
            // aapt resource value: 0x7f010033
            public const int circularProgressBarStyle = 2130772019;
            
            // aapt resource value: 0x7f01002b
            public const int circular_gravity = 2130772011;
            
            // aapt resource value: 0x7f010031
            public const int circular_indeterminate = 2130772017;
            
            // aapt resource value: 0x7f010032
            public const int circular_indeterminate_interval = 2130772018;
            
            // aapt resource value: 0x7f01002e
            public const int circular_marker_progress = 2130772014;
            
            // aapt resource value: 0x7f01002d
            public const int circular_progress = 2130772013;
            
            // aapt resource value: 0x7f010030
            public const int circular_progress_background_color = 2130772016;
            
            // aapt resource value: 0x7f01002f
            public const int circular_progress_color = 2130772015;
            
            // aapt resource value: 0x7f01002c
            public const int circular_stroke_width = 2130772012;
            
            // aapt resource value: 0x7f010011
            public const int clipPadding = 2130771985;
            
            // aapt resource value: 0x7f010084
            public const int customNavigationLayout = 2130772100;
            
            // aapt resource value: 0x7f01007e
            public const int displayOptions = 2130772094;
            
            // aapt resource value: 0x7f010039
            public const int divider = 2130772025;
            
            // aapt resource value: 0x7f01006c
            public const int dividerVertical = 2130772076;
            
            // aapt resource value: 0x7f01007c
            public const int dropDownHintAppearance = 2130772092;
            
            // aapt resource value: 0x7f010070
            public const int dropDownListViewStyle = 2130772080;
            
            // aapt resource value: 0x7f010072
            public const int dropdownListPreferredItemHeight = 2130772082;
            
            // aapt resource value: 0x7f010093
            public const int expandActivityOverflowButtonDrawable = 2130772115;
            
            // aapt resource value: 0x7f01001d
            public const int fadeDelay = 2130771997;
            
            // aapt resource value: 0x7f01001e
            public const int fadeLength = 2130771998;
            
            // aapt resource value: 0x7f01001c
            public const int fades = 2130771996;
            
            // aapt resource value: 0x7f01000a
            public const int fillColor = 2130771978;
            
            // aapt resource value: 0x7f010012
            public const int footerColor = 2130771986;
            
            // aapt resource value: 0x7f010015
            public const int footerIndicatorHeight = 2130771989;
            
            // aapt resource value: 0x7f010014
            public const int footerIndicatorStyle = 2130771988;
            
            // aapt resource value: 0x7f010016
            public const int footerIndicatorUnderlinePadding = 2130771990;
            
            // aapt resource value: 0x7f010013
            public const int footerLineHeight = 2130771987;
            
            // aapt resource value: 0x7f010017
            public const int footerPadding = 2130771991;
            
            // aapt resource value: 0x7f010010
            public const int gapWidth = 2130771984;
            
            // aapt resource value: 0x7f01008d
            public const int headerBackground = 2130772109;
            
            // aapt resource value: 0x7f010038
            public const int height = 2130772024;
            
            // aapt resource value: 0x7f01006f
            public const int homeAsUpIndicator = 2130772079;
            
            // aapt resource value: 0x7f010085
            public const int homeLayout = 2130772101;
            
            // aapt resource value: 0x7f01008b
            public const int horizontalDivider = 2130772107;
            
            // aapt resource value: 0x7f010081
            public const int icon = 2130772097;
            
            // aapt resource value: 0x7f010094
            public const int iconifiedByDefault = 2130772116;
            
            // aapt resource value: 0x7f010029
            public const int indeterminate = 2130772009;
            
            // aapt resource value: 0x7f010087
            public const int indeterminateProgressStyle = 2130772103;
            
            // aapt resource value: 0x7f01002a
            public const int indeterminate_interval = 2130772010;
            
            // aapt resource value: 0x7f010092
            public const int initialActivityCount = 2130772114;
            
            // aapt resource value: 0x7f010027
            public const int innerSize = 2130772007;
            
            // aapt resource value: 0x7f01008e
            public const int itemBackground = 2130772110;
            
            // aapt resource value: 0x7f010090
            public const int itemIconDisabledAlpha = 2130772112;
            
            // aapt resource value: 0x7f010089
            public const int itemPadding = 2130772105;
            
            // aapt resource value: 0x7f01008a
            public const int itemTextAppearance = 2130772106;
            
            // aapt resource value: 0x7f010018
            public const int linePosition = 2130771992;
            
            // aapt resource value: 0x7f01000f
            public const int lineWidth = 2130771983;
            
            // aapt resource value: 0x7f010079
            public const int listPopupWindowStyle = 2130772089;
            
            // aapt resource value: 0x7f010066
            public const int listPreferredItemHeightSmall = 2130772070;
            
            // aapt resource value: 0x7f010067
            public const int listPreferredItemPaddingLeft = 2130772071;
            
            // aapt resource value: 0x7f010068
            public const int listPreferredItemPaddingRight = 2130772072;
            
            // aapt resource value: 0x7f010082
            public const int logo = 2130772098;
            
            // aapt resource value: 0x7f010021
            public const int max = 2130772001;
            
            // aapt resource value: 0x7f01007d
            public const int navigationMode = 2130772093;
            
            // aapt resource value: 0x7f01000b
            public const int pageColor = 2130771979;
            
            // aapt resource value: 0x7f010028
            public const int pinned = 2130772008;
            
            // aapt resource value: 0x7f010024
            public const int pinnedDrawable = 2130772004;
            
            // aapt resource value: 0x7f010071
            public const int popupMenuStyle = 2130772081;
            
            // aapt resource value: 0x7f010091
            public const int preserveIconSpacing = 2130772113;
            
            // aapt resource value: 0x7f010020
            public const int progress = 2130772000;
            
            // aapt resource value: 0x7f010088
            public const int progressBarPadding = 2130772104;
            
            // aapt resource value: 0x7f010086
            public const int progressBarStyle = 2130772102;
            
            // aapt resource value: 0x7f01001f
            public const int progressButtonStyle = 2130771999;
            
            // aapt resource value: 0x7f010023
            public const int progressColor = 2130772003;
            
            // aapt resource value: 0x7f010095
            public const int queryHint = 2130772117;
            
            // aapt resource value: 0x7f01000c
            public const int radius = 2130771980;
            
            // aapt resource value: 0x7f010058
            public const int searchAutoCompleteTextView = 2130772056;
            
            // aapt resource value: 0x7f010059
            public const int searchDropdownBackground = 2130772057;
            
            // aapt resource value: 0x7f010063
            public const int searchResultListItemHeight = 2130772067;
            
            // aapt resource value: 0x7f01005a
            public const int searchViewCloseIcon = 2130772058;
            
            // aapt resource value: 0x7f01005e
            public const int searchViewEditQuery = 2130772062;
            
            // aapt resource value: 0x7f01005f
            public const int searchViewEditQueryBackground = 2130772063;
            
            // aapt resource value: 0x7f01005b
            public const int searchViewGoIcon = 2130772059;
            
            // aapt resource value: 0x7f01005c
            public const int searchViewSearchIcon = 2130772060;
            
            // aapt resource value: 0x7f010060
            public const int searchViewTextField = 2130772064;
            
            // aapt resource value: 0x7f010061
            public const int searchViewTextFieldRight = 2130772065;
            
            // aapt resource value: 0x7f01005d
            public const int searchViewVoiceIcon = 2130772061;
            
            // aapt resource value: 0x7f01004e
            public const int selectableItemBackground = 2130772046;
            
            // aapt resource value: 0x7f010019
            public const int selectedBold = 2130771993;
            
            // aapt resource value: 0x7f010007
            public const int selectedColor = 2130771975;
            
            // aapt resource value: 0x7f010026
            public const int shadowDrawable = 2130772006;
            
            // aapt resource value: 0x7f01000d
            public const int snap = 2130771981;
            
            // aapt resource value: 0x7f010057
            public const int spinnerDropDownItemStyle = 2130772055;
            
            // aapt resource value: 0x7f010056
            public const int spinnerItemStyle = 2130772054;
            
            // aapt resource value: 0x7f01000e
            public const int strokeColor = 2130771982;
            
            // aapt resource value: 0x7f010008
            public const int strokeWidth = 2130771976;
            
            // aapt resource value: 0x7f010080
            public const int subtitle = 2130772096;
            
            // aapt resource value: 0x7f010035
            public const int subtitleTextStyle = 2130772021;
            
            // aapt resource value: 0x7f010050
            public const int textAppearanceLargePopupMenu = 2130772048;
            
            // aapt resource value: 0x7f010069
            public const int textAppearanceListItemSmall = 2130772073;
            
            // aapt resource value: 0x7f010065
            public const int textAppearanceSearchResultSubtitle = 2130772069;
            
            // aapt resource value: 0x7f010064
            public const int textAppearanceSearchResultTitle = 2130772068;
            
            // aapt resource value: 0x7f010052
            public const int textAppearanceSmall = 2130772050;
            
            // aapt resource value: 0x7f010051
            public const int textAppearanceSmallPopupMenu = 2130772049;
            
            // aapt resource value: 0x7f010053
            public const int textColorPrimary = 2130772051;
            
            // aapt resource value: 0x7f010054
            public const int textColorPrimaryDisableOnly = 2130772052;
            
            // aapt resource value: 0x7f010055
            public const int textColorPrimaryInverse = 2130772053;
            
            // aapt resource value: 0x7f010062
            public const int textColorSearchUrl = 2130772066;
            
            // aapt resource value: 0x7f01007f
            public const int title = 2130772095;
            
            // aapt resource value: 0x7f01001a
            public const int titlePadding = 2130771994;
            
            // aapt resource value: 0x7f010034
            public const int titleTextStyle = 2130772020;
            
            // aapt resource value: 0x7f01001b
            public const int topPadding = 2130771995;
            
            // aapt resource value: 0x7f010025
            public const int unpinnedDrawable = 2130772005;
            
            // aapt resource value: 0x7f010009
            public const int unselectedColor = 2130771977;
            
            // aapt resource value: 0x7f01008c
            public const int verticalDivider = 2130772108;
            
            // aapt resource value: 0x7f010000
            public const int vpiCirclePageIndicatorStyle = 2130771968;
            
            // aapt resource value: 0x7f010001
            public const int vpiIconPageIndicatorStyle = 2130771969;
            
            // aapt resource value: 0x7f010002
            public const int vpiLinePageIndicatorStyle = 2130771970;
            
            // aapt resource value: 0x7f010004
            public const int vpiTabPageIndicatorStyle = 2130771972;
            
            // aapt resource value: 0x7f010003
            public const int vpiTitlePageIndicatorStyle = 2130771971;
            
            // aapt resource value: 0x7f010005
            public const int vpiUnderlinePageIndicatorStyle = 2130771973;
            
            // aapt resource value: 0x7f010075
            public const int windowActionBar = 2130772085;
            
            // aapt resource value: 0x7f010076
            public const int windowActionBarOverlay = 2130772086;
            
            // aapt resource value: 0x7f010077
            public const int windowActionModeOverlay = 2130772087;
            
            // aapt resource value: 0x7f01008f
            public const int windowAnimationStyle = 2130772111;
            
            // aapt resource value: 0x7f01004f
            public const int windowContentOverlay = 2130772047;
            
            // aapt resource value: 0x7f01006a
            public const int windowMinWidthMajor = 2130772074;
            
            // aapt resource value: 0x7f01006b
            public const int windowMinWidthMinor = 2130772075;
            
            // aapt resource value: 0x7f010074
            public const int windowNoTitle = 2130772084;
            
            // aapt resource value: 0x7f010078
            public const int windowSplitActionBar = 2130772088;
            
            static Attribute()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute()
            {
            }
        }
        
        public class Boolean
        {
            
            // aapt resource value: 0x7f070005
            public const int abs__action_bar_embed_tabs = 2131165189;
            
            // aapt resource value: 0x7f070007
            public const int abs__action_bar_expanded_action_views_exclusive = 2131165191;
            
            // aapt resource value: 0x7f070009
            public const int abs__config_actionMenuItemAllCaps = 2131165193;
            
            // aapt resource value: 0x7f07000a
            public const int abs__config_allowActionMenuItemTextWithIcon = 2131165194;
            
            // aapt resource value: 0x7f070008
            public const int abs__config_showMenuShortcutsWhenKeyboardPresent = 2131165192;
            
            // aapt resource value: 0x7f070006
            public const int abs__split_action_bar_is_narrow = 2131165190;
            
            // aapt resource value: 0x7f070000
            public const int default_circle_indicator_centered = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int default_circle_indicator_snap = 2131165185;
            
            // aapt resource value: 0x7f070002
            public const int default_line_indicator_centered = 2131165186;
            
            // aapt resource value: 0x7f070003
            public const int default_title_indicator_selected_bold = 2131165187;
            
            // aapt resource value: 0x7f070004
            public const int default_underline_indicator_fades = 2131165188;
            
            static Boolean()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Boolean()
            {
            }
        }
        
        public class Color
        {
            
            // aapt resource value: 0x7f060030
            public const int abs__background_holo_dark = 2131099696;
            
            // aapt resource value: 0x7f060031
            public const int abs__background_holo_light = 2131099697;
            
            // aapt resource value: 0x7f060034
            public const int abs__bright_foreground_disabled_holo_dark = 2131099700;
            
            // aapt resource value: 0x7f060035
            public const int abs__bright_foreground_disabled_holo_light = 2131099701;
            
            // aapt resource value: 0x7f060032
            public const int abs__bright_foreground_holo_dark = 2131099698;
            
            // aapt resource value: 0x7f060033
            public const int abs__bright_foreground_holo_light = 2131099699;
            
            // aapt resource value: 0x7f060036
            public const int abs__primary_text_disable_only_holo_dark = 2131099702;
            
            // aapt resource value: 0x7f060037
            public const int abs__primary_text_disable_only_holo_light = 2131099703;
            
            // aapt resource value: 0x7f060038
            public const int abs__primary_text_holo_dark = 2131099704;
            
            // aapt resource value: 0x7f060039
            public const int abs__primary_text_holo_light = 2131099705;
            
            // aapt resource value: 0x7f060008
            public const int default_circle_indicator_fill_color = 2131099656;
            
            // aapt resource value: 0x7f060009
            public const int default_circle_indicator_page_color = 2131099657;
            
            // aapt resource value: 0x7f06000a
            public const int default_circle_indicator_stroke_color = 2131099658;
            
            // aapt resource value: 0x7f06000b
            public const int default_line_indicator_selected_color = 2131099659;
            
            // aapt resource value: 0x7f06000c
            public const int default_line_indicator_unselected_color = 2131099660;
            
            // aapt resource value: 0x7f06000d
            public const int default_title_indicator_footer_color = 2131099661;
            
            // aapt resource value: 0x7f06000e
            public const int default_title_indicator_selected_color = 2131099662;
            
            // aapt resource value: 0x7f06000f
            public const int default_title_indicator_text_color = 2131099663;
            
            // aapt resource value: 0x7f060010
            public const int default_underline_indicator_selected_color = 2131099664;
            
            // aapt resource value: 0x7f060011
            public const int progress_default_circle_color = 2131099665;
            
            // aapt resource value: 0x7f060012
            public const int progress_default_progress_color = 2131099666;
            
            // aapt resource value: 0x7f060013
            public const int refractored_background_dark = 2131099667;
            
            // aapt resource value: 0x7f060018
            public const int refractored_background_holo_dark = 2131099672;
            
            // aapt resource value: 0x7f060019
            public const int refractored_background_holo_light = 2131099673;
            
            // aapt resource value: 0x7f060014
            public const int refractored_background_light = 2131099668;
            
            // aapt resource value: 0x7f060015
            public const int refractored_bright_foreground_dark = 2131099669;
            
            // aapt resource value: 0x7f060017
            public const int refractored_bright_foreground_dark_disabled = 2131099671;
            
            // aapt resource value: 0x7f06001c
            public const int refractored_bright_foreground_disabled_holo_dark = 2131099676;
            
            // aapt resource value: 0x7f06001d
            public const int refractored_bright_foreground_disabled_holo_light = 2131099677;
            
            // aapt resource value: 0x7f06001a
            public const int refractored_bright_foreground_holo_dark = 2131099674;
            
            // aapt resource value: 0x7f06001b
            public const int refractored_bright_foreground_holo_light = 2131099675;
            
            // aapt resource value: 0x7f060016
            public const int refractored_bright_foreground_light = 2131099670;
            
            // aapt resource value: 0x7f06001f
            public const int refractored_dim_foreground_disabled_holo_dark = 2131099679;
            
            // aapt resource value: 0x7f060022
            public const int refractored_dim_foreground_disabled_holo_light = 2131099682;
            
            // aapt resource value: 0x7f06001e
            public const int refractored_dim_foreground_holo_dark = 2131099678;
            
            // aapt resource value: 0x7f060021
            public const int refractored_dim_foreground_holo_light = 2131099681;
            
            // aapt resource value: 0x7f060024
            public const int refractored_highlighted_text_holo_dark = 2131099684;
            
            // aapt resource value: 0x7f060025
            public const int refractored_highlighted_text_holo_light = 2131099685;
            
            // aapt resource value: 0x7f060020
            public const int refractored_hint_foreground_holo_dark = 2131099680;
            
            // aapt resource value: 0x7f060023
            public const int refractored_hint_foreground_holo_light = 2131099683;
            
            // aapt resource value: 0x7f06002f
            public const int refractored_holo_blue_bright = 2131099695;
            
            // aapt resource value: 0x7f060029
            public const int refractored_holo_blue_dark = 2131099689;
            
            // aapt resource value: 0x7f060026
            public const int refractored_holo_blue_light = 2131099686;
            
            // aapt resource value: 0x7f06002a
            public const int refractored_holo_green_dark = 2131099690;
            
            // aapt resource value: 0x7f060027
            public const int refractored_holo_green_light = 2131099687;
            
            // aapt resource value: 0x7f06002e
            public const int refractored_holo_orange_dark = 2131099694;
            
            // aapt resource value: 0x7f06002d
            public const int refractored_holo_orange_light = 2131099693;
            
            // aapt resource value: 0x7f06002c
            public const int refractored_holo_purple = 2131099692;
            
            // aapt resource value: 0x7f06002b
            public const int refractored_holo_red_dark = 2131099691;
            
            // aapt resource value: 0x7f060028
            public const int refractored_holo_red_light = 2131099688;
            
            // aapt resource value: 0x7f060000
            public const int vpi__background_holo_dark = 2131099648;
            
            // aapt resource value: 0x7f060001
            public const int vpi__background_holo_light = 2131099649;
            
            // aapt resource value: 0x7f060004
            public const int vpi__bright_foreground_disabled_holo_dark = 2131099652;
            
            // aapt resource value: 0x7f060005
            public const int vpi__bright_foreground_disabled_holo_light = 2131099653;
            
            // aapt resource value: 0x7f060002
            public const int vpi__bright_foreground_holo_dark = 2131099650;
            
            // aapt resource value: 0x7f060003
            public const int vpi__bright_foreground_holo_light = 2131099651;
            
            // aapt resource value: 0x7f060006
            public const int vpi__bright_foreground_inverse_holo_dark = 2131099654;
            
            // aapt resource value: 0x7f060007
            public const int vpi__bright_foreground_inverse_holo_light = 2131099655;
            
            // aapt resource value: 0x7f06003a
            public const int vpi__dark_theme = 2131099706;
            
            // aapt resource value: 0x7f06003b
            public const int vpi__light_theme = 2131099707;
            
            static Color()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color()
            {
            }
        }
        
        public class Dimension
        {
            
            // aapt resource value: 0x7f09000f
            public const int abs__action_bar_default_height = 2131296271;
            
            // aapt resource value: 0x7f090010
            public const int abs__action_bar_icon_vertical_padding = 2131296272;
            
            // aapt resource value: 0x7f090014
            public const int abs__action_bar_subtitle_bottom_margin = 2131296276;
            
            // aapt resource value: 0x7f090012
            public const int abs__action_bar_subtitle_text_size = 2131296274;
            
            // aapt resource value: 0x7f090013
            public const int abs__action_bar_subtitle_top_margin = 2131296275;
            
            // aapt resource value: 0x7f090011
            public const int abs__action_bar_title_text_size = 2131296273;
            
            // aapt resource value: 0x7f090015
            public const int abs__action_button_min_width = 2131296277;
            
            // aapt resource value: 0x7f09000e
            public const int abs__config_prefDialogWidth = 2131296270;
            
            // aapt resource value: 0x7f09001b
            public const int abs__dialog_min_width_major = 2131296283;
            
            // aapt resource value: 0x7f09001c
            public const int abs__dialog_min_width_minor = 2131296284;
            
            // aapt resource value: 0x7f090018
            public const int abs__dropdownitem_icon_width = 2131296280;
            
            // aapt resource value: 0x7f090016
            public const int abs__dropdownitem_text_padding_left = 2131296278;
            
            // aapt resource value: 0x7f090017
            public const int abs__dropdownitem_text_padding_right = 2131296279;
            
            // aapt resource value: 0x7f09001a
            public const int abs__search_view_preferred_width = 2131296282;
            
            // aapt resource value: 0x7f090019
            public const int abs__search_view_text_min_width = 2131296281;
            
            // aapt resource value: 0x7f090000
            public const int default_circle_indicator_radius = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int default_circle_indicator_stroke_width = 2131296257;
            
            // aapt resource value: 0x7f090003
            public const int default_line_indicator_gap_width = 2131296259;
            
            // aapt resource value: 0x7f090002
            public const int default_line_indicator_line_width = 2131296258;
            
            // aapt resource value: 0x7f090004
            public const int default_line_indicator_stroke_width = 2131296260;
            
            // aapt resource value: 0x7f090005
            public const int default_title_indicator_clip_padding = 2131296261;
            
            // aapt resource value: 0x7f090007
            public const int default_title_indicator_footer_indicator_height = 2131296263;
            
            // aapt resource value: 0x7f090008
            public const int default_title_indicator_footer_indicator_underline_padding = 2131296264;
            
            // aapt resource value: 0x7f090006
            public const int default_title_indicator_footer_line_height = 2131296262;
            
            // aapt resource value: 0x7f090009
            public const int default_title_indicator_footer_padding = 2131296265;
            
            // aapt resource value: 0x7f09000a
            public const int default_title_indicator_text_size = 2131296266;
            
            // aapt resource value: 0x7f09000b
            public const int default_title_indicator_title_padding = 2131296267;
            
            // aapt resource value: 0x7f09000c
            public const int default_title_indicator_top_padding = 2131296268;
            
            // aapt resource value: 0x7f09000d
            public const int progress_inner_size = 2131296269;
            
            static Dimension()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Dimension()
            {
            }
        }
        
        public class Drawable
        {
            
            // aapt resource value: 0x7f020000
            public const int ab_background_textured_cydatec = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int ab_bottom_solid_cydatec = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int ab_solid_cydatec = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int ab_stacked_solid_cydatec = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int ab_texture_tile_cydatec = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int ab_transparent_cydatec = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int abs__ab_bottom_solid_dark_holo = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int abs__ab_bottom_solid_inverse_holo = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int abs__ab_bottom_solid_light_holo = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int abs__ab_bottom_transparent_dark_holo = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int abs__ab_bottom_transparent_light_holo = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int abs__ab_share_pack_holo_dark = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int abs__ab_share_pack_holo_light = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int abs__ab_solid_dark_holo = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int abs__ab_solid_light_holo = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int abs__ab_solid_shadow_holo = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int abs__ab_stacked_solid_dark_holo = 2130837520;
            
            // aapt resource value: 0x7f020011
            public const int abs__ab_stacked_solid_light_holo = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int abs__ab_stacked_transparent_dark_holo = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int abs__ab_stacked_transparent_light_holo = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int abs__ab_transparent_dark_holo = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int abs__ab_transparent_light_holo = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int abs__activated_background_holo_dark = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int abs__activated_background_holo_light = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int abs__btn_cab_done_default_holo_dark = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int abs__btn_cab_done_default_holo_light = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int abs__btn_cab_done_focused_holo_dark = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int abs__btn_cab_done_focused_holo_light = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int abs__btn_cab_done_holo_dark = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int abs__btn_cab_done_holo_light = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int abs__btn_cab_done_pressed_holo_dark = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int abs__btn_cab_done_pressed_holo_light = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int abs__cab_background_bottom_holo_dark = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int abs__cab_background_bottom_holo_light = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int abs__cab_background_top_holo_dark = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int abs__cab_background_top_holo_light = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int abs__ic_ab_back_holo_dark = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int abs__ic_ab_back_holo_light = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int abs__ic_cab_done_holo_dark = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int abs__ic_cab_done_holo_light = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int abs__ic_clear = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int abs__ic_clear_disabled = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int abs__ic_clear_holo_light = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int abs__ic_clear_normal = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int abs__ic_clear_search_api_disabled_holo_light = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int abs__ic_clear_search_api_holo_light = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int abs__ic_commit_search_api_holo_dark = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int abs__ic_commit_search_api_holo_light = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int abs__ic_go = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int abs__ic_go_search_api_holo_light = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int abs__ic_menu_moreoverflow_holo_dark = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int abs__ic_menu_moreoverflow_holo_light = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int abs__ic_menu_moreoverflow_normal_holo_dark = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int abs__ic_menu_moreoverflow_normal_holo_light = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int abs__ic_menu_share_holo_dark = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int abs__ic_menu_share_holo_light = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int abs__ic_search = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int abs__ic_search_api_holo_light = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int abs__ic_voice_search = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int abs__ic_voice_search_api_holo_light = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int abs__item_background_holo_dark = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int abs__item_background_holo_light = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int abs__list_activated_holo = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int abs__list_divider_holo_dark = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int abs__list_divider_holo_light = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int abs__list_focused_holo = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int abs__list_longpressed_holo = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int abs__list_pressed_holo_dark = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int abs__list_pressed_holo_light = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int abs__list_selector_background_transition_holo_dark = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int abs__list_selector_background_transition_holo_light = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int abs__list_selector_disabled_holo_dark = 2130837575;
            
            // aapt resource value: 0x7f020048
            public const int abs__list_selector_disabled_holo_light = 2130837576;
            
            // aapt resource value: 0x7f020049
            public const int abs__list_selector_holo_dark = 2130837577;
            
            // aapt resource value: 0x7f02004a
            public const int abs__list_selector_holo_light = 2130837578;
            
            // aapt resource value: 0x7f02004b
            public const int abs__menu_dropdown_panel_holo_dark = 2130837579;
            
            // aapt resource value: 0x7f02004c
            public const int abs__menu_dropdown_panel_holo_light = 2130837580;
            
            // aapt resource value: 0x7f02004d
            public const int abs__progress_bg_holo_dark = 2130837581;
            
            // aapt resource value: 0x7f02004e
            public const int abs__progress_bg_holo_light = 2130837582;
            
            // aapt resource value: 0x7f02004f
            public const int abs__progress_horizontal_holo_dark = 2130837583;
            
            // aapt resource value: 0x7f020050
            public const int abs__progress_horizontal_holo_light = 2130837584;
            
            // aapt resource value: 0x7f020051
            public const int abs__progress_medium_holo = 2130837585;
            
            // aapt resource value: 0x7f020052
            public const int abs__progress_primary_holo_dark = 2130837586;
            
            // aapt resource value: 0x7f020053
            public const int abs__progress_primary_holo_light = 2130837587;
            
            // aapt resource value: 0x7f020054
            public const int abs__progress_secondary_holo_dark = 2130837588;
            
            // aapt resource value: 0x7f020055
            public const int abs__progress_secondary_holo_light = 2130837589;
            
            // aapt resource value: 0x7f020056
            public const int abs__search_dropdown_dark = 2130837590;
            
            // aapt resource value: 0x7f020057
            public const int abs__search_dropdown_light = 2130837591;
            
            // aapt resource value: 0x7f020058
            public const int abs__spinner_48_inner_holo = 2130837592;
            
            // aapt resource value: 0x7f020059
            public const int abs__spinner_48_outer_holo = 2130837593;
            
            // aapt resource value: 0x7f02005a
            public const int abs__spinner_ab_default_holo_dark = 2130837594;
            
            // aapt resource value: 0x7f02005b
            public const int abs__spinner_ab_default_holo_light = 2130837595;
            
            // aapt resource value: 0x7f02005c
            public const int abs__spinner_ab_disabled_holo_dark = 2130837596;
            
            // aapt resource value: 0x7f02005d
            public const int abs__spinner_ab_disabled_holo_light = 2130837597;
            
            // aapt resource value: 0x7f02005e
            public const int abs__spinner_ab_focused_holo_dark = 2130837598;
            
            // aapt resource value: 0x7f02005f
            public const int abs__spinner_ab_focused_holo_light = 2130837599;
            
            // aapt resource value: 0x7f020060
            public const int abs__spinner_ab_holo_dark = 2130837600;
            
            // aapt resource value: 0x7f020061
            public const int abs__spinner_ab_holo_light = 2130837601;
            
            // aapt resource value: 0x7f020062
            public const int abs__spinner_ab_pressed_holo_dark = 2130837602;
            
            // aapt resource value: 0x7f020063
            public const int abs__spinner_ab_pressed_holo_light = 2130837603;
            
            // aapt resource value: 0x7f020064
            public const int abs__tab_indicator_ab_holo = 2130837604;
            
            // aapt resource value: 0x7f020065
            public const int abs__tab_selected_focused_holo = 2130837605;
            
            // aapt resource value: 0x7f020066
            public const int abs__tab_selected_holo = 2130837606;
            
            // aapt resource value: 0x7f020067
            public const int abs__tab_selected_pressed_holo = 2130837607;
            
            // aapt resource value: 0x7f020068
            public const int abs__tab_unselected_pressed_holo = 2130837608;
            
            // aapt resource value: 0x7f020069
            public const int abs__textfield_search_default_holo_dark = 2130837609;
            
            // aapt resource value: 0x7f02006a
            public const int abs__textfield_search_default_holo_light = 2130837610;
            
            // aapt resource value: 0x7f02006b
            public const int abs__textfield_search_right_default_holo_dark = 2130837611;
            
            // aapt resource value: 0x7f02006c
            public const int abs__textfield_search_right_default_holo_light = 2130837612;
            
            // aapt resource value: 0x7f02006d
            public const int abs__textfield_search_right_selected_holo_dark = 2130837613;
            
            // aapt resource value: 0x7f02006e
            public const int abs__textfield_search_right_selected_holo_light = 2130837614;
            
            // aapt resource value: 0x7f02006f
            public const int abs__textfield_search_selected_holo_dark = 2130837615;
            
            // aapt resource value: 0x7f020070
            public const int abs__textfield_search_selected_holo_light = 2130837616;
            
            // aapt resource value: 0x7f020071
            public const int abs__textfield_searchview_holo_dark = 2130837617;
            
            // aapt resource value: 0x7f020072
            public const int abs__textfield_searchview_holo_light = 2130837618;
            
            // aapt resource value: 0x7f020073
            public const int abs__textfield_searchview_right_holo_dark = 2130837619;
            
            // aapt resource value: 0x7f020074
            public const int abs__textfield_searchview_right_holo_light = 2130837620;
            
            // aapt resource value: 0x7f020075
            public const int abs__toast_frame = 2130837621;
            
            // aapt resource value: 0x7f0200d9
            public const int actionbar_icon = 2130837721;
            
            // aapt resource value: 0x7f020076
            public const int artwork = 2130837622;
            
            // aapt resource value: 0x7f020077
            public const int btn_cab_done_cydatec = 2130837623;
            
            // aapt resource value: 0x7f020078
            public const int btn_cab_done_default_cydatec = 2130837624;
            
            // aapt resource value: 0x7f020079
            public const int btn_cab_done_focused_cydatec = 2130837625;
            
            // aapt resource value: 0x7f02007a
            public const int btn_cab_done_pressed_cydatec = 2130837626;
            
            // aapt resource value: 0x7f02007b
            public const int button = 2130837627;
            
            // aapt resource value: 0x7f02007c
            public const int button_normal = 2130837628;
            
            // aapt resource value: 0x7f02007d
            public const int button_overlay = 2130837629;
            
            // aapt resource value: 0x7f02007e
            public const int buttonOverlay = 2130837630;
            
            // aapt resource value: 0x7f02007f
            public const int buttonScan = 2130837631;
            
            // aapt resource value: 0x7f020080
            public const int cab_background_bottom_cydatec = 2130837632;
            
            // aapt resource value: 0x7f020081
            public const int cab_background_top_cydatec = 2130837633;
            
            // aapt resource value: 0x7f020082
            public const int courseMemo = 2130837634;
            
            // aapt resource value: 0x7f0200da
            public const int drawer_shadow = 2130837722;
            
            // aapt resource value: 0x7f020083
            public const int drawer_shadow_dark = 2130837635;
            
            // aapt resource value: 0x7f020084
            public const int drawer_shadow_light = 2130837636;
            
            // aapt resource value: 0x7f020085
            public const int ic_action_call = 2130837637;
            
            // aapt resource value: 0x7f020086
            public const int ic_action_camera = 2130837638;
            
            // aapt resource value: 0x7f020087
            public const int ic_action_mail = 2130837639;
            
            // aapt resource value: 0x7f020088
            public const int ic_action_time = 2130837640;
            
            // aapt resource value: 0x7f020089
            public const int ic_AGP = 2130837641;
            
            // aapt resource value: 0x7f02008a
            public const int ic_btn_save = 2130837642;
            
            // aapt resource value: 0x7f02008b
            public const int ic_contact = 2130837643;
            
            // aapt resource value: 0x7f02008c
            public const int ic_course = 2130837644;
            
            // aapt resource value: 0x7f0200db
            public const int ic_drawer = 2130837723;
            
            // aapt resource value: 0x7f02008d
            public const int ic_drawer_AGP = 2130837645;
            
            // aapt resource value: 0x7f02008e
            public const int ic_drawer_call = 2130837646;
            
            // aapt resource value: 0x7f02008f
            public const int ic_drawer_course = 2130837647;
            
            // aapt resource value: 0x7f020090
            public const int ic_drawer_dark = 2130837648;
            
            // aapt resource value: 0x7f020091
            public const int ic_drawer_email = 2130837649;
            
            // aapt resource value: 0x7f020092
            public const int ic_drawer_news = 2130837650;
            
            // aapt resource value: 0x7f020093
            public const int ic_drawer_product = 2130837651;
            
            // aapt resource value: 0x7f020094
            public const int ic_drawer_SN = 2130837652;
            
            // aapt resource value: 0x7f020095
            public const int ic_email = 2130837653;
            
            // aapt resource value: 0x7f020096
            public const int ic_filter = 2130837654;
            
            // aapt resource value: 0x7f020097
            public const int ic_launcher = 2130837655;
            
            // aapt resource value: 0x7f020098
            public const int ic_menu_overflow = 2130837656;
            
            // aapt resource value: 0x7f020099
            public const int ic_menu_refresh = 2130837657;
            
            // aapt resource value: 0x7f02009a
            public const int ic_menu_user = 2130837658;
            
            // aapt resource value: 0x7f02009b
            public const int ic_news = 2130837659;
            
            // aapt resource value: 0x7f02009c
            public const int ic_play = 2130837660;
            
            // aapt resource value: 0x7f02009d
            public const int ic_product = 2130837661;
            
            // aapt resource value: 0x7f02009e
            public const int ic_scan = 2130837662;
            
            // aapt resource value: 0x7f02009f
            public const int ic_scan_p = 2130837663;
            
            // aapt resource value: 0x7f0200a0
            public const int ic_signIn_country = 2130837664;
            
            // aapt resource value: 0x7f0200a1
            public const int ic_signIn_password = 2130837665;
            
            // aapt resource value: 0x7f0200a2
            public const int ic_signIn_username = 2130837666;
            
            // aapt resource value: 0x7f0200a3
            public const int ic_small_magnifying = 2130837667;
            
            // aapt resource value: 0x7f0200a4
            public const int ic_small_noupload = 2130837668;
            
            // aapt resource value: 0x7f0200a5
            public const int ic_small_upload = 2130837669;
            
            // aapt resource value: 0x7f0200a6
            public const int ic_SN = 2130837670;
            
            // aapt resource value: 0x7f0200a7
            public const int ic_sort = 2130837671;
            
            // aapt resource value: 0x7f0200a8
            public const int Icon = 2130837672;
            
            // aapt resource value: 0x7f0200dc
            public const int icon = 2130837724;
            
            // aapt resource value: 0x7f0200dd
            public const int icon_agp_quota = 2130837725;
            
            // aapt resource value: 0x7f0200de
            public const int icon_briveria_product = 2130837726;
            
            // aapt resource value: 0x7f0200df
            public const int icon_contact_us = 2130837727;
            
            // aapt resource value: 0x7f0200e0
            public const int icon_new_course = 2130837728;
            
            // aapt resource value: 0x7f0200e1
            public const int icon_news = 2130837729;
            
            // aapt resource value: 0x7f0200e2
            public const int icon_serial_no = 2130837730;
            
            // aapt resource value: 0x7f0200e3
            public const int icon_support = 2130837731;
            
            // aapt resource value: 0x7f0200a9
            public const int icons_small_04 = 2130837673;
            
            // aapt resource value: 0x7f0200aa
            public const int imagePreview = 2130837674;
            
            // aapt resource value: 0x7f0200ab
            public const int list_focused_cydatec = 2130837675;
            
            // aapt resource value: 0x7f0200ac
            public const int list_pressed_cydatec = 2130837676;
            
            // aapt resource value: 0x7f0200ad
            public const int magnify = 2130837677;
            
            // aapt resource value: 0x7f0200ae
            public const int menu = 2130837678;
            
            // aapt resource value: 0x7f0200af
            public const int menu_dropdown_panel_cydatec = 2130837679;
            
            // aapt resource value: 0x7f0200b0
            public const int menu_normal = 2130837680;
            
            // aapt resource value: 0x7f0200b1
            public const int menu_normal_online = 2130837681;
            
            // aapt resource value: 0x7f0200b2
            public const int menu_online = 2130837682;
            
            // aapt resource value: 0x7f0200b3
            public const int menu_pressed = 2130837683;
            
            // aapt resource value: 0x7f0200b4
            public const int menu_pressed_online = 2130837684;
            
            // aapt resource value: 0x7f0200b5
            public const int pic_agp01 = 2130837685;
            
            // aapt resource value: 0x7f0200b6
            public const int pic_agp02 = 2130837686;
            
            // aapt resource value: 0x7f0200b7
            public const int pic_agp03 = 2130837687;
            
            // aapt resource value: 0x7f0200b8
            public const int pin_progress_pinned = 2130837688;
            
            // aapt resource value: 0x7f0200b9
            public const int pin_progress_shadow = 2130837689;
            
            // aapt resource value: 0x7f0200ba
            public const int pin_progress_unpinned = 2130837690;
            
            // aapt resource value: 0x7f0200bb
            public const int progress_bg_cydatec = 2130837691;
            
            // aapt resource value: 0x7f0200bc
            public const int progress_horizontal_cydatec = 2130837692;
            
            // aapt resource value: 0x7f0200bd
            public const int progress_primary_cydatec = 2130837693;
            
            // aapt resource value: 0x7f0200be
            public const int progress_secondary_cydatec = 2130837694;
            
            // aapt resource value: 0x7f0200bf
            public const int red_line = 2130837695;
            
            // aapt resource value: 0x7f0200c0
            public const int scrubber_control_normal_holo = 2130837696;
            
            // aapt resource value: 0x7f0200c1
            public const int scrubber_control_pressed_holo = 2130837697;
            
            // aapt resource value: 0x7f0200c2
            public const int selectable_background_cydatec = 2130837698;
            
            // aapt resource value: 0x7f0200c3
            public const int slider_blt_grn = 2130837699;
            
            // aapt resource value: 0x7f0200c4
            public const int slider_blt_trans = 2130837700;
            
            // aapt resource value: 0x7f0200e4
            public const int sn_history = 2130837732;
            
            // aapt resource value: 0x7f0200e5
            public const int sn_keyIn = 2130837733;
            
            // aapt resource value: 0x7f0200c5
            public const int spinner_ab_default_cydatec = 2130837701;
            
            // aapt resource value: 0x7f0200c6
            public const int spinner_ab_disabled_cydatec = 2130837702;
            
            // aapt resource value: 0x7f0200c7
            public const int spinner_ab_focused_cydatec = 2130837703;
            
            // aapt resource value: 0x7f0200c8
            public const int spinner_ab_pressed_cydatec = 2130837704;
            
            // aapt resource value: 0x7f0200c9
            public const int spinner_background_ab_cydatec = 2130837705;
            
            // aapt resource value: 0x7f0200ca
            public const int tab_indicator_ab_cydatec = 2130837706;
            
            // aapt resource value: 0x7f0200cb
            public const int tab_selected_cydatec = 2130837707;
            
            // aapt resource value: 0x7f0200cc
            public const int tab_selected_focused_cydatec = 2130837708;
            
            // aapt resource value: 0x7f0200cd
            public const int tab_selected_pressed_cydatec = 2130837709;
            
            // aapt resource value: 0x7f0200ce
            public const int tab_unselected_cydatec = 2130837710;
            
            // aapt resource value: 0x7f0200cf
            public const int tab_unselected_focused_cydatec = 2130837711;
            
            // aapt resource value: 0x7f0200d0
            public const int tab_unselected_pressed_cydatec = 2130837712;
            
            // aapt resource value: 0x7f0200d1
            public const int vpi__tab_indicator = 2130837713;
            
            // aapt resource value: 0x7f0200d2
            public const int vpi__tab_selected_focused_holo = 2130837714;
            
            // aapt resource value: 0x7f0200d3
            public const int vpi__tab_selected_holo = 2130837715;
            
            // aapt resource value: 0x7f0200d4
            public const int vpi__tab_selected_pressed_holo = 2130837716;
            
            // aapt resource value: 0x7f0200d5
            public const int vpi__tab_unselected_focused_holo = 2130837717;
            
            // aapt resource value: 0x7f0200d6
            public const int vpi__tab_unselected_holo = 2130837718;
            
            // aapt resource value: 0x7f0200d7
            public const int vpi__tab_unselected_pressed_holo = 2130837719;
            
            // aapt resource value: 0x7f0200d8
            public const int xhdpi_signIn_logoBRIVERIA = 2130837720;
            
            static Drawable()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable()
            {
            }
        }
        
        public class Id
        {
            
            // aapt resource value: 0x7f05011e
            public const int AForumLogon = 2131034398;
            
            // aapt resource value: 0x7f05011f
            public const int AGP = 2131034399;
            
            // aapt resource value: 0x7f050120
            public const int Button_Photo = 2131034400;
            
            // aapt resource value: 0x7f050121
            public const int Button_Scanning = 2131034401;
            
            // aapt resource value: 0x7f050122
            public const int Button_Submit = 2131034402;
            
            // aapt resource value: 0x7f050123
            public const int Button_Upload = 2131034403;
            
            // aapt resource value: 0x7f050124
            public const int ContactUs = 2131034404;
            
            // aapt resource value: 0x7f050125
            public const int Course = 2131034405;
            
            // aapt resource value: 0x7f050126
            public const int CourseContent_Date = 2131034406;
            
            // aapt resource value: 0x7f050127
            public const int CourseContent_Description = 2131034407;
            
            // aapt resource value: 0x7f050128
            public const int CourseContent_Image = 2131034408;
            
            // aapt resource value: 0x7f050129
            public const int CourseContent_Level = 2131034409;
            
            // aapt resource value: 0x7f05012a
            public const int CourseContent_Movie = 2131034410;
            
            // aapt resource value: 0x7f05012b
            public const int CourseContent_Point = 2131034411;
            
            // aapt resource value: 0x7f05012c
            public const int CourseContent_Title = 2131034412;
            
            // aapt resource value: 0x7f05012d
            public const int CourseContent_buttonContainer = 2131034413;
            
            // aapt resource value: 0x7f05012e
            public const int CourseContent_downloadbutton = 2131034414;
            
            // aapt resource value: 0x7f050085
            public const int CourseDate = 2131034245;
            
            // aapt resource value: 0x7f050075
            public const int CourseDateText = 2131034229;
            
            // aapt resource value: 0x7f050086
            public const int CourseLevelText = 2131034246;
            
            // aapt resource value: 0x7f050087
            public const int CourseLevelValue = 2131034247;
            
            // aapt resource value: 0x7f05012f
            public const int CourseListItem_courseTitle = 2131034415;
            
            // aapt resource value: 0x7f050130
            public const int CourseListItem_imgView = 2131034416;
            
            // aapt resource value: 0x7f050131
            public const int CourseListItem_uploadDate = 2131034417;
            
            // aapt resource value: 0x7f050088
            public const int CoursePointText = 2131034248;
            
            // aapt resource value: 0x7f050089
            public const int CoursePointValue = 2131034249;
            
            // aapt resource value: 0x7f050084
            public const int CourseTitle = 2131034244;
            
            // aapt resource value: 0x7f050132
            public const int Editext_CheckNo = 2131034418;
            
            // aapt resource value: 0x7f050133
            public const int Editext_SerialNo = 2131034419;
            
            // aapt resource value: 0x7f050134
            public const int ForgetPasswordTextView = 2131034420;
            
            // aapt resource value: 0x7f050135
            public const int Indicator = 2131034421;
            
            // aapt resource value: 0x7f050136
            public const int Layout_ErrorMsg = 2131034422;
            
            // aapt resource value: 0x7f050137
            public const int Linear_LoginForm = 2131034423;
            
            // aapt resource value: 0x7f050138
            public const int Linearlayout_sn_upload = 2131034424;
            
            // aapt resource value: 0x7f050139
            public const int ListView_Course = 2131034425;
            
            // aapt resource value: 0x7f05013a
            public const int ListView_ProductContentSpec = 2131034426;
            
            // aapt resource value: 0x7f05013b
            public const int ListView_SnHistory = 2131034427;
            
            // aapt resource value: 0x7f05013c
            public const int LoginButton = 2131034428;
            
            // aapt resource value: 0x7f05013d
            public const int LoginCountryCode = 2131034429;
            
            // aapt resource value: 0x7f05013e
            public const int LoginEmail = 2131034430;
            
            // aapt resource value: 0x7f05013f
            public const int LoginPassword = 2131034431;
            
            // aapt resource value: 0x7f050140
            public const int NavBar_ContactUs = 2131034432;
            
            // aapt resource value: 0x7f050141
            public const int NavBar_Product = 2131034433;
            
            // aapt resource value: 0x7f050142
            public const int NavBar_SerialNo = 2131034434;
            
            // aapt resource value: 0x7f050143
            public const int News = 2131034435;
            
            // aapt resource value: 0x7f0500be
            public const int NewsContent = 2131034302;
            
            // aapt resource value: 0x7f050144
            public const int NewsContent_Date = 2131034436;
            
            // aapt resource value: 0x7f050145
            public const int NewsContent_Title = 2131034437;
            
            // aapt resource value: 0x7f0500c1
            public const int NewsDate = 2131034305;
            
            // aapt resource value: 0x7f0500c0
            public const int NewsTitle = 2131034304;
            
            // aapt resource value: 0x7f050146
            public const int ProductItem_productLineName = 2131034438;
            
            // aapt resource value: 0x7f050147
            public const int ProductListItem_image = 2131034439;
            
            // aapt resource value: 0x7f050148
            public const int ProductListItem_productName = 2131034440;
            
            // aapt resource value: 0x7f050061
            public const int ProgressBarLoading = 2131034209;
            
            // aapt resource value: 0x7f050149
            public const int ProgressBar_Load = 2131034441;
            
            // aapt resource value: 0x7f05014a
            public const int SN = 2131034442;
            
            // aapt resource value: 0x7f0500dd
            public const int SNItem = 2131034333;
            
            // aapt resource value: 0x7f0500d5
            public const int SerialNoList = 2131034325;
            
            // aapt resource value: 0x7f05014b
            public const int SerialNoViewPager = 2131034443;
            
            // aapt resource value: 0x7f05014c
            public const int Spinner_Country = 2131034444;
            
            // aapt resource value: 0x7f05014d
            public const int Support = 2131034445;
            
            // aapt resource value: 0x7f05014e
            public const int aboutMenu = 2131034446;
            
            // aapt resource value: 0x7f05003a
            public const int abs__action_bar = 2131034170;
            
            // aapt resource value: 0x7f050039
            public const int abs__action_bar_container = 2131034169;
            
            // aapt resource value: 0x7f05002b
            public const int abs__action_bar_subtitle = 2131034155;
            
            // aapt resource value: 0x7f05002a
            public const int abs__action_bar_title = 2131034154;
            
            // aapt resource value: 0x7f05003b
            public const int abs__action_context_bar = 2131034171;
            
            // aapt resource value: 0x7f05001e
            public const int abs__action_menu_divider = 2131034142;
            
            // aapt resource value: 0x7f05001f
            public const int abs__action_menu_presenter = 2131034143;
            
            // aapt resource value: 0x7f05003f
            public const int abs__action_mode_bar = 2131034175;
            
            // aapt resource value: 0x7f05003e
            public const int abs__action_mode_bar_stub = 2131034174;
            
            // aapt resource value: 0x7f05002e
            public const int abs__action_mode_close_button = 2131034158;
            
            // aapt resource value: 0x7f05002f
            public const int abs__activity_chooser_view_content = 2131034159;
            
            // aapt resource value: 0x7f050036
            public const int abs__checkbox = 2131034166;
            
            // aapt resource value: 0x7f05003c
            public const int abs__content = 2131034172;
            
            // aapt resource value: 0x7f050032
            public const int abs__default_activity_button = 2131034162;
            
            // aapt resource value: 0x7f050030
            public const int abs__expand_activities_button = 2131034160;
            
            // aapt resource value: 0x7f05001c
            public const int abs__home = 2131034140;
            
            // aapt resource value: 0x7f050034
            public const int abs__icon = 2131034164;
            
            // aapt resource value: 0x7f050031
            public const int abs__image = 2131034161;
            
            // aapt resource value: 0x7f05002c
            public const int abs__imageButton = 2131034156;
            
            // aapt resource value: 0x7f050033
            public const int abs__list_item = 2131034163;
            
            // aapt resource value: 0x7f050020
            public const int abs__progress_circular = 2131034144;
            
            // aapt resource value: 0x7f050021
            public const int abs__progress_horizontal = 2131034145;
            
            // aapt resource value: 0x7f050037
            public const int abs__radio = 2131034167;
            
            // aapt resource value: 0x7f050042
            public const int abs__search_badge = 2131034178;
            
            // aapt resource value: 0x7f050041
            public const int abs__search_bar = 2131034177;
            
            // aapt resource value: 0x7f050043
            public const int abs__search_button = 2131034179;
            
            // aapt resource value: 0x7f050048
            public const int abs__search_close_btn = 2131034184;
            
            // aapt resource value: 0x7f050044
            public const int abs__search_edit_frame = 2131034180;
            
            // aapt resource value: 0x7f05004a
            public const int abs__search_go_btn = 2131034186;
            
            // aapt resource value: 0x7f050045
            public const int abs__search_mag_icon = 2131034181;
            
            // aapt resource value: 0x7f050046
            public const int abs__search_plate = 2131034182;
            
            // aapt resource value: 0x7f050047
            public const int abs__search_src_text = 2131034183;
            
            // aapt resource value: 0x7f05004b
            public const int abs__search_voice_btn = 2131034187;
            
            // aapt resource value: 0x7f050038
            public const int abs__shortcut = 2131034168;
            
            // aapt resource value: 0x7f05003d
            public const int abs__split_action_bar = 2131034173;
            
            // aapt resource value: 0x7f050049
            public const int abs__submit_area = 2131034185;
            
            // aapt resource value: 0x7f05002d
            public const int abs__textButton = 2131034157;
            
            // aapt resource value: 0x7f050035
            public const int abs__title = 2131034165;
            
            // aapt resource value: 0x7f05001d
            public const int abs__up = 2131034141;
            
            // aapt resource value: 0x7f05014f
            public const int action_about = 2131034447;
            
            // aapt resource value: 0x7f050150
            public const int action_logout = 2131034448;
            
            // aapt resource value: 0x7f050151
            public const int agplinearLayout = 2131034449;
            
            // aapt resource value: 0x7f050152
            public const int askslinearLayout = 2131034450;
            
            // aapt resource value: 0x7f050003
            public const int bottom = 2131034115;
            
            // aapt resource value: 0x7f050153
            public const int btnSend = 2131034451;
            
            // aapt resource value: 0x7f050154
            public const int button1 = 2131034452;
            
            // aapt resource value: 0x7f050155
            public const int buttonLayoutLogin = 2131034453;
            
            // aapt resource value: 0x7f050156
            public const int buttonLogin = 2131034454;
            
            // aapt resource value: 0x7f0500fc
            public const int buttonSave = 2131034364;
            
            // aapt resource value: 0x7f050094
            public const int buttonSend = 2131034260;
            
            // aapt resource value: 0x7f0500a5
            public const int buttonSignin = 2131034277;
            
            // aapt resource value: 0x7f05007f
            public const int buttonStartTesting = 2131034239;
            
            // aapt resource value: 0x7f05010f
            public const int buttonSubmit = 2131034383;
            
            // aapt resource value: 0x7f0500f9
            public const int buttonTakePicture = 2131034361;
            
            // aapt resource value: 0x7f050157
            public const int buttonTest = 2131034455;
            
            // aapt resource value: 0x7f0500dc
            public const int buttonUpload = 2131034332;
            
            // aapt resource value: 0x7f050158
            public const int button_login_submit = 2131034456;
            
            // aapt resource value: 0x7f050106
            public const int camera_surfaceview = 2131034374;
            
            // aapt resource value: 0x7f050005
            public const int center = 2131034117;
            
            // aapt resource value: 0x7f050006
            public const int center_horizontal = 2131034118;
            
            // aapt resource value: 0x7f050007
            public const int center_vertical = 2131034119;
            
            // aapt resource value: 0x7f050008
            public const int clip = 2131034120;
            
            // aapt resource value: 0x7f050009
            public const int clip_horizontal = 2131034121;
            
            // aapt resource value: 0x7f05000a
            public const int clip_vertical = 2131034122;
            
            // aapt resource value: 0x7f050159
            public const int contactuslinearLayout = 2131034457;
            
            // aapt resource value: 0x7f05011a
            public const int contentFrame = 2131034394;
            
            // aapt resource value: 0x7f050097
            public const int content_container = 2131034263;
            
            // aapt resource value: 0x7f0500b8
            public const int content_frame = 2131034296;
            
            // aapt resource value: 0x7f05015a
            public const int courselinearLayout = 2131034458;
            
            // aapt resource value: 0x7f0500e4
            public const int date = 2131034340;
            
            // aapt resource value: 0x7f05001b
            public const int disableHome = 2131034139;
            
            // aapt resource value: 0x7f0500b7
            public const int drawer_layout = 2131034295;
            
            // aapt resource value: 0x7f05015b
            public const int eLogin_account = 2131034459;
            
            // aapt resource value: 0x7f05015c
            public const int eLogin_password = 2131034460;
            
            // aapt resource value: 0x7f0500f5
            public const int editTextCheckNo = 2131034357;
            
            // aapt resource value: 0x7f05008e
            public const int editTextEmail = 2131034254;
            
            // aapt resource value: 0x7f050091
            public const int editTextLoginId = 2131034257;
            
            // aapt resource value: 0x7f0500a4
            public const int editTextPassword = 2131034276;
            
            // aapt resource value: 0x7f0500f2
            public const int editTextSerialNo = 2131034354;
            
            // aapt resource value: 0x7f05010e
            public const int editTextSupportContent = 2131034382;
            
            // aapt resource value: 0x7f05010c
            public const int editTextSupportSubject = 2131034380;
            
            // aapt resource value: 0x7f050109
            public const int editTextSupportType = 2131034377;
            
            // aapt resource value: 0x7f0500a3
            public const int editTextUserName = 2131034275;
            
            // aapt resource value: 0x7f050040
            public const int edit_query = 2131034176;
            
            // aapt resource value: 0x7f05015d
            public const int editeext_login_password = 2131034461;
            
            // aapt resource value: 0x7f05015e
            public const int editeext_login_userCode = 2131034462;
            
            // aapt resource value: 0x7f05015f
            public const int email = 2131034463;
            
            // aapt resource value: 0x7f050160
            public const int email_label = 2131034464;
            
            // aapt resource value: 0x7f05000b
            public const int end = 2131034123;
            
            // aapt resource value: 0x7f050161
            public const int etSubject = 2131034465;
            
            // aapt resource value: 0x7f050162
            public const int etSupportContent = 2131034466;
            
            // aapt resource value: 0x7f05000c
            public const int fill = 2131034124;
            
            // aapt resource value: 0x7f05000d
            public const int fill_horizontal = 2131034125;
            
            // aapt resource value: 0x7f05000e
            public const int fill_vertical = 2131034126;
            
            // aapt resource value: 0x7f050163
            public const int flashButton = 2131034467;
            
            // aapt resource value: 0x7f050098
            public const int fragmentContainer = 2131034264;
            
            // aapt resource value: 0x7f05009e
            public const int fragmentContainer2 = 2131034270;
            
            // aapt resource value: 0x7f0500aa
            public const int fragmentContainerOnline = 2131034282;
            
            // aapt resource value: 0x7f0500c3
            public const int fragmentContainerProductContent = 2131034307;
            
            // aapt resource value: 0x7f0500d4
            public const int fragmentContainerSerialNo = 2131034324;
            
            // aapt resource value: 0x7f050164
            public const int fragment_down = 2131034468;
            
            // aapt resource value: 0x7f050165
            public const int fragment_up = 2131034469;
            
            // aapt resource value: 0x7f050166
            public const int gridView = 2131034470;
            
            // aapt resource value: 0x7f0500cf
            public const int gridViewProductList = 2131034319;
            
            // aapt resource value: 0x7f0500c2
            public const int gridViewProductType = 2131034306;
            
            // aapt resource value: 0x7f050167
            public const int gridview = 2131034471;
            
            // aapt resource value: 0x7f050168
            public const int gridviewProductList = 2131034472;
            
            // aapt resource value: 0x7f050018
            public const int homeAsUp = 2131034136;
            
            // aapt resource value: 0x7f050169
            public const int homeMenu = 2131034473;
            
            // aapt resource value: 0x7f0500df
            public const int image = 2131034335;
            
            // aapt resource value: 0x7f0500ee
            public const int imageCancel = 2131034350;
            
            // aapt resource value: 0x7f05016a
            public const int imageGallery = 2131034474;
            
            // aapt resource value: 0x7f0500d8
            public const int imageView1 = 2131034328;
            
            // aapt resource value: 0x7f0500d9
            public const int imageView2 = 2131034329;
            
            // aapt resource value: 0x7f0500a8
            public const int imageViewBriveriaLogo = 2131034280;
            
            // aapt resource value: 0x7f0500f3
            public const int imageViewBarCode = 2131034355;
            
            // aapt resource value: 0x7f050104
            public const int imageViewCamera = 2131034372;
            
            // aapt resource value: 0x7f0500f8
            public const int imageViewCameraImage = 2131034360;
            
            // aapt resource value: 0x7f05009d
            public const int imageViewContact = 2131034269;
            
            // aapt resource value: 0x7f0500a0
            public const int imageViewCountry = 2131034272;
            
            // aapt resource value: 0x7f050082
            public const int imageViewCoursePic = 2131034242;
            
            // aapt resource value: 0x7f050069
            public const int imageViewEmail = 2131034217;
            
            // aapt resource value: 0x7f050023
            public const int imageViewIcon = 2131034147;
            
            // aapt resource value: 0x7f050101
            public const int imageViewLine = 2131034369;
            
            // aapt resource value: 0x7f05006d
            public const int imageViewMaterial = 2131034221;
            
            // aapt resource value: 0x7f050066
            public const int imageViewPhone = 2131034214;
            
            // aapt resource value: 0x7f05009a
            public const int imageViewProduct = 2131034266;
            
            // aapt resource value: 0x7f0500d1
            public const int imageViewProductListItem = 2131034321;
            
            // aapt resource value: 0x7f0500c7
            public const int imageViewProductPic = 2131034311;
            
            // aapt resource value: 0x7f05005d
            public const int imageViewResult = 2131034205;
            
            // aapt resource value: 0x7f0500fe
            public const int imageViewSave = 2131034366;
            
            // aapt resource value: 0x7f0500af
            public const int imageViewSupport = 2131034287;
            
            // aapt resource value: 0x7f050058
            public const int imageViewTarget = 2131034200;
            
            // aapt resource value: 0x7f050053
            public const int imageViewTargetHitRate = 2131034195;
            
            // aapt resource value: 0x7f0500a2
            public const int imageViewUsername = 2131034274;
            
            // aapt resource value: 0x7f050070
            public const int imageViewVideoPic = 2131034224;
            
            // aapt resource value: 0x7f050071
            public const int imageViewVideoPlay = 2131034225;
            
            // aapt resource value: 0x7f0500e0
            public const int imageViewZoom = 2131034336;
            
            // aapt resource value: 0x7f05016b
            public const int indicator = 2131034475;
            
            // aapt resource value: 0x7f05016c
            public const int itemCountry = 2131034476;
            
            // aapt resource value: 0x7f05016d
            public const int itemCourseDate = 2131034477;
            
            // aapt resource value: 0x7f05016e
            public const int itemCourseImage = 2131034478;
            
            // aapt resource value: 0x7f05016f
            public const int itemCourseTitle = 2131034479;
            
            // aapt resource value: 0x7f050170
            public const int itemDate = 2131034480;
            
            // aapt resource value: 0x7f050171
            public const int itemScore = 2131034481;
            
            // aapt resource value: 0x7f050172
            public const int itemTitle = 2131034482;
            
            // aapt resource value: 0x7f050173
            public const int labelNotice = 2131034483;
            
            // aapt resource value: 0x7f050174
            public const int label_login_notice = 2131034484;
            
            // aapt resource value: 0x7f05000f
            public const int left = 2131034127;
            
            // aapt resource value: 0x7f0500ba
            public const int left_drawer = 2131034298;
            
            // aapt resource value: 0x7f0500e1
            public const int linearContainer = 2131034337;
            
            // aapt resource value: 0x7f050080
            public const int linearContainerCourseItem = 2131034240;
            
            // aapt resource value: 0x7f0500bf
            public const int linearContainerNewsItem = 2131034303;
            
            // aapt resource value: 0x7f0500c6
            public const int linearContainerProductPicItem = 2131034310;
            
            // aapt resource value: 0x7f0500c9
            public const int linearContainerProductSpecItem = 2131034313;
            
            // aapt resource value: 0x7f050024
            public const int linearLayout1 = 2131034148;
            
            // aapt resource value: 0x7f050022
            public const int linearLayout2 = 2131034146;
            
            // aapt resource value: 0x7f0500ea
            public const int linearLayout3 = 2131034346;
            
            // aapt resource value: 0x7f0500ad
            public const int linearLayoutAGP = 2131034285;
            
            // aapt resource value: 0x7f05006c
            public const int linearLayoutAttached = 2131034220;
            
            // aapt resource value: 0x7f0500fa
            public const int linearLayoutButton = 2131034362;
            
            // aapt resource value: 0x7f0500fd
            public const int linearLayoutButtonInner = 2131034365;
            
            // aapt resource value: 0x7f05008f
            public const int linearLayoutCN = 2131034255;
            
            // aapt resource value: 0x7f050118
            public const int linearLayoutContact = 2131034392;
            
            // aapt resource value: 0x7f05009c
            public const int linearLayoutContactUs = 2131034268;
            
            // aapt resource value: 0x7f05004f
            public const int linearLayoutContain = 2131034191;
            
            // aapt resource value: 0x7f050051
            public const int linearLayoutContain2 = 2131034193;
            
            // aapt resource value: 0x7f05004d
            public const int linearLayoutContainNoData = 2131034189;
            
            // aapt resource value: 0x7f050077
            public const int linearLayoutContent = 2131034231;
            
            // aapt resource value: 0x7f050074
            public const int linearLayoutContentBottom = 2131034228;
            
            // aapt resource value: 0x7f0500ac
            public const int linearLayoutCourse = 2131034284;
            
            // aapt resource value: 0x7f05008c
            public const int linearLayoutData = 2131034252;
            
            // aapt resource value: 0x7f0500e3
            public const int linearLayoutDate = 2131034339;
            
            // aapt resource value: 0x7f050068
            public const int linearLayoutEmail = 2131034216;
            
            // aapt resource value: 0x7f0500d6
            public const int linearLayoutFunc = 2131034326;
            
            // aapt resource value: 0x7f0500d7
            public const int linearLayoutHistrtyFunc = 2131034327;
            
            // aapt resource value: 0x7f050081
            public const int linearLayoutImage = 2131034241;
            
            // aapt resource value: 0x7f050072
            public const int linearLayoutLine = 2131034226;
            
            // aapt resource value: 0x7f0500a7
            public const int linearLayoutLogin = 2131034279;
            
            // aapt resource value: 0x7f050112
            public const int linearLayoutMain = 2131034386;
            
            // aapt resource value: 0x7f050078
            public const int linearLayoutMemo = 2131034232;
            
            // aapt resource value: 0x7f0500b3
            public const int linearLayoutMenuRmaDistiChecking = 2131034291;
            
            // aapt resource value: 0x7f0500b2
            public const int linearLayoutNews = 2131034290;
            
            // aapt resource value: 0x7f0500ab
            public const int linearLayoutOnlineR1 = 2131034283;
            
            // aapt resource value: 0x7f0500b1
            public const int linearLayoutOnlineR2 = 2131034289;
            
            // aapt resource value: 0x7f0500f6
            public const int linearLayoutPicture = 2131034358;
            
            // aapt resource value: 0x7f050079
            public const int linearLayoutPoint = 2131034233;
            
            // aapt resource value: 0x7f050099
            public const int linearLayoutProduct = 2131034265;
            
            // aapt resource value: 0x7f0500e5
            public const int linearLayoutProgress = 2131034341;
            
            // aapt resource value: 0x7f05005c
            public const int linearLayoutResult = 2131034204;
            
            // aapt resource value: 0x7f05005e
            public const int linearLayoutResultText = 2131034206;
            
            // aapt resource value: 0x7f0500f0
            public const int linearLayoutSN = 2131034352;
            
            // aapt resource value: 0x7f050100
            public const int linearLayoutScanner = 2131034368;
            
            // aapt resource value: 0x7f05009b
            public const int linearLayoutSerialNo = 2131034267;
            
            // aapt resource value: 0x7f0500e6
            public const int linearLayoutStatus = 2131034342;
            
            // aapt resource value: 0x7f0500e7
            public const int linearLayoutStatusInfo = 2131034343;
            
            // aapt resource value: 0x7f0500ae
            public const int linearLayoutSupport = 2131034286;
            
            // aapt resource value: 0x7f050116
            public const int linearLayoutSupportContent = 2131034390;
            
            // aapt resource value: 0x7f050114
            public const int linearLayoutSupportSubject = 2131034388;
            
            // aapt resource value: 0x7f050057
            public const int linearLayoutTarget = 2131034199;
            
            // aapt resource value: 0x7f050052
            public const int linearLayoutTargetHitRate = 2131034194;
            
            // aapt resource value: 0x7f050054
            public const int linearLayoutTargetHitRateText = 2131034196;
            
            // aapt resource value: 0x7f050059
            public const int linearLayoutTargetText = 2131034201;
            
            // aapt resource value: 0x7f050065
            public const int linearLayoutTel = 2131034213;
            
            // aapt resource value: 0x7f0500b5
            public const int linearLayoutTemp1 = 2131034293;
            
            // aapt resource value: 0x7f0500b6
            public const int linearLayoutTemp2 = 2131034294;
            
            // aapt resource value: 0x7f0500b4
            public const int linearLayoutTemp3 = 2131034292;
            
            // aapt resource value: 0x7f050083
            public const int linearLayoutText = 2131034243;
            
            // aapt resource value: 0x7f0500db
            public const int linearLayoutUpload = 2131034331;
            
            // aapt resource value: 0x7f050014
            public const int listMode = 2131034132;
            
            // aapt resource value: 0x7f05007e
            public const int listViewAttachment = 2131034238;
            
            // aapt resource value: 0x7f05006b
            public const int listViewCourseList = 2131034219;
            
            // aapt resource value: 0x7f0500da
            public const int listViewMain = 2131034330;
            
            // aapt resource value: 0x7f050175
            public const int listViewNews = 2131034485;
            
            // aapt resource value: 0x7f0500bb
            public const int listViewNewsList = 2131034299;
            
            // aapt resource value: 0x7f0500c8
            public const int listViewProductContentSpec = 2131034312;
            
            // aapt resource value: 0x7f0500c5
            public const int listViewProductPicList = 2131034309;
            
            // aapt resource value: 0x7f050176
            public const int list_view = 2131034486;
            
            // aapt resource value: 0x7f05011d
            public const int login = 2131034397;
            
            // aapt resource value: 0x7f050177
            public const int loginMenu = 2131034487;
            
            // aapt resource value: 0x7f050178
            public const int login_country = 2131034488;
            
            // aapt resource value: 0x7f050179
            public const int mainMenu_contactUs = 2131034489;
            
            // aapt resource value: 0x7f05017a
            public const int mainMenu_product = 2131034490;
            
            // aapt resource value: 0x7f05017b
            public const int mainMenu_serialNoChecker = 2131034491;
            
            // aapt resource value: 0x7f05017c
            public const int menu_home = 2131034492;
            
            // aapt resource value: 0x7f05017d
            public const int menu_info = 2131034493;
            
            // aapt resource value: 0x7f05011b
            public const int menu_item_action_about_overflow = 2131034395;
            
            // aapt resource value: 0x7f05011c
            public const int menu_item_action_provider_overflow = 2131034396;
            
            // aapt resource value: 0x7f05017e
            public const int menu_refresh = 2131034494;
            
            // aapt resource value: 0x7f05017f
            public const int news_webview = 2131034495;
            
            // aapt resource value: 0x7f050180
            public const int newslinearLayout = 2131034496;
            
            // aapt resource value: 0x7f050000
            public const int none = 2131034112;
            
            // aapt resource value: 0x7f050013
            public const int normal = 2131034131;
            
            // aapt resource value: 0x7f050181
            public const int password = 2131034497;
            
            // aapt resource value: 0x7f050182
            public const int phone_label = 2131034498;
            
            // aapt resource value: 0x7f050183
            public const int productLineIcon = 2131034499;
            
            // aapt resource value: 0x7f050184
            public const int productlinearLayout = 2131034500;
            
            // aapt resource value: 0x7f050185
            public const int progressBar1 = 2131034501;
            
            // aapt resource value: 0x7f050186
            public const int progressBarLoading = 2131034502;
            
            // aapt resource value: 0x7f050187
            public const int progressBarProductList = 2131034503;
            
            // aapt resource value: 0x7f0500ed
            public const int progressBarUpload = 2131034349;
            
            // aapt resource value: 0x7f050188
            public const int progressContainer = 2131034504;
            
            // aapt resource value: 0x7f050189
            public const int progress_bar_loading = 2131034505;
            
            // aapt resource value: 0x7f050095
            public const int progress_container = 2131034261;
            
            // aapt resource value: 0x7f050096
            public const int progress_text = 2131034262;
            
            // aapt resource value: 0x7f05004c
            public const int relativeLayout = 2131034188;
            
            // aapt resource value: 0x7f0500a9
            public const int relativeLayout1 = 2131034281;
            
            // aapt resource value: 0x7f050102
            public const int relativeLayoutButton = 2131034370;
            
            // aapt resource value: 0x7f05009f
            public const int relativeLayoutData = 2131034271;
            
            // aapt resource value: 0x7f0500de
            public const int relativeLayoutImage = 2131034334;
            
            // aapt resource value: 0x7f0500d3
            public const int relativeLayoutLogin = 2131034323;
            
            // aapt resource value: 0x7f0500b9
            public const int relativeLayoutMsg = 2131034297;
            
            // aapt resource value: 0x7f0500cc
            public const int relativeLayoutNoData = 2131034316;
            
            // aapt resource value: 0x7f050092
            public const int relativeLayoutNotice = 2131034258;
            
            // aapt resource value: 0x7f0500fb
            public const int relativeLayoutSaveButton = 2131034363;
            
            // aapt resource value: 0x7f05006f
            public const int relativeLayoutVideo = 2131034223;
            
            // aapt resource value: 0x7f05018a
            public const int relyout_serialno = 2131034506;
            
            // aapt resource value: 0x7f050010
            public const int right = 2131034128;
            
            // aapt resource value: 0x7f05018b
            public const int sLocation = 2131034507;
            
            // aapt resource value: 0x7f050119
            public const int sampleTextView = 2131034393;
            
            // aapt resource value: 0x7f05018c
            public const int serialnolinearLayout = 2131034508;
            
            // aapt resource value: 0x7f05001a
            public const int showCustom = 2131034138;
            
            // aapt resource value: 0x7f050017
            public const int showHome = 2131034135;
            
            // aapt resource value: 0x7f050019
            public const int showTitle = 2131034137;
            
            // aapt resource value: 0x7f05018d
            public const int spType = 2131034509;
            
            // aapt resource value: 0x7f0500a1
            public const int spinnerCountry = 2131034273;
            
            // aapt resource value: 0x7f050195
            public const int spinnerCourseType = 2131034517;
            
            // aapt resource value: 0x7f05010a
            public const int spinnerSupportType = 2131034378;
            
            // aapt resource value: 0x7f050011
            public const int start = 2131034129;
            
            // aapt resource value: 0x7f050015
            public const int tabMode = 2131034133;
            
            // aapt resource value: 0x7f05018e
            public const int textResult = 2131034510;
            
            // aapt resource value: 0x7f05008b
            public const int textView1 = 2131034251;
            
            // aapt resource value: 0x7f050105
            public const int textView3 = 2131034373;
            
            // aapt resource value: 0x7f050062
            public const int textViewAGPGroup = 2131034210;
            
            // aapt resource value: 0x7f050025
            public const int textViewAboutCurrentVersion = 2131034149;
            
            // aapt resource value: 0x7f050026
            public const int textViewAboutCurrentVersionM = 2131034150;
            
            // aapt resource value: 0x7f050027
            public const int textViewAboutCurrentVersionValue = 2131034151;
            
            // aapt resource value: 0x7f050029
            public const int textViewAboutPrivacyPolicy = 2131034153;
            
            // aapt resource value: 0x7f050028
            public const int textViewAboutSoftwareTermsOfUse = 2131034152;
            
            // aapt resource value: 0x7f05006e
            public const int textViewAttached = 2131034222;
            
            // aapt resource value: 0x7f0500ff
            public const int textViewButtonText = 2131034367;
            
            // aapt resource value: 0x7f0500f4
            public const int textViewCheckNo = 2131034356;
            
            // aapt resource value: 0x7f05007a
            public const int textViewCourseLevelText = 2131034234;
            
            // aapt resource value: 0x7f05007c
            public const int textViewCoursePointText = 2131034236;
            
            // aapt resource value: 0x7f050073
            public const int textViewCourseTitle = 2131034227;
            
            // aapt resource value: 0x7f050076
            public const int textViewCourseUpdateDate = 2131034230;
            
            // aapt resource value: 0x7f050063
            public const int textViewDesc = 2131034211;
            
            // aapt resource value: 0x7f05006a
            public const int textViewEmail = 2131034218;
            
            // aapt resource value: 0x7f0500a6
            public const int textViewForgetPassword = 2131034278;
            
            // aapt resource value: 0x7f05007b
            public const int textViewLevelValue = 2131034235;
            
            // aapt resource value: 0x7f050090
            public const int textViewLoginId = 2131034256;
            
            // aapt resource value: 0x7f05018f
            public const int textViewMessage = 2131034511;
            
            // aapt resource value: 0x7f05008a
            public const int textViewName = 2131034250;
            
            // aapt resource value: 0x7f0500bd
            public const int textViewNewsDate = 2131034301;
            
            // aapt resource value: 0x7f0500bc
            public const int textViewNewsTitle = 2131034300;
            
            // aapt resource value: 0x7f05004e
            public const int textViewNoData = 2131034190;
            
            // aapt resource value: 0x7f050093
            public const int textViewNotice = 2131034259;
            
            // aapt resource value: 0x7f050050
            public const int textViewPeriod = 2131034192;
            
            // aapt resource value: 0x7f050064
            public const int textViewPerson = 2131034212;
            
            // aapt resource value: 0x7f050067
            public const int textViewPhone = 2131034215;
            
            // aapt resource value: 0x7f0500f7
            public const int textViewPicture = 2131034359;
            
            // aapt resource value: 0x7f05007d
            public const int textViewPointValue = 2131034237;
            
            // aapt resource value: 0x7f0500d0
            public const int textViewProduct = 2131034320;
            
            // aapt resource value: 0x7f0500d2
            public const int textViewProductListItem = 2131034322;
            
            // aapt resource value: 0x7f05005f
            public const int textViewResultKey = 2131034207;
            
            // aapt resource value: 0x7f050060
            public const int textViewResultValue = 2131034208;
            
            // aapt resource value: 0x7f05008d
            public const int textViewSatr = 2131034253;
            
            // aapt resource value: 0x7f0500f1
            public const int textViewSerialNo = 2131034353;
            
            // aapt resource value: 0x7f0500ef
            public const int textViewSerialNoInputNotice = 2131034351;
            
            // aapt resource value: 0x7f0500ca
            public const int textViewSpecText = 2131034314;
            
            // aapt resource value: 0x7f0500cb
            public const int textViewSpecValue = 2131034315;
            
            // aapt resource value: 0x7f0500b0
            public const int textViewSupport = 2131034288;
            
            // aapt resource value: 0x7f050111
            public const int textViewSupportContactInfo = 2131034385;
            
            // aapt resource value: 0x7f050110
            public const int textViewSupportContactTitle = 2131034384;
            
            // aapt resource value: 0x7f05010d
            public const int textViewSupportContent = 2131034381;
            
            // aapt resource value: 0x7f050117
            public const int textViewSupportContentText = 2131034391;
            
            // aapt resource value: 0x7f050107
            public const int textViewSupportNotice = 2131034375;
            
            // aapt resource value: 0x7f050113
            public const int textViewSupportSendMsg = 2131034387;
            
            // aapt resource value: 0x7f05010b
            public const int textViewSupportSubject = 2131034379;
            
            // aapt resource value: 0x7f050115
            public const int textViewSupportSubjectText = 2131034389;
            
            // aapt resource value: 0x7f050108
            public const int textViewSupportType = 2131034376;
            
            // aapt resource value: 0x7f050055
            public const int textViewTargetHitRateKey = 2131034197;
            
            // aapt resource value: 0x7f050056
            public const int textViewTargetHitRateValue = 2131034198;
            
            // aapt resource value: 0x7f05005a
            public const int textViewTargetKey = 2131034202;
            
            // aapt resource value: 0x7f05005b
            public const int textViewTargetValue = 2131034203;
            
            // aapt resource value: 0x7f050190
            public const int tip = 2131034512;
            
            // aapt resource value: 0x7f0500e2
            public const int title = 2131034338;
            
            // aapt resource value: 0x7f050103
            public const int toggleButtonFlash = 2131034371;
            
            // aapt resource value: 0x7f050004
            public const int top = 2131034116;
            
            // aapt resource value: 0x7f050001
            public const int triangle = 2131034113;
            
            // aapt resource value: 0x7f050191
            public const int tvContactEmail = 2131034513;
            
            // aapt resource value: 0x7f050192
            public const int tvContactName = 2131034514;
            
            // aapt resource value: 0x7f050193
            public const int tvContactPhone = 2131034515;
            
            // aapt resource value: 0x7f050002
            public const int underline = 2131034114;
            
            // aapt resource value: 0x7f0500e9
            public const int uploadStatus = 2131034345;
            
            // aapt resource value: 0x7f0500e8
            public const int uploadStatusImage = 2131034344;
            
            // aapt resource value: 0x7f0500eb
            public const int uploadStatusValue = 2131034347;
            
            // aapt resource value: 0x7f0500ec
            public const int uploadStatusValuePercentSign = 2131034348;
            
            // aapt resource value: 0x7f050016
            public const int useLogo = 2131034134;
            
            // aapt resource value: 0x7f0500ce
            public const int viewPager = 2131034318;
            
            // aapt resource value: 0x7f0500cd
            public const int viewPagerIndicator = 2131034317;
            
            // aapt resource value: 0x7f050194
            public const int viewpager = 2131034516;
            
            // aapt resource value: 0x7f0500c4
            public const int webViewProductContentIntro = 2131034308;
            
            // aapt resource value: 0x7f050012
            public const int wrap_content = 2131034130;
            
            static Id()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id()
            {
            }
        }
        
        public class Integer
        {
            
            // aapt resource value: 0x7f080007
            public const int abs__max_action_buttons = 2131230727;
            
            // aapt resource value: 0x7f080006
            public const int circular_indeterminent_interval = 2131230726;
            
            // aapt resource value: 0x7f080000
            public const int default_circle_indicator_orientation = 2131230720;
            
            // aapt resource value: 0x7f080001
            public const int default_title_indicator_footer_indicator_style = 2131230721;
            
            // aapt resource value: 0x7f080002
            public const int default_title_indicator_line_position = 2131230722;
            
            // aapt resource value: 0x7f080003
            public const int default_underline_indicator_fade_delay = 2131230723;
            
            // aapt resource value: 0x7f080004
            public const int default_underline_indicator_fade_length = 2131230724;
            
            // aapt resource value: 0x7f080005
            public const int progressbutton_indeterminent_interval = 2131230725;
            
            static Integer()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer()
            {
            }
        }
        
        public class Layout
        {
            
            // aapt resource value: 0x7f030000
            public const int About = 2130903040;
            
            // aapt resource value: 0x7f030044
            public const int CourseListForSingleCell = 2130903108;
            
            // aapt resource value: 0x7f030045
            public const int CourseListItem = 2130903109;
            
            // aapt resource value: 0x7f030046
            public const int CoursePage = 2130903110;
            
            // aapt resource value: 0x7f030047
            public const int LoginFragment = 2130903111;
            
            // aapt resource value: 0x7f030048
            public const int LogonLayout = 2130903112;
            
            // aapt resource value: 0x7f030049
            public const int NewsForSingleCell = 2130903113;
            
            // aapt resource value: 0x7f03004a
            public const int NewsLayout = 2130903114;
            
            // aapt resource value: 0x7f03004b
            public const int NewsPage = 2130903115;
            
            // aapt resource value: 0x7f03004c
            public const int ScannerOverlay = 2130903116;
            
            // aapt resource value: 0x7f03004d
            public const int SerialNoHistoryTabFragment = 2130903117;
            
            // aapt resource value: 0x7f03004e
            public const int SerialNoInputTabFragment = 2130903118;
            
            // aapt resource value: 0x7f03004f
            public const int SerialNoLayout = 2130903119;
            
            // aapt resource value: 0x7f030001
            public const int abs__action_bar_home = 2130903041;
            
            // aapt resource value: 0x7f030002
            public const int abs__action_bar_tab = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int abs__action_bar_tab_bar_view = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int abs__action_bar_title_item = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int abs__action_menu_item_layout = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int abs__action_menu_layout = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int abs__action_mode_bar = 2130903047;
            
            // aapt resource value: 0x7f030008
            public const int abs__action_mode_close_item = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int abs__activity_chooser_view = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int abs__activity_chooser_view_list_item = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int abs__list_menu_item_checkbox = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int abs__list_menu_item_icon = 2130903052;
            
            // aapt resource value: 0x7f03000d
            public const int abs__list_menu_item_radio = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int abs__popup_menu_item_layout = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int abs__screen_action_bar = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int abs__screen_action_bar_overlay = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int abs__screen_simple = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int abs__screen_simple_overlay_action_mode = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int abs__search_dropdown_item_icons_2line = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int abs__search_view = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int abs__simple_dropdown_hint = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int AGP = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int AGPChild = 2130903063;
            
            // aapt resource value: 0x7f030018
            public const int AGPGroup = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int ContactUs = 2130903065;
            
            // aapt resource value: 0x7f03001a
            public const int Course = 2130903066;
            
            // aapt resource value: 0x7f03001b
            public const int CourseAttachmentItem = 2130903067;
            
            // aapt resource value: 0x7f03001c
            public const int CourseContent = 2130903068;
            
            // aapt resource value: 0x7f03001d
            public const int CourseItem = 2130903069;
            
            // aapt resource value: 0x7f03001e
            public const int DrawerItem = 2130903070;
            
            // aapt resource value: 0x7f03001f
            public const int ForgetPassword = 2130903071;
            
            // aapt resource value: 0x7f030050
            public const int contactlayoutview = 2130903120;
            
            // aapt resource value: 0x7f030051
            public const int courselistpage = 2130903121;
            
            // aapt resource value: 0x7f030059
            public const int fragment_host = 2130903129;
            
            // aapt resource value: 0x7f030020
            public const int fragment_progress = 2130903072;
            
            // aapt resource value: 0x7f030021
            public const int Login = 2130903073;
            
            // aapt resource value: 0x7f030022
            public const int LoginOverlay = 2130903074;
            
            // aapt resource value: 0x7f030023
            public const int Logon = 2130903075;
            
            // aapt resource value: 0x7f030024
            public const int LogonCN = 2130903076;
            
            // aapt resource value: 0x7f030025
            public const int LogonTW = 2130903077;
            
            // aapt resource value: 0x7f030026
            public const int Main = 2130903078;
            
            // aapt resource value: 0x7f030027
            public const int News = 2130903079;
            
            // aapt resource value: 0x7f030028
            public const int NewsContent = 2130903080;
            
            // aapt resource value: 0x7f030029
            public const int NewsItem = 2130903081;
            
            // aapt resource value: 0x7f03002a
            public const int Product = 2130903082;
            
            // aapt resource value: 0x7f03002b
            public const int ProductContent = 2130903083;
            
            // aapt resource value: 0x7f03002c
            public const int ProductContentIntro = 2130903084;
            
            // aapt resource value: 0x7f03002d
            public const int ProductContentPic = 2130903085;
            
            // aapt resource value: 0x7f03002e
            public const int ProductContentPicItem = 2130903086;
            
            // aapt resource value: 0x7f03002f
            public const int ProductContentSpec = 2130903087;
            
            // aapt resource value: 0x7f030030
            public const int ProductContentSpecItem = 2130903088;
            
            // aapt resource value: 0x7f030031
            public const int ProductFragment = 2130903089;
            
            // aapt resource value: 0x7f030032
            public const int ProductHotFragment = 2130903090;
            
            // aapt resource value: 0x7f030033
            public const int ProductItem = 2130903091;
            
            // aapt resource value: 0x7f030034
            public const int ProductList = 2130903092;
            
            // aapt resource value: 0x7f030035
            public const int ProductListItem = 2130903093;
            
            // aapt resource value: 0x7f030036
            public const int SerialNo = 2130903094;
            
            // aapt resource value: 0x7f030037
            public const int SerialNoFragment = 2130903095;
            
            // aapt resource value: 0x7f030038
            public const int SerialNoHistory = 2130903096;
            
            // aapt resource value: 0x7f030039
            public const int SerialNoHistoryItem = 2130903097;
            
            // aapt resource value: 0x7f03003a
            public const int SerialNoHistoryItemOrg = 2130903098;
            
            // aapt resource value: 0x7f03003b
            public const int SerialNoInput = 2130903099;
            
            // aapt resource value: 0x7f03003c
            public const int SerialNoScanner = 2130903100;
            
            // aapt resource value: 0x7f030052
            public const int help_menu_china = 2130903122;
            
            // aapt resource value: 0x7f030053
            public const int help_menu_tw = 2130903123;
            
            // aapt resource value: 0x7f030054
            public const int main = 2130903124;
            
            // aapt resource value: 0x7f030055
            public const int news_fragment = 2130903125;
            
            // aapt resource value: 0x7f030056
            public const int products = 2130903126;
            
            // aapt resource value: 0x7f030057
            public const int serviceSupportLayout = 2130903127;
            
            // aapt resource value: 0x7f03003d
            public const int sherlock_spinner_dropdown_item = 2130903101;
            
            // aapt resource value: 0x7f03003e
            public const int sherlock_spinner_item = 2130903102;
            
            // aapt resource value: 0x7f03003f
            public const int Support = 2130903103;
            
            // aapt resource value: 0x7f030040
            public const int SupportSend = 2130903104;
            
            // aapt resource value: 0x7f030041
            public const int Tab = 2130903105;
            
            // aapt resource value: 0x7f030058
            public const int support_send = 2130903128;
            
            // aapt resource value: 0x7f030042
            public const int zxingscanneractivitylayout = 2130903106;
            
            // aapt resource value: 0x7f030043
            public const int zxingscannerfragmentlayout = 2130903107;
            
            static Layout()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout()
            {
            }
        }
        
        public class Menu
        {
            
            // aapt resource value: 0x7f0c0000
            public const int ActionBarMenu = 2131492864;
            
            // aapt resource value: 0x7f0c0001
            public const int ActionBarMenuLogin = 2131492865;
            
            // aapt resource value: 0x7f0c0002
            public const int ActionBarMenuOffline = 2131492866;
            
            // aapt resource value: 0x7f0c0003
            public const int creation_nosearch_save = 2131492867;
            
            // aapt resource value: 0x7f0c0004
            public const int creation_search_save = 2131492868;
            
            // aapt resource value: 0x7f0c0005
            public const int login = 2131492869;
            
            // aapt resource value: 0x7f0c0006
            public const int menu = 2131492870;
            
            // aapt resource value: 0x7f0c0007
            public const int menuNotLogin = 2131492871;
            
            // aapt resource value: 0x7f0c0008
            public const int refresh = 2131492872;
            
            // aapt resource value: 0x7f0c0009
            public const int serilno = 2131492873;
            
            // aapt resource value: 0x7f0c000a
            public const int serilnonologin = 2131492874;
            
            // aapt resource value: 0x7f0c000b
            public const int top_menu = 2131492875;
            
            // aapt resource value: 0x7f0c000c
            public const int top_menu_nm = 2131492876;
            
            static Menu()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu()
            {
            }
        }
        
        public class String
        {
            
            // aapt resource value: 0x7f04005a
            public const int AGPDataEmpty = 2130968666;
            
            // aapt resource value: 0x7f040056
            public const int AGPPeriod = 2130968662;
            
            // aapt resource value: 0x7f040059
            public const int AGPResult = 2130968665;
            
            // aapt resource value: 0x7f040058
            public const int AGPTarget = 2130968664;
            
            // aapt resource value: 0x7f040057
            public const int AGPTargetHitRate = 2130968663;
            
            // aapt resource value: 0x7f04005f
            public const int AboutAA = 2130968671;
            
            // aapt resource value: 0x7f040060
            public const int AboutCurrentVersion = 2130968672;
            
            // aapt resource value: 0x7f040062
            public const int AboutPrivacyPolicy = 2130968674;
            
            // aapt resource value: 0x7f040064
            public const int AboutPrivacyPolicyUrl = 2130968676;
            
            // aapt resource value: 0x7f040061
            public const int AboutSoftwareTermsOfUse = 2130968673;
            
            // aapt resource value: 0x7f040063
            public const int AboutSoftwareTermsOfUseUrl = 2130968675;
            
            // aapt resource value: 0x7f040001
            public const int ApplicationName = 2130968577;
            
            // aapt resource value: 0x7f040043
            public const int ContactUsDesc = 2130968643;
            
            // aapt resource value: 0x7f040046
            public const int ContactUsEmail = 2130968646;
            
            // aapt resource value: 0x7f040044
            public const int ContactUsPerson = 2130968644;
            
            // aapt resource value: 0x7f040045
            public const int ContactUsTelephone = 2130968645;
            
            // aapt resource value: 0x7f040049
            public const int CourseContentDesc = 2130968649;
            
            // aapt resource value: 0x7f04004a
            public const int CourseContentLevel = 2130968650;
            
            // aapt resource value: 0x7f04004c
            public const int CourseContentMaterial = 2130968652;
            
            // aapt resource value: 0x7f04004b
            public const int CourseContentPoint = 2130968651;
            
            // aapt resource value: 0x7f040047
            public const int CourseContentSubject = 2130968647;
            
            // aapt resource value: 0x7f040048
            public const int CourseContentUpdate = 2130968648;
            
            // aapt resource value: 0x7f04004d
            public const int CourseStartTesting = 2130968653;
            
            // aapt resource value: 0x7f040041
            public const int FlashOff = 2130968641;
            
            // aapt resource value: 0x7f040040
            public const int FlashOn = 2130968640;
            
            // aapt resource value: 0x7f040021
            public const int ForgetPassword = 2130968609;
            
            // aapt resource value: 0x7f040023
            public const int ForgetPasswordEmail = 2130968611;
            
            // aapt resource value: 0x7f040025
            public const int ForgetPasswordEmailHint = 2130968613;
            
            // aapt resource value: 0x7f040024
            public const int ForgetPasswordLoginId = 2130968612;
            
            // aapt resource value: 0x7f040022
            public const int ForgetPasswordNotice = 2130968610;
            
            // aapt resource value: 0x7f040000
            public const int Hello = 2130968576;
            
            // aapt resource value: 0x7f040026
            public const int LoginErrorCode1 = 2130968614;
            
            // aapt resource value: 0x7f040027
            public const int LoginErrorCode2 = 2130968615;
            
            // aapt resource value: 0x7f040028
            public const int LoginErrorCode3 = 2130968616;
            
            // aapt resource value: 0x7f040029
            public const int LoginErrorCode4 = 2130968617;
            
            // aapt resource value: 0x7f04001d
            public const int MenuAGP = 2130968605;
            
            // aapt resource value: 0x7f04001b
            public const int MenuContactUs = 2130968603;
            
            // aapt resource value: 0x7f04001c
            public const int MenuCourse = 2130968604;
            
            // aapt resource value: 0x7f04001f
            public const int MenuNews = 2130968607;
            
            // aapt resource value: 0x7f040019
            public const int MenuProduct = 2130968601;
            
            // aapt resource value: 0x7f040020
            public const int MenuRmaDistiChecking = 2130968608;
            
            // aapt resource value: 0x7f04001a
            public const int MenuSerialNo = 2130968602;
            
            // aapt resource value: 0x7f04001e
            public const int MenuSupport = 2130968606;
            
            // aapt resource value: 0x7f04006a
            public const int MsgFailTime3 = 2130968682;
            
            // aapt resource value: 0x7f04006b
            public const int MsgResetPassword = 2130968683;
            
            // aapt resource value: 0x7f04006c
            public const int MsgWorningCheck = 2130968684;
            
            // aapt resource value: 0x7f04006d
            public const int MsgWrongInput = 2130968685;
            
            // aapt resource value: 0x7f04005e
            public const int NewsDataEmpty = 2130968670;
            
            // aapt resource value: 0x7f04002b
            public const int ProductCategory = 2130968619;
            
            // aapt resource value: 0x7f04002d
            public const int ProductContentIntro = 2130968621;
            
            // aapt resource value: 0x7f04002e
            public const int ProductContentPic = 2130968622;
            
            // aapt resource value: 0x7f04002f
            public const int ProductContentSpec = 2130968623;
            
            // aapt resource value: 0x7f04002a
            public const int ProductDataEmpty = 2130968618;
            
            // aapt resource value: 0x7f04002c
            public const int ProductHot = 2130968620;
            
            // aapt resource value: 0x7f04006e
            public const int SerialNo = 2130968686;
            
            // aapt resource value: 0x7f040034
            public const int SerialNoErrorCode10 = 2130968628;
            
            // aapt resource value: 0x7f040035
            public const int SerialNoErrorCode11 = 2130968629;
            
            // aapt resource value: 0x7f040067
            public const int SerialNoErrorCode12 = 2130968679;
            
            // aapt resource value: 0x7f040068
            public const int SerialNoErrorCode13 = 2130968680;
            
            // aapt resource value: 0x7f040030
            public const int SerialNoErrorCode2 = 2130968624;
            
            // aapt resource value: 0x7f040031
            public const int SerialNoErrorCode4 = 2130968625;
            
            // aapt resource value: 0x7f040032
            public const int SerialNoErrorCode5 = 2130968626;
            
            // aapt resource value: 0x7f040033
            public const int SerialNoErrorCode6 = 2130968627;
            
            // aapt resource value: 0x7f04003a
            public const int SerialNoInputCN = 2130968634;
            
            // aapt resource value: 0x7f04003b
            public const int SerialNoInputCNHint = 2130968635;
            
            // aapt resource value: 0x7f040036
            public const int SerialNoInputNotice = 2130968630;
            
            // aapt resource value: 0x7f04003c
            public const int SerialNoInputPicture = 2130968636;
            
            // aapt resource value: 0x7f040037
            public const int SerialNoInputRef = 2130968631;
            
            // aapt resource value: 0x7f040038
            public const int SerialNoInputSN = 2130968632;
            
            // aapt resource value: 0x7f040039
            public const int SerialNoInputSNHint = 2130968633;
            
            // aapt resource value: 0x7f04003d
            public const int SerialNoSaved = 2130968637;
            
            // aapt resource value: 0x7f04003e
            public const int SerialNoScannerNotice1 = 2130968638;
            
            // aapt resource value: 0x7f04003f
            public const int SerialNoScannerNotice2 = 2130968639;
            
            // aapt resource value: 0x7f040069
            public const int SerialNoUploadStatus = 2130968681;
            
            // aapt resource value: 0x7f04006f
            public const int SnAdded = 2130968687;
            
            // aapt resource value: 0x7f040053
            public const int SupportContactInfo = 2130968659;
            
            // aapt resource value: 0x7f040052
            public const int SupportContactTitle = 2130968658;
            
            // aapt resource value: 0x7f040051
            public const int SupportContent = 2130968657;
            
            // aapt resource value: 0x7f04004e
            public const int SupportNotice = 2130968654;
            
            // aapt resource value: 0x7f040054
            public const int SupportSendMsg = 2130968660;
            
            // aapt resource value: 0x7f040050
            public const int SupportSubject = 2130968656;
            
            // aapt resource value: 0x7f04004f
            public const int SupportType = 2130968655;
            
            // aapt resource value: 0x7f040070
            public const int TabCourse = 2130968688;
            
            // aapt resource value: 0x7f040042
            public const int TakePicture = 2130968642;
            
            // aapt resource value: 0x7f040071
            public const int UploadErrormsg_10 = 2130968689;
            
            // aapt resource value: 0x7f040072
            public const int UploadErrormsg_11 = 2130968690;
            
            // aapt resource value: 0x7f040073
            public const int UploadErrormsg_12 = 2130968691;
            
            // aapt resource value: 0x7f040074
            public const int UploadErrormsg_13 = 2130968692;
            
            // aapt resource value: 0x7f040075
            public const int UploadErrormsg_2 = 2130968693;
            
            // aapt resource value: 0x7f040076
            public const int UploadErrormsg_4 = 2130968694;
            
            // aapt resource value: 0x7f040077
            public const int UploadErrormsg_5 = 2130968695;
            
            // aapt resource value: 0x7f040078
            public const int UploadErrormsg_6 = 2130968696;
            
            // aapt resource value: 0x7f040014
            public const int about = 2130968596;
            
            // aapt resource value: 0x7f040002
            public const int abs__action_bar_home_description = 2130968578;
            
            // aapt resource value: 0x7f040003
            public const int abs__action_bar_up_description = 2130968579;
            
            // aapt resource value: 0x7f040004
            public const int abs__action_menu_overflow_description = 2130968580;
            
            // aapt resource value: 0x7f040005
            public const int abs__action_mode_done = 2130968581;
            
            // aapt resource value: 0x7f040006
            public const int abs__activity_chooser_view_see_all = 2130968582;
            
            // aapt resource value: 0x7f040007
            public const int abs__activitychooserview_choose_application = 2130968583;
            
            // aapt resource value: 0x7f04000c
            public const int abs__searchview_description_clear = 2130968588;
            
            // aapt resource value: 0x7f04000b
            public const int abs__searchview_description_query = 2130968587;
            
            // aapt resource value: 0x7f04000a
            public const int abs__searchview_description_search = 2130968586;
            
            // aapt resource value: 0x7f04000d
            public const int abs__searchview_description_submit = 2130968589;
            
            // aapt resource value: 0x7f04000e
            public const int abs__searchview_description_voice = 2130968590;
            
            // aapt resource value: 0x7f040008
            public const int abs__shareactionprovider_share_with = 2130968584;
            
            // aapt resource value: 0x7f040009
            public const int abs__shareactionprovider_share_with_application = 2130968585;
            
            // aapt resource value: 0x7f040079
            public const int app_name = 2130968697;
            
            // aapt resource value: 0x7f04005c
            public const int drawer_close = 2130968668;
            
            // aapt resource value: 0x7f04005b
            public const int drawer_open = 2130968667;
            
            // aapt resource value: 0x7f040015
            public const int exit = 2130968597;
            
            // aapt resource value: 0x7f040065
            public const int loginIdHint = 2130968677;
            
            // aapt resource value: 0x7f040066
            public const int loginPasswordHint = 2130968678;
            
            // aapt resource value: 0x7f040016
            public const int logout = 2130968598;
            
            // aapt resource value: 0x7f04005d
            public const int menu_refresh = 2130968669;
            
            // aapt resource value: 0x7f04007a
            public const int no_data = 2130968698;
            
            // aapt resource value: 0x7f04007b
            public const int no_hit_rate_user_guide = 2130968699;
            
            // aapt resource value: 0x7f04007c
            public const int no_new_product = 2130968700;
            
            // aapt resource value: 0x7f040018
            public const int offlineNoData = 2130968600;
            
            // aapt resource value: 0x7f040010
            public const int save = 2130968592;
            
            // aapt resource value: 0x7f040011
            public const int saveSerialNo = 2130968593;
            
            // aapt resource value: 0x7f040017
            public const int sendPassword = 2130968599;
            
            // aapt resource value: 0x7f040055
            public const int share_action_providers = 2130968661;
            
            // aapt resource value: 0x7f04000f
            public const int signIn = 2130968591;
            
            // aapt resource value: 0x7f040012
            public const int submit = 2130968594;
            
            // aapt resource value: 0x7f04007d
            public const int tabs_product = 2130968701;
            
            // aapt resource value: 0x7f04007e
            public const int tx_contact_name_prefix = 2130968702;
            
            // aapt resource value: 0x7f040013
            public const int upload = 2130968595;
            
            static String()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String()
            {
            }
        }
        
        public class Style
        {
            
            // aapt resource value: 0x7f0a0062
            public const int ActionBar_Solid_Cydatec = 2131361890;
            
            // aapt resource value: 0x7f0a0063
            public const int ActionBar_Transparent_Cydatec = 2131361891;
            
            // aapt resource value: 0x7f0a0066
            public const int ActionBarTabStyle_Cydatec = 2131361894;
            
            // aapt resource value: 0x7f0a0067
            public const int ActionBarTabText_Cydatec = 2131361895;
            
            // aapt resource value: 0x7f0a006a
            public const int ActionButton_CloseMode_Cydatec = 2131361898;
            
            // aapt resource value: 0x7f0a0007
            public const int CircularProgressBar = 2131361799;
            
            // aapt resource value: 0x7f0a0008
            public const int CircularProgressBarLight = 2131361800;
            
            // aapt resource value: 0x7f0a0065
            public const int DropDownListView_Cydatec = 2131361893;
            
            // aapt resource value: 0x7f0a0068
            public const int DropDownNav_Cydatec = 2131361896;
            
            // aapt resource value: 0x7f0a006c
            public const int MenuTextStyle_Cydatec = 2131361900;
            
            // aapt resource value: 0x7f0a0064
            public const int PopupMenu_Cydatec = 2131361892;
            
            // aapt resource value: 0x7f0a0069
            public const int ProgressBar_Cydatec = 2131361897;
            
            // aapt resource value: 0x7f0a0005
            public const int ProgressButton = 2131361797;
            
            // aapt resource value: 0x7f0a0006
            public const int ProgressButton_Pin = 2131361798;
            
            // aapt resource value: 0x7f0a004e
            public const int Sherlock___TextAppearance_Small = 2131361870;
            
            // aapt resource value: 0x7f0a0059
            public const int Sherlock___Theme = 2131361881;
            
            // aapt resource value: 0x7f0a005b
            public const int Sherlock___Theme_DarkActionBar = 2131361883;
            
            // aapt resource value: 0x7f0a005a
            public const int Sherlock___Theme_Light = 2131361882;
            
            // aapt resource value: 0x7f0a0009
            public const int Sherlock___Widget_ActionBar = 2131361801;
            
            // aapt resource value: 0x7f0a001e
            public const int Sherlock___Widget_ActionMode = 2131361822;
            
            // aapt resource value: 0x7f0a0026
            public const int Sherlock___Widget_ActivityChooserView = 2131361830;
            
            // aapt resource value: 0x7f0a0031
            public const int Sherlock___Widget_Holo_DropDownItem = 2131361841;
            
            // aapt resource value: 0x7f0a002e
            public const int Sherlock___Widget_Holo_ListView = 2131361838;
            
            // aapt resource value: 0x7f0a002b
            public const int Sherlock___Widget_Holo_Spinner = 2131361835;
            
            // aapt resource value: 0x7f0a003b
            public const int Sherlock___Widget_SearchAutoCompleteTextView = 2131361851;
            
            // aapt resource value: 0x7f0a0052
            public const int TextAppearance_Sherlock = 2131361874;
            
            // aapt resource value: 0x7f0a0056
            public const int TextAppearance_Sherlock_Light_SearchResult = 2131361878;
            
            // aapt resource value: 0x7f0a0058
            public const int TextAppearance_Sherlock_Light_SearchResult_Subtitle = 2131361880;
            
            // aapt resource value: 0x7f0a0057
            public const int TextAppearance_Sherlock_Light_SearchResult_Title = 2131361879;
            
            // aapt resource value: 0x7f0a0050
            public const int TextAppearance_Sherlock_Light_Small = 2131361872;
            
            // aapt resource value: 0x7f0a0049
            public const int TextAppearance_Sherlock_Light_Widget_PopupMenu_Large = 2131361865;
            
            // aapt resource value: 0x7f0a004b
            public const int TextAppearance_Sherlock_Light_Widget_PopupMenu_Small = 2131361867;
            
            // aapt resource value: 0x7f0a0053
            public const int TextAppearance_Sherlock_SearchResult = 2131361875;
            
            // aapt resource value: 0x7f0a0055
            public const int TextAppearance_Sherlock_SearchResult_Subtitle = 2131361877;
            
            // aapt resource value: 0x7f0a0054
            public const int TextAppearance_Sherlock_SearchResult_Title = 2131361876;
            
            // aapt resource value: 0x7f0a004f
            public const int TextAppearance_Sherlock_Small = 2131361871;
            
            // aapt resource value: 0x7f0a003e
            public const int TextAppearance_Sherlock_Widget_ActionBar_Menu = 2131361854;
            
            // aapt resource value: 0x7f0a0041
            public const int TextAppearance_Sherlock_Widget_ActionBar_Subtitle = 2131361857;
            
            // aapt resource value: 0x7f0a0042
            public const int TextAppearance_Sherlock_Widget_ActionBar_Subtitle_Inverse = 2131361858;
            
            // aapt resource value: 0x7f0a003f
            public const int TextAppearance_Sherlock_Widget_ActionBar_Title = 2131361855;
            
            // aapt resource value: 0x7f0a0040
            public const int TextAppearance_Sherlock_Widget_ActionBar_Title_Inverse = 2131361856;
            
            // aapt resource value: 0x7f0a0045
            public const int TextAppearance_Sherlock_Widget_ActionMode_Subtitle = 2131361861;
            
            // aapt resource value: 0x7f0a0046
            public const int TextAppearance_Sherlock_Widget_ActionMode_Subtitle_Inverse = 2131361862;
            
            // aapt resource value: 0x7f0a0043
            public const int TextAppearance_Sherlock_Widget_ActionMode_Title = 2131361859;
            
            // aapt resource value: 0x7f0a0044
            public const int TextAppearance_Sherlock_Widget_ActionMode_Title_Inverse = 2131361860;
            
            // aapt resource value: 0x7f0a0051
            public const int TextAppearance_Sherlock_Widget_DropDownHint = 2131361873;
            
            // aapt resource value: 0x7f0a004d
            public const int TextAppearance_Sherlock_Widget_DropDownItem = 2131361869;
            
            // aapt resource value: 0x7f0a0047
            public const int TextAppearance_Sherlock_Widget_PopupMenu = 2131361863;
            
            // aapt resource value: 0x7f0a0048
            public const int TextAppearance_Sherlock_Widget_PopupMenu_Large = 2131361864;
            
            // aapt resource value: 0x7f0a004a
            public const int TextAppearance_Sherlock_Widget_PopupMenu_Small = 2131361866;
            
            // aapt resource value: 0x7f0a004c
            public const int TextAppearance_Sherlock_Widget_TextView_SpinnerItem = 2131361868;
            
            // aapt resource value: 0x7f0a0003
            public const int TextAppearance_TabPageIndicator = 2131361795;
            
            // aapt resource value: 0x7f0a0061
            public const int Theme_Cydatec = 2131361889;
            
            // aapt resource value: 0x7f0a006b
            public const int Theme_Cydatec_Widget = 2131361899;
            
            // aapt resource value: 0x7f0a0000
            public const int Theme_PageIndicatorDefaults = 2131361792;
            
            // aapt resource value: 0x7f0a005c
            public const int Theme_Sherlock = 2131361884;
            
            // aapt resource value: 0x7f0a005d
            public const int Theme_Sherlock_Light = 2131361885;
            
            // aapt resource value: 0x7f0a005e
            public const int Theme_Sherlock_Light_DarkActionBar = 2131361886;
            
            // aapt resource value: 0x7f0a0060
            public const int Theme_Sherlock_Light_NoActionBar = 2131361888;
            
            // aapt resource value: 0x7f0a005f
            public const int Theme_Sherlock_NoActionBar = 2131361887;
            
            // aapt resource value: 0x7f0a0001
            public const int Widget = 2131361793;
            
            // aapt resource value: 0x7f0a0004
            public const int Widget_IconPageIndicator = 2131361796;
            
            // aapt resource value: 0x7f0a000a
            public const int Widget_Sherlock_ActionBar = 2131361802;
            
            // aapt resource value: 0x7f0a000b
            public const int Widget_Sherlock_ActionBar_Solid = 2131361803;
            
            // aapt resource value: 0x7f0a0012
            public const int Widget_Sherlock_ActionBar_TabBar = 2131361810;
            
            // aapt resource value: 0x7f0a0015
            public const int Widget_Sherlock_ActionBar_TabText = 2131361813;
            
            // aapt resource value: 0x7f0a000f
            public const int Widget_Sherlock_ActionBar_TabView = 2131361807;
            
            // aapt resource value: 0x7f0a0018
            public const int Widget_Sherlock_ActionButton = 2131361816;
            
            // aapt resource value: 0x7f0a001a
            public const int Widget_Sherlock_ActionButton_CloseMode = 2131361818;
            
            // aapt resource value: 0x7f0a001c
            public const int Widget_Sherlock_ActionButton_Overflow = 2131361820;
            
            // aapt resource value: 0x7f0a001f
            public const int Widget_Sherlock_ActionMode = 2131361823;
            
            // aapt resource value: 0x7f0a0027
            public const int Widget_Sherlock_ActivityChooserView = 2131361831;
            
            // aapt resource value: 0x7f0a0029
            public const int Widget_Sherlock_Button_Small = 2131361833;
            
            // aapt resource value: 0x7f0a0032
            public const int Widget_Sherlock_DropDownItem_Spinner = 2131361842;
            
            // aapt resource value: 0x7f0a000c
            public const int Widget_Sherlock_Light_ActionBar = 2131361804;
            
            // aapt resource value: 0x7f0a000d
            public const int Widget_Sherlock_Light_ActionBar_Solid = 2131361805;
            
            // aapt resource value: 0x7f0a000e
            public const int Widget_Sherlock_Light_ActionBar_Solid_Inverse = 2131361806;
            
            // aapt resource value: 0x7f0a0013
            public const int Widget_Sherlock_Light_ActionBar_TabBar = 2131361811;
            
            // aapt resource value: 0x7f0a0014
            public const int Widget_Sherlock_Light_ActionBar_TabBar_Inverse = 2131361812;
            
            // aapt resource value: 0x7f0a0016
            public const int Widget_Sherlock_Light_ActionBar_TabText = 2131361814;
            
            // aapt resource value: 0x7f0a0017
            public const int Widget_Sherlock_Light_ActionBar_TabText_Inverse = 2131361815;
            
            // aapt resource value: 0x7f0a0010
            public const int Widget_Sherlock_Light_ActionBar_TabView = 2131361808;
            
            // aapt resource value: 0x7f0a0011
            public const int Widget_Sherlock_Light_ActionBar_TabView_Inverse = 2131361809;
            
            // aapt resource value: 0x7f0a0019
            public const int Widget_Sherlock_Light_ActionButton = 2131361817;
            
            // aapt resource value: 0x7f0a001b
            public const int Widget_Sherlock_Light_ActionButton_CloseMode = 2131361819;
            
            // aapt resource value: 0x7f0a001d
            public const int Widget_Sherlock_Light_ActionButton_Overflow = 2131361821;
            
            // aapt resource value: 0x7f0a0020
            public const int Widget_Sherlock_Light_ActionMode = 2131361824;
            
            // aapt resource value: 0x7f0a0021
            public const int Widget_Sherlock_Light_ActionMode_Inverse = 2131361825;
            
            // aapt resource value: 0x7f0a0028
            public const int Widget_Sherlock_Light_ActivityChooserView = 2131361832;
            
            // aapt resource value: 0x7f0a002a
            public const int Widget_Sherlock_Light_Button_Small = 2131361834;
            
            // aapt resource value: 0x7f0a0033
            public const int Widget_Sherlock_Light_DropDownItem_Spinner = 2131361843;
            
            // aapt resource value: 0x7f0a0023
            public const int Widget_Sherlock_Light_ListPopupWindow = 2131361827;
            
            // aapt resource value: 0x7f0a0030
            public const int Widget_Sherlock_Light_ListView_DropDown = 2131361840;
            
            // aapt resource value: 0x7f0a0025
            public const int Widget_Sherlock_Light_PopupMenu = 2131361829;
            
            // aapt resource value: 0x7f0a0035
            public const int Widget_Sherlock_Light_PopupWindow_ActionMode = 2131361845;
            
            // aapt resource value: 0x7f0a0037
            public const int Widget_Sherlock_Light_ProgressBar = 2131361847;
            
            // aapt resource value: 0x7f0a0039
            public const int Widget_Sherlock_Light_ProgressBar_Horizontal = 2131361849;
            
            // aapt resource value: 0x7f0a003d
            public const int Widget_Sherlock_Light_SearchAutoCompleteTextView = 2131361853;
            
            // aapt resource value: 0x7f0a002d
            public const int Widget_Sherlock_Light_Spinner_DropDown_ActionBar = 2131361837;
            
            // aapt resource value: 0x7f0a0022
            public const int Widget_Sherlock_ListPopupWindow = 2131361826;
            
            // aapt resource value: 0x7f0a002f
            public const int Widget_Sherlock_ListView_DropDown = 2131361839;
            
            // aapt resource value: 0x7f0a0024
            public const int Widget_Sherlock_PopupMenu = 2131361828;
            
            // aapt resource value: 0x7f0a0034
            public const int Widget_Sherlock_PopupWindow_ActionMode = 2131361844;
            
            // aapt resource value: 0x7f0a0036
            public const int Widget_Sherlock_ProgressBar = 2131361846;
            
            // aapt resource value: 0x7f0a0038
            public const int Widget_Sherlock_ProgressBar_Horizontal = 2131361848;
            
            // aapt resource value: 0x7f0a003c
            public const int Widget_Sherlock_SearchAutoCompleteTextView = 2131361852;
            
            // aapt resource value: 0x7f0a002c
            public const int Widget_Sherlock_Spinner_DropDown_ActionBar = 2131361836;
            
            // aapt resource value: 0x7f0a003a
            public const int Widget_Sherlock_TextView_SpinnerItem = 2131361850;
            
            // aapt resource value: 0x7f0a0002
            public const int Widget_TabPageIndicator = 2131361794;
            
            // aapt resource value: 0x7f0a006d
            public const int actionBarOverflowItemTextAppearance = 2131361901;
            
            static Style()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style()
            {
            }
        }
        
        public class Styleable
        {
            
            public static int[] CirclePageIndicator = new int[] {
                    16842948, 16842964, 2130771974, 2130771976, 2130771978, 2130771979, 2130771980, 2130771981, 2130771982};
            
            // aapt resource value: 1
            public const int CirclePageIndicator_android_background = 1;
            
            // aapt resource value: 0
            public const int CirclePageIndicator_android_orientation = 0;
            
            // aapt resource value: 2
            public const int CirclePageIndicator_centered = 2;
            
            // aapt resource value: 4
            public const int CirclePageIndicator_fillColor = 4;
            
            // aapt resource value: 5
            public const int CirclePageIndicator_pageColor = 5;
            
            // aapt resource value: 6
            public const int CirclePageIndicator_radius = 6;
            
            // aapt resource value: 7
            public const int CirclePageIndicator_snap = 7;
            
            // aapt resource value: 8
            public const int CirclePageIndicator_strokeColor = 8;
            
            // aapt resource value: 3
            public const int CirclePageIndicator_strokeWidth = 3;
            
            public static int[] HoloCircularProgressBar = new int[] {
                    2130772011, 2130772012, 2130772013, 2130772014, 2130772015, 2130772016, 2130772017, 2130772018};
            
            // aapt resource value: 0
            public const int HoloCircularProgressBar_circular_gravity = 0;
            
            // aapt resource value: 6
            public const int HoloCircularProgressBar_circular_indeterminate = 6;
            
            // aapt resource value: 7
            public const int HoloCircularProgressBar_circular_indeterminate_interval = 7;
            
            // aapt resource value: 3
            public const int HoloCircularProgressBar_circular_marker_progress = 3;
            
            // aapt resource value: 2
            public const int HoloCircularProgressBar_circular_progress = 2;
            
            // aapt resource value: 5
            public const int HoloCircularProgressBar_circular_progress_background_color = 5;
            
            // aapt resource value: 4
            public const int HoloCircularProgressBar_circular_progress_color = 4;
            
            // aapt resource value: 1
            public const int HoloCircularProgressBar_circular_stroke_width = 1;
            
            public static int[] LinePageIndicator = new int[] {
                    16842964, 2130771974, 2130771975, 2130771976, 2130771977, 2130771983, 2130771984};
            
            // aapt resource value: 0
            public const int LinePageIndicator_android_background = 0;
            
            // aapt resource value: 1
            public const int LinePageIndicator_centered = 1;
            
            // aapt resource value: 6
            public const int LinePageIndicator_gapWidth = 6;
            
            // aapt resource value: 5
            public const int LinePageIndicator_lineWidth = 5;
            
            // aapt resource value: 2
            public const int LinePageIndicator_selectedColor = 2;
            
            // aapt resource value: 3
            public const int LinePageIndicator_strokeWidth = 3;
            
            // aapt resource value: 4
            public const int LinePageIndicator_unselectedColor = 4;
            
            public static int[] ProgressButton = new int[] {
                    16842970, 16842981, 16843534, 2130772000, 2130772001, 2130772002, 2130772003, 2130772004, 2130772005, 2130772006, 2130772007, 2130772008, 2130772009, 2130772010};
            
            // aapt resource value: 1
            public const int ProgressButton_android_clickable = 1;
            
            // aapt resource value: 0
            public const int ProgressButton_android_focusable = 0;
            
            // aapt resource value: 2
            public const int ProgressButton_android_selectableItemBackground = 2;
            
            // aapt resource value: 5
            public const int ProgressButton_circleColor = 5;
            
            // aapt resource value: 12
            public const int ProgressButton_indeterminate = 12;
            
            // aapt resource value: 13
            public const int ProgressButton_indeterminate_interval = 13;
            
            // aapt resource value: 10
            public const int ProgressButton_innerSize = 10;
            
            // aapt resource value: 4
            public const int ProgressButton_max = 4;
            
            // aapt resource value: 11
            public const int ProgressButton_pinned = 11;
            
            // aapt resource value: 7
            public const int ProgressButton_pinnedDrawable = 7;
            
            // aapt resource value: 3
            public const int ProgressButton_progress = 3;
            
            // aapt resource value: 6
            public const int ProgressButton_progressColor = 6;
            
            // aapt resource value: 9
            public const int ProgressButton_shadowDrawable = 9;
            
            // aapt resource value: 8
            public const int ProgressButton_unpinnedDrawable = 8;
            
            public static int[] SherlockActionBar = new int[] {
                    2130772020, 2130772021, 2130772022, 2130772023, 2130772024, 2130772025, 2130772093, 2130772094, 2130772095, 2130772096, 2130772097, 2130772098, 2130772099, 2130772100, 2130772101, 2130772102, 2130772103, 2130772104, 2130772105};
            
            // aapt resource value: 2
            public const int SherlockActionBar_background = 2;
            
            // aapt resource value: 3
            public const int SherlockActionBar_backgroundSplit = 3;
            
            // aapt resource value: 12
            public const int SherlockActionBar_backgroundStacked = 12;
            
            // aapt resource value: 13
            public const int SherlockActionBar_customNavigationLayout = 13;
            
            // aapt resource value: 7
            public const int SherlockActionBar_displayOptions = 7;
            
            // aapt resource value: 5
            public const int SherlockActionBar_divider = 5;
            
            // aapt resource value: 4
            public const int SherlockActionBar_height = 4;
            
            // aapt resource value: 14
            public const int SherlockActionBar_homeLayout = 14;
            
            // aapt resource value: 10
            public const int SherlockActionBar_icon = 10;
            
            // aapt resource value: 16
            public const int SherlockActionBar_indeterminateProgressStyle = 16;
            
            // aapt resource value: 18
            public const int SherlockActionBar_itemPadding = 18;
            
            // aapt resource value: 11
            public const int SherlockActionBar_logo = 11;
            
            // aapt resource value: 6
            public const int SherlockActionBar_navigationMode = 6;
            
            // aapt resource value: 17
            public const int SherlockActionBar_progressBarPadding = 17;
            
            // aapt resource value: 15
            public const int SherlockActionBar_progressBarStyle = 15;
            
            // aapt resource value: 9
            public const int SherlockActionBar_subtitle = 9;
            
            // aapt resource value: 1
            public const int SherlockActionBar_subtitleTextStyle = 1;
            
            // aapt resource value: 8
            public const int SherlockActionBar_title = 8;
            
            // aapt resource value: 0
            public const int SherlockActionBar_titleTextStyle = 0;
            
            public static int[] SherlockActionMenuItemView = new int[] {
                    16843071};
            
            // aapt resource value: 0
            public const int SherlockActionMenuItemView_android_minWidth = 0;
            
            public static int[] SherlockActionMode = new int[] {
                    2130772020, 2130772021, 2130772022, 2130772023, 2130772024};
            
            // aapt resource value: 2
            public const int SherlockActionMode_background = 2;
            
            // aapt resource value: 3
            public const int SherlockActionMode_backgroundSplit = 3;
            
            // aapt resource value: 4
            public const int SherlockActionMode_height = 4;
            
            // aapt resource value: 1
            public const int SherlockActionMode_subtitleTextStyle = 1;
            
            // aapt resource value: 0
            public const int SherlockActionMode_titleTextStyle = 0;
            
            public static int[] SherlockActivityChooserView = new int[] {
                    16842964, 2130772114, 2130772115};
            
            // aapt resource value: 0
            public const int SherlockActivityChooserView_android_background = 0;
            
            // aapt resource value: 2
            public const int SherlockActivityChooserView_expandActivityOverflowButtonDrawable = 2;
            
            // aapt resource value: 1
            public const int SherlockActivityChooserView_initialActivityCount = 1;
            
            public static int[] SherlockMenuGroup = new int[] {
                    16842766, 16842960, 16843156, 16843230, 16843231, 16843232};
            
            // aapt resource value: 5
            public const int SherlockMenuGroup_android_checkableBehavior = 5;
            
            // aapt resource value: 0
            public const int SherlockMenuGroup_android_enabled = 0;
            
            // aapt resource value: 1
            public const int SherlockMenuGroup_android_id = 1;
            
            // aapt resource value: 3
            public const int SherlockMenuGroup_android_menuCategory = 3;
            
            // aapt resource value: 4
            public const int SherlockMenuGroup_android_orderInCategory = 4;
            
            // aapt resource value: 2
            public const int SherlockMenuGroup_android_visible = 2;
            
            public static int[] SherlockMenuItem = new int[] {
                    16842754, 16842766, 16842960, 16843014, 16843156, 16843230, 16843231, 16843233, 16843234, 16843235, 16843236, 16843237, 16843375, 16843481, 16843515, 16843516, 16843657};
            
            // aapt resource value: 14
            public const int SherlockMenuItem_android_actionLayout = 14;
            
            // aapt resource value: 16
            public const int SherlockMenuItem_android_actionProviderClass = 16;
            
            // aapt resource value: 15
            public const int SherlockMenuItem_android_actionViewClass = 15;
            
            // aapt resource value: 9
            public const int SherlockMenuItem_android_alphabeticShortcut = 9;
            
            // aapt resource value: 11
            public const int SherlockMenuItem_android_checkable = 11;
            
            // aapt resource value: 3
            public const int SherlockMenuItem_android_checked = 3;
            
            // aapt resource value: 1
            public const int SherlockMenuItem_android_enabled = 1;
            
            // aapt resource value: 0
            public const int SherlockMenuItem_android_icon = 0;
            
            // aapt resource value: 2
            public const int SherlockMenuItem_android_id = 2;
            
            // aapt resource value: 5
            public const int SherlockMenuItem_android_menuCategory = 5;
            
            // aapt resource value: 10
            public const int SherlockMenuItem_android_numericShortcut = 10;
            
            // aapt resource value: 12
            public const int SherlockMenuItem_android_onClick = 12;
            
            // aapt resource value: 6
            public const int SherlockMenuItem_android_orderInCategory = 6;
            
            // aapt resource value: 13
            public const int SherlockMenuItem_android_showAsAction = 13;
            
            // aapt resource value: 7
            public const int SherlockMenuItem_android_title = 7;
            
            // aapt resource value: 8
            public const int SherlockMenuItem_android_titleCondensed = 8;
            
            // aapt resource value: 4
            public const int SherlockMenuItem_android_visible = 4;
            
            public static int[] SherlockMenuView = new int[] {
                    2130772106, 2130772107, 2130772108, 2130772109, 2130772110, 2130772111, 2130772112, 2130772113};
            
            // aapt resource value: 3
            public const int SherlockMenuView_headerBackground = 3;
            
            // aapt resource value: 1
            public const int SherlockMenuView_horizontalDivider = 1;
            
            // aapt resource value: 4
            public const int SherlockMenuView_itemBackground = 4;
            
            // aapt resource value: 6
            public const int SherlockMenuView_itemIconDisabledAlpha = 6;
            
            // aapt resource value: 0
            public const int SherlockMenuView_itemTextAppearance = 0;
            
            // aapt resource value: 7
            public const int SherlockMenuView_preserveIconSpacing = 7;
            
            // aapt resource value: 2
            public const int SherlockMenuView_verticalDivider = 2;
            
            // aapt resource value: 5
            public const int SherlockMenuView_windowAnimationStyle = 5;
            
            public static int[] SherlockSearchView = new int[] {
                    16843039, 16843296, 16843364, 2130772116, 2130772117};
            
            // aapt resource value: 2
            public const int SherlockSearchView_android_imeOptions = 2;
            
            // aapt resource value: 1
            public const int SherlockSearchView_android_inputType = 1;
            
            // aapt resource value: 0
            public const int SherlockSearchView_android_maxWidth = 0;
            
            // aapt resource value: 3
            public const int SherlockSearchView_iconifiedByDefault = 3;
            
            // aapt resource value: 4
            public const int SherlockSearchView_queryHint = 4;
            
            public static int[] SherlockSpinner = new int[] {
                    16842927, 16843125, 16843126, 16843131, 16843362, 16843436, 16843437, 16843807};
            
            // aapt resource value: 5
            public const int SherlockSpinner_android_dropDownHorizontalOffset = 5;
            
            // aapt resource value: 1
            public const int SherlockSpinner_android_dropDownSelector = 1;
            
            // aapt resource value: 6
            public const int SherlockSpinner_android_dropDownVerticalOffset = 6;
            
            // aapt resource value: 4
            public const int SherlockSpinner_android_dropDownWidth = 4;
            
            // aapt resource value: 0
            public const int SherlockSpinner_android_gravity = 0;
            
            // aapt resource value: 2
            public const int SherlockSpinner_android_popupBackground = 2;
            
            // aapt resource value: 7
            public const int SherlockSpinner_android_popupPromptView = 7;
            
            // aapt resource value: 3
            public const int SherlockSpinner_android_prompt = 3;
            
            public static int[] SherlockTheme = new int[] {
                    2130772026, 2130772027, 2130772028, 2130772029, 2130772030, 2130772031, 2130772032, 2130772033, 2130772034, 2130772035, 2130772036, 2130772037, 2130772038, 2130772039, 2130772040, 2130772041, 2130772042, 2130772043, 2130772044, 2130772045, 2130772046, 2130772047, 2130772048, 2130772049, 2130772050, 2130772051, 2130772052, 2130772053, 2130772054, 2130772055, 2130772056, 2130772057, 2130772058, 2130772059, 2130772060, 2130772061, 2130772062, 2130772063, 2130772064, 2130772065, 2130772066, 2130772067, 2130772068, 2130772069, 2130772070, 2130772071, 2130772072, 2130772073, 2130772074, 2130772075, 2130772076, 2130772077, 2130772078, 2130772079, 2130772080, 2130772081, 2130772082, 2130772083, 2130772084, 2130772085, 2130772086, 2130772087, 2130772088, 2130772089, 2130772090, 2130772091, 2130772092};
            
            // aapt resource value: 8
            public const int SherlockTheme_actionBarDivider = 8;
            
            // aapt resource value: 9
            public const int SherlockTheme_actionBarItemBackground = 9;
            
            // aapt resource value: 7
            public const int SherlockTheme_actionBarSize = 7;
            
            // aapt resource value: 5
            public const int SherlockTheme_actionBarSplitStyle = 5;
            
            // aapt resource value: 4
            public const int SherlockTheme_actionBarStyle = 4;
            
            // aapt resource value: 1
            public const int SherlockTheme_actionBarTabBarStyle = 1;
            
            // aapt resource value: 0
            public const int SherlockTheme_actionBarTabStyle = 0;
            
            // aapt resource value: 2
            public const int SherlockTheme_actionBarTabTextStyle = 2;
            
            // aapt resource value: 6
            public const int SherlockTheme_actionBarWidgetTheme = 6;
            
            // aapt resource value: 52
            public const int SherlockTheme_actionButtonStyle = 52;
            
            // aapt resource value: 51
            public const int SherlockTheme_actionDropDownStyle = 51;
            
            // aapt resource value: 10
            public const int SherlockTheme_actionMenuTextAppearance = 10;
            
            // aapt resource value: 11
            public const int SherlockTheme_actionMenuTextColor = 11;
            
            // aapt resource value: 14
            public const int SherlockTheme_actionModeBackground = 14;
            
            // aapt resource value: 13
            public const int SherlockTheme_actionModeCloseButtonStyle = 13;
            
            // aapt resource value: 16
            public const int SherlockTheme_actionModeCloseDrawable = 16;
            
            // aapt resource value: 18
            public const int SherlockTheme_actionModePopupWindowStyle = 18;
            
            // aapt resource value: 17
            public const int SherlockTheme_actionModeShareDrawable = 17;
            
            // aapt resource value: 15
            public const int SherlockTheme_actionModeSplitBackground = 15;
            
            // aapt resource value: 12
            public const int SherlockTheme_actionModeStyle = 12;
            
            // aapt resource value: 3
            public const int SherlockTheme_actionOverflowButtonStyle = 3;
            
            // aapt resource value: 57
            public const int SherlockTheme_actionSpinnerItemStyle = 57;
            
            // aapt resource value: 65
            public const int SherlockTheme_activatedBackgroundIndicator = 65;
            
            // aapt resource value: 64
            public const int SherlockTheme_activityChooserViewStyle = 64;
            
            // aapt resource value: 19
            public const int SherlockTheme_buttonStyleSmall = 19;
            
            // aapt resource value: 50
            public const int SherlockTheme_dividerVertical = 50;
            
            // aapt resource value: 66
            public const int SherlockTheme_dropDownHintAppearance = 66;
            
            // aapt resource value: 54
            public const int SherlockTheme_dropDownListViewStyle = 54;
            
            // aapt resource value: 56
            public const int SherlockTheme_dropdownListPreferredItemHeight = 56;
            
            // aapt resource value: 53
            public const int SherlockTheme_homeAsUpIndicator = 53;
            
            // aapt resource value: 63
            public const int SherlockTheme_listPopupWindowStyle = 63;
            
            // aapt resource value: 44
            public const int SherlockTheme_listPreferredItemHeightSmall = 44;
            
            // aapt resource value: 45
            public const int SherlockTheme_listPreferredItemPaddingLeft = 45;
            
            // aapt resource value: 46
            public const int SherlockTheme_listPreferredItemPaddingRight = 46;
            
            // aapt resource value: 55
            public const int SherlockTheme_popupMenuStyle = 55;
            
            // aapt resource value: 30
            public const int SherlockTheme_searchAutoCompleteTextView = 30;
            
            // aapt resource value: 31
            public const int SherlockTheme_searchDropdownBackground = 31;
            
            // aapt resource value: 41
            public const int SherlockTheme_searchResultListItemHeight = 41;
            
            // aapt resource value: 32
            public const int SherlockTheme_searchViewCloseIcon = 32;
            
            // aapt resource value: 36
            public const int SherlockTheme_searchViewEditQuery = 36;
            
            // aapt resource value: 37
            public const int SherlockTheme_searchViewEditQueryBackground = 37;
            
            // aapt resource value: 33
            public const int SherlockTheme_searchViewGoIcon = 33;
            
            // aapt resource value: 34
            public const int SherlockTheme_searchViewSearchIcon = 34;
            
            // aapt resource value: 38
            public const int SherlockTheme_searchViewTextField = 38;
            
            // aapt resource value: 39
            public const int SherlockTheme_searchViewTextFieldRight = 39;
            
            // aapt resource value: 35
            public const int SherlockTheme_searchViewVoiceIcon = 35;
            
            // aapt resource value: 20
            public const int SherlockTheme_selectableItemBackground = 20;
            
            // aapt resource value: 29
            public const int SherlockTheme_spinnerDropDownItemStyle = 29;
            
            // aapt resource value: 28
            public const int SherlockTheme_spinnerItemStyle = 28;
            
            // aapt resource value: 22
            public const int SherlockTheme_textAppearanceLargePopupMenu = 22;
            
            // aapt resource value: 47
            public const int SherlockTheme_textAppearanceListItemSmall = 47;
            
            // aapt resource value: 43
            public const int SherlockTheme_textAppearanceSearchResultSubtitle = 43;
            
            // aapt resource value: 42
            public const int SherlockTheme_textAppearanceSearchResultTitle = 42;
            
            // aapt resource value: 24
            public const int SherlockTheme_textAppearanceSmall = 24;
            
            // aapt resource value: 23
            public const int SherlockTheme_textAppearanceSmallPopupMenu = 23;
            
            // aapt resource value: 25
            public const int SherlockTheme_textColorPrimary = 25;
            
            // aapt resource value: 26
            public const int SherlockTheme_textColorPrimaryDisableOnly = 26;
            
            // aapt resource value: 27
            public const int SherlockTheme_textColorPrimaryInverse = 27;
            
            // aapt resource value: 40
            public const int SherlockTheme_textColorSearchUrl = 40;
            
            // aapt resource value: 59
            public const int SherlockTheme_windowActionBar = 59;
            
            // aapt resource value: 60
            public const int SherlockTheme_windowActionBarOverlay = 60;
            
            // aapt resource value: 61
            public const int SherlockTheme_windowActionModeOverlay = 61;
            
            // aapt resource value: 21
            public const int SherlockTheme_windowContentOverlay = 21;
            
            // aapt resource value: 48
            public const int SherlockTheme_windowMinWidthMajor = 48;
            
            // aapt resource value: 49
            public const int SherlockTheme_windowMinWidthMinor = 49;
            
            // aapt resource value: 58
            public const int SherlockTheme_windowNoTitle = 58;
            
            // aapt resource value: 62
            public const int SherlockTheme_windowSplitActionBar = 62;
            
            public static int[] SherlockView = new int[] {
                    16842970};
            
            // aapt resource value: 0
            public const int SherlockView_android_focusable = 0;
            
            public static int[] Theme = new int[] {
                    2130772019};
            
            // aapt resource value: 0
            public const int Theme_circularProgressBarStyle = 0;
            
            public static int[] TitlePageIndicator = new int[] {
                    16842901, 16842904, 16842964, 2130771975, 2130771985, 2130771986, 2130771987, 2130771988, 2130771989, 2130771990, 2130771991, 2130771992, 2130771993, 2130771994, 2130771995};
            
            // aapt resource value: 2
            public const int TitlePageIndicator_android_background = 2;
            
            // aapt resource value: 1
            public const int TitlePageIndicator_android_textColor = 1;
            
            // aapt resource value: 0
            public const int TitlePageIndicator_android_textSize = 0;
            
            // aapt resource value: 4
            public const int TitlePageIndicator_clipPadding = 4;
            
            // aapt resource value: 5
            public const int TitlePageIndicator_footerColor = 5;
            
            // aapt resource value: 8
            public const int TitlePageIndicator_footerIndicatorHeight = 8;
            
            // aapt resource value: 7
            public const int TitlePageIndicator_footerIndicatorStyle = 7;
            
            // aapt resource value: 9
            public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 9;
            
            // aapt resource value: 6
            public const int TitlePageIndicator_footerLineHeight = 6;
            
            // aapt resource value: 10
            public const int TitlePageIndicator_footerPadding = 10;
            
            // aapt resource value: 11
            public const int TitlePageIndicator_linePosition = 11;
            
            // aapt resource value: 12
            public const int TitlePageIndicator_selectedBold = 12;
            
            // aapt resource value: 3
            public const int TitlePageIndicator_selectedColor = 3;
            
            // aapt resource value: 13
            public const int TitlePageIndicator_titlePadding = 13;
            
            // aapt resource value: 14
            public const int TitlePageIndicator_topPadding = 14;
            
            public static int[] UnderlinePageIndicator = new int[] {
                    16842964, 2130771975, 2130771996, 2130771997, 2130771998};
            
            // aapt resource value: 0
            public const int UnderlinePageIndicator_android_background = 0;
            
            // aapt resource value: 3
            public const int UnderlinePageIndicator_fadeDelay = 3;
            
            // aapt resource value: 4
            public const int UnderlinePageIndicator_fadeLength = 4;
            
            // aapt resource value: 2
            public const int UnderlinePageIndicator_fades = 2;
            
            // aapt resource value: 1
            public const int UnderlinePageIndicator_selectedColor = 1;
            
            public static int[] ViewPagerIndicator = new int[] {
                    2130771968, 2130771969, 2130771970, 2130771971, 2130771972, 2130771973};
            
            // aapt resource value: 0
            public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
            
            // aapt resource value: 1
            public const int ViewPagerIndicator_vpiIconPageIndicatorStyle = 1;
            
            // aapt resource value: 2
            public const int ViewPagerIndicator_vpiLinePageIndicatorStyle = 2;
            
            // aapt resource value: 4
            public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 4;
            
            // aapt resource value: 3
            public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 3;
            
            // aapt resource value: 5
            public const int ViewPagerIndicator_vpiUnderlinePageIndicatorStyle = 5;
            
            static Styleable()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Styleable()
            {
            }
        }
    }
}
#pragma warning restore 1591
