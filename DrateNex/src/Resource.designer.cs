#pragma warning disable 1591

namespace DrateNex {
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource() {
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public static int abc_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int abc_fade_out = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int abc_grow_fade_in_from_bottom = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int abc_popup_enter = 2130968579;
			
			// aapt resource value: 0x7f040004
			public static int abc_popup_exit = 2130968580;
			
			// aapt resource value: 0x7f040005
			public static int abc_shrink_fade_out_from_bottom = 2130968581;
			
			// aapt resource value: 0x7f040006
			public static int abc_slide_in_bottom = 2130968582;
			
			// aapt resource value: 0x7f040007
			public static int abc_slide_in_top = 2130968583;
			
			// aapt resource value: 0x7f040008
			public static int abc_slide_out_bottom = 2130968584;
			
			// aapt resource value: 0x7f040009
			public static int abc_slide_out_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public static int pulse = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public static int slide_down = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public static int slide_down_faster = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public static int slide_in = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public static int slide_out = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public static int slide_up_out = 2130968591;
			
			// aapt resource value: 0x7f040010
			public static int slide_up_out_faster = 2130968592;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Animator {
			
			// aapt resource value: 0x7f050000
			public static int lb_decelerator_2 = 2131034112;
			
			// aapt resource value: 0x7f050001
			public static int lb_decelerator_4 = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int lb_guidance_entry = 2131034114;
			
			// aapt resource value: 0x7f050003
			public static int lb_guidedactions_entry = 2131034115;
			
			// aapt resource value: 0x7f050004
			public static int lb_guidedactions_item_checked = 2131034116;
			
			// aapt resource value: 0x7f050005
			public static int lb_guidedactions_item_pressed = 2131034117;
			
			// aapt resource value: 0x7f050006
			public static int lb_guidedactions_item_unchecked = 2131034118;
			
			// aapt resource value: 0x7f050007
			public static int lb_guidedactions_item_unpressed = 2131034119;
			
			// aapt resource value: 0x7f050008
			public static int lb_guidedactions_selector_hide = 2131034120;
			
			// aapt resource value: 0x7f050009
			public static int lb_guidedactions_selector_show = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public static int lb_guidedstep_slide_in_from_end = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public static int lb_guidedstep_slide_in_from_start = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public static int lb_guidedstep_slide_out_to_end = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public static int lb_guidedstep_slide_out_to_start = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public static int lb_playback_bg_fade_in = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public static int lb_playback_bg_fade_out = 2131034127;
			
			// aapt resource value: 0x7f050010
			public static int lb_playback_controls_fade_in = 2131034128;
			
			// aapt resource value: 0x7f050011
			public static int lb_playback_controls_fade_out = 2131034129;
			
			// aapt resource value: 0x7f050012
			public static int lb_playback_description_fade_in = 2131034130;
			
			// aapt resource value: 0x7f050013
			public static int lb_playback_description_fade_out = 2131034131;
			
			// aapt resource value: 0x7f050014
			public static int lb_playback_rows_fade_in = 2131034132;
			
			// aapt resource value: 0x7f050015
			public static int lb_playback_rows_fade_out = 2131034133;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f100000
			public static int warmcool_vals_flipper_1 = 2131755008;
			
			// aapt resource value: 0x7f100001
			public static int warmcool_vals_flipper_2 = 2131755009;
			
			// aapt resource value: 0x7f100002
			public static int warmcool_vals_flipper_2_beefcake = 2131755010;
			
			// aapt resource value: 0x7f100003
			public static int warmcool_vals_flipper_3 = 2131755011;
			
			// aapt resource value: 0x7f100004
			public static int workout_vals_flipper_1 = 2131755012;
			
			// aapt resource value: 0x7f100005
			public static int workout_vals_flipper_2 = 2131755013;
			
			// aapt resource value: 0x7f100006
			public static int workout_vals_flipper_2_beefcake = 2131755014;
			
			// aapt resource value: 0x7f100007
			public static int workout_vals_flipper_3 = 2131755015;
			
			// aapt resource value: 0x7f100008
			public static int workout_vals_flipper_3_bike = 2131755016;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class Attribute {
			
			public static int CirclePageIndicatorStyle;
			
			public static int actionBarDivider;
			
			public static int actionBarItemBackground;
			
			public static int actionBarPopupTheme;
			
			public static int actionBarSize;
			
			public static int actionBarSplitStyle;
			
			public static int actionBarStyle;
			
			public static int actionBarTabBarStyle;
			
			public static int actionBarTabStyle;
			
			public static int actionBarTabTextStyle;
			
			public static int actionBarTheme;
			
			public static int actionBarWidgetTheme;
			
			public static int actionButtonStyle;
			
			public static int actionDropDownStyle;
			
			public static int actionLayout;
			
			public static int actionMenuTextAppearance;
			
			public static int actionMenuTextColor;
			
			public static int actionModeBackground;
			
			public static int actionModeCloseButtonStyle;
			
			public static int actionModeCloseDrawable;
			
			public static int actionModeCopyDrawable;
			
			public static int actionModeCutDrawable;
			
			public static int actionModeFindDrawable;
			
			public static int actionModePasteDrawable;
			
			public static int actionModePopupWindowStyle;
			
			public static int actionModeSelectAllDrawable;
			
			public static int actionModeShareDrawable;
			
			public static int actionModeSplitBackground;
			
			public static int actionModeStyle;
			
			public static int actionModeWebSearchDrawable;
			
			public static int actionOverflowButtonStyle;
			
			public static int actionOverflowMenuStyle;
			
			public static int actionProviderClass;
			
			public static int actionViewClass;
			
			public static int activatedAnimationDuration;
			
			public static int activityChooserViewStyle;
			
			public static int alertDialogButtonGroupStyle;
			
			public static int alertDialogCenterButtons;
			
			public static int alertDialogStyle;
			
			public static int alertDialogTheme;
			
			public static int arrowHeadLength;
			
			public static int arrowShaftLength;
			
			public static int autoCompleteTextViewStyle;
			
			public static int background;
			
			public static int backgroundColor;
			
			public static int backgroundSplit;
			
			public static int backgroundStacked;
			
			public static int backgroundTint;
			
			public static int backgroundTintMode;
			
			public static int barLength;
			
			public static int baseCardViewStyle;
			
			public static int borderColor;
			
			public static int borderlessButtonStyle;
			
			public static int browsePaddingBottom;
			
			public static int browsePaddingEnd;
			
			public static int browsePaddingStart;
			
			public static int browsePaddingTop;
			
			public static int browseRowsFadingEdgeLength;
			
			public static int browseRowsMarginStart;
			
			public static int browseRowsMarginTop;
			
			public static int browseTitleIconStyle;
			
			public static int browseTitleTextStyle;
			
			public static int browseTitleViewStyle;
			
			public static int buttonBarButtonStyle;
			
			public static int buttonBarNegativeButtonStyle;
			
			public static int buttonBarNeutralButtonStyle;
			
			public static int buttonBarPositiveButtonStyle;
			
			public static int buttonBarStyle;
			
			public static int buttonPanelSideLayout;
			
			public static int buttonStyle;
			
			public static int buttonStyleSmall;
			
			public static int buttonTint;
			
			public static int buttonTintMode;
			
			public static int cameraBearing;
			
			public static int cameraTargetLat;
			
			public static int cameraTargetLng;
			
			public static int cameraTilt;
			
			public static int cameraZoom;
			
			public static int cardBackgroundColor;
			
			public static int cardCornerRadius;
			
			public static int cardElevation;
			
			public static int cardMaxElevation;
			
			public static int cardPreventCornerOverlap;
			
			public static int cardType;
			
			public static int cardUseCompatPadding;
			
			public static int centered;
			
			public static int checkboxStyle;
			
			public static int checkedTextViewStyle;
			
			public static int circleCrop;
			
			public static int closeIcon;
			
			public static int closeItemLayout;
			
			public static int closed_captioning;
			
			public static int collapseContentDescription;
			
			public static int collapseIcon;
			
			public static int color;
			
			public static int colorAccent;
			
			public static int colorButtonNormal;
			
			public static int colorControlActivated;
			
			public static int colorControlHighlight;
			
			public static int colorControlNormal;
			
			public static int colorPrimary;
			
			public static int colorPrimaryDark;
			
			public static int colorSwitchThumbNormal;
			
			public static int columnWidth;
			
			public static int commitIcon;
			
			public static int configType;
			
			public static int confirm_logout;
			
			public static int contentInsetEnd;
			
			public static int contentInsetLeft;
			
			public static int contentInsetRight;
			
			public static int contentInsetStart;
			
			public static int contentPadding;
			
			public static int contentPaddingBottom;
			
			public static int contentPaddingLeft;
			
			public static int contentPaddingRight;
			
			public static int contentPaddingTop;
			
			public static int controlBackground;
			
			public static int customNavigationLayout;
			
			public static int defaultBrandColor;
			
			public static int defaultQueryHint;
			
			public static int defaultSearchBrightColor;
			
			public static int defaultSearchColor;
			
			public static int defaultSearchIcon;
			
			public static int detailsActionButtonStyle;
			
			public static int detailsDescriptionBodyStyle;
			
			public static int detailsDescriptionSubtitleStyle;
			
			public static int detailsDescriptionTitleStyle;
			
			public static int dialogPreferredPadding;
			
			public static int dialogTheme;
			
			public static int displayOptions;
			
			public static int display_domain;
			
			public static int divider;
			
			public static int dividerHorizontal;
			
			public static int dividerPadding;
			
			public static int dividerVertical;
			
			public static int dividerWidth;
			
			public static int done_button_background;
			
			public static int done_button_text;
			
			public static int drawableSize;
			
			public static int drawerArrowStyle;
			
			public static int dropDownListViewStyle;
			
			public static int dropdownListPreferredItemHeight;
			
			public static int editTextBackground;
			
			public static int editTextColor;
			
			public static int editTextStyle;
			
			public static int elevation;
			
			public static int errorMessageStyle;
			
			public static int expandActivityOverflowButtonDrawable;
			
			public static int extraVisibility;
			
			public static int extra_fields;
			
			public static int fast_forward;
			
			public static int fetch_user_info;
			
			public static int fillColor;
			
			public static int flipper_image_height;
			
			public static int flipper_layout;
			
			public static int flipper_value_small_textSize;
			
			public static int flipper_values;
			
			public static int focusOutEnd;
			
			public static int focusOutFront;
			
			public static int foregroundColor;
			
			public static int gapBetweenBars;
			
			public static int goIcon;
			
			public static int goalViewType;
			
			public static int graphType;
			
			public static int guidanceBreadcrumbStyle;
			
			public static int guidanceContainerStyle;
			
			public static int guidanceDescriptionStyle;
			
			public static int guidanceEntryAnimation;
			
			public static int guidanceIconStyle;
			
			public static int guidanceTitleStyle;
			
			public static int guidedActionCheckedAnimation;
			
			public static int guidedActionContentWidth;
			
			public static int guidedActionContentWidthNoIcon;
			
			public static int guidedActionDescriptionMinLines;
			
			public static int guidedActionDisabledChevronAlpha;
			
			public static int guidedActionEnabledChevronAlpha;
			
			public static int guidedActionItemCheckmarkStyle;
			
			public static int guidedActionItemChevronStyle;
			
			public static int guidedActionItemContainerStyle;
			
			public static int guidedActionItemContentStyle;
			
			public static int guidedActionItemDescriptionStyle;
			
			public static int guidedActionItemIconStyle;
			
			public static int guidedActionItemTitleStyle;
			
			public static int guidedActionPressedAnimation;
			
			public static int guidedActionTitleMaxLines;
			
			public static int guidedActionTitleMinLines;
			
			public static int guidedActionUncheckedAnimation;
			
			public static int guidedActionUnpressedAnimation;
			
			public static int guidedActionVerticalPadding;
			
			public static int guidedActionsContainerStyle;
			
			public static int guidedActionsEntryAnimation;
			
			public static int guidedActionsListStyle;
			
			public static int guidedActionsSelectorHideAnimation;
			
			public static int guidedActionsSelectorShowAnimation;
			
			public static int guidedActionsSelectorStyle;
			
			public static int guidedStepEntryAnimation;
			
			public static int guidedStepExitAnimation;
			
			public static int guidedStepReentryAnimation;
			
			public static int guidedStepReturnAnimation;
			
			public static int guidedStepTheme;
			
			public static int guidedStepThemeFlag;
			
			public static int headerStyle;
			
			public static int headersVerticalGridStyle;
			
			public static int height;
			
			public static int hideOnContentScroll;
			
			public static int high_quality;
			
			public static int homeAsUpIndicator;
			
			public static int homeLayout;
			
			public static int horizontalMargin;
			
			public static int icon;
			
			public static int iconMarginRight;
			
			public static int iconifiedByDefault;
			
			public static int imageAspectRatio;
			
			public static int imageAspectRatioAdjust;
			
			public static int imageCardViewStyle;
			
			public static int imageHeight;
			
			public static int indeterminateProgressStyle;
			
			public static int indicator_activeColor;
			
			public static int indicator_activeStrokeColor;
			
			public static int indicator_activeStrokeWidth;
			
			public static int indicator_inactiveColor;
			
			public static int indicator_marginTop;
			
			public static int indicator_minWidth;
			
			public static int indicator_radius;
			
			public static int indicator_space;
			
			public static int infoAreaBackground;
			
			public static int infoVisibility;
			
			public static int initialActivityCount;
			
			public static int isLightTheme;
			
			public static int is_cropped;
			
			public static int itemPadding;
			
			public static int itemsVerticalGridStyle;
			
			public static int layout;
			
			public static int layoutManager;
			
			public static int layout_viewType;
			
			public static int lb_slideEdge;
			
			public static int listChoiceBackgroundIndicator;
			
			public static int listDividerAlertDialog;
			
			public static int listItemLayout;
			
			public static int listLayout;
			
			public static int listPopupWindowStyle;
			
			public static int listPreferredItemHeight;
			
			public static int listPreferredItemHeightLarge;
			
			public static int listPreferredItemHeightSmall;
			
			public static int listPreferredItemPaddingLeft;
			
			public static int listPreferredItemPaddingRight;
			
			public static int liteMode;
			
			public static int login_text;
			
			public static int logo;
			
			public static int logoDescription;
			
			public static int logout_text;
			
			public static int maintainLineSpacing;
			
			public static int mapType;
			
			public static int maxButtonHeight;
			
			public static int measureWithLargestChild;
			
			public static int multiChoiceItemLayout;
			
			public static int multi_select;
			
			public static int navigationContentDescription;
			
			public static int navigationIcon;
			
			public static int navigationMode;
			
			public static int numberOfColumns;
			
			public static int numberOfRows;
			
			public static int overlapAnchor;
			
			public static int overlayDimActiveLevel;
			
			public static int overlayDimDimmedLevel;
			
			public static int overlayDimMaskColor;
			
			public static int paddingEnd;
			
			public static int paddingStart;
			
			public static int pageColor;
			
			public static int panelBackground;
			
			public static int panelMenuListTheme;
			
			public static int panelMenuListWidth;
			
			public static int pause;
			
			public static int play;
			
			public static int playbackControlButtonLabelStyle;
			
			public static int playbackControlsActionIcons;
			
			public static int playbackControlsButtonStyle;
			
			public static int playbackControlsIconHighlightColor;
			
			public static int playbackControlsTimeStyle;
			
			public static int playbackProgressPrimaryColor;
			
			public static int popupMenuStyle;
			
			public static int popupTheme;
			
			public static int popupWindowStyle;
			
			public static int preserveIconSpacing;
			
			public static int preset_size;
			
			public static int profileImageBorderWidth;
			
			public static int profileSrc;
			
			public static int progressBarLabel;
			
			public static int progressBarPadding;
			
			public static int progressBarStyle;
			
			public static int queryBackground;
			
			public static int queryHint;
			
			public static int queue_type;
			
			public static int radioButtonStyle;
			
			public static int radius;
			
			public static int radius_in_meters;
			
			public static int ratingBarStyle;
			
			public static int repeat;
			
			public static int repeat_one;
			
			public static int resizeTrigger;
			
			public static int resizedPaddingAdjustmentBottom;
			
			public static int resizedPaddingAdjustmentTop;
			
			public static int resizedTextSize;
			
			public static int results_limit;
			
			public static int reverseLayout;
			
			public static int rewind;
			
			public static int rightImage;
			
			public static int rowHeaderDockStyle;
			
			public static int rowHeaderStyle;
			
			public static int rowHeight;
			
			public static int rowHorizontalGridStyle;
			
			public static int rowHoverCardDescriptionStyle;
			
			public static int rowHoverCardTitleStyle;
			
			public static int rowsVerticalGridStyle;
			
			public static int dratenex_graph_view_animation_time;
			
			public static int dratenex_graph_view_columnTickMarkType;
			
			public static int dratenex_graph_view_column_tick_length;
			
			public static int dratenex_graph_view_horizontalLineColor;
			
			public static int dratenex_graph_view_legend_value_spacing;
			
			public static int dratenex_graph_view_numberOfHorizontalLines;
			
			public static int dratenex_graph_view_numberOfVerticalLines;
			
			public static int dratenex_graph_view_sweep_bar_height;
			
			public static int dratenex_graph_view_verticalLineColor;
			
			public static int searchHintIcon;
			
			public static int searchIcon;
			
			public static int searchOrbBrightColor;
			
			public static int searchOrbColor;
			
			public static int searchOrbIcon;
			
			public static int searchOrbIconColor;
			
			public static int searchOrbViewStyle;
			
			public static int searchViewStyle;
			
			public static int search_text;
			
			public static int selectableItemBackground;
			
			public static int selectableItemBackgroundBorderless;
			
			public static int selectedAnimationDelay;
			
			public static int selectedAnimationDuration;
			
			public static int settingsBtnBackgroundColor;
			
			public static int settingsBtnIsBold;
			
			public static int settingsBtnSideTextPadding;
			
			public static int settingsBtnSingleLine;
			
			public static int showAsAction;
			
			public static int showDividers;
			
			public static int showText;
			
			public static int show_pictures;
			
			public static int show_search_box;
			
			public static int show_title_bar;
			
			public static int shuffle;
			
			public static int singleChoiceItemLayout;
			
			public static int skip_next;
			
			public static int skip_previous;
			
			public static int snap;
			
			public static int spacing;
			
			public static int spanCount;
			
			public static int spinBars;
			
			public static int spinnerDropDownItemStyle;
			
			public static int spinnerStyle;
			
			public static int splitTrack;
			
			public static int stackFromEnd;
			
			public static int statType;
			
			public static int statboxinfo_src;
			
			public static int state_above_anchor;
			
			public static int strokeColor;
			
			public static int strokeWidth;
			
			public static int submitBackground;
			
			public static int subtitle;
			
			public static int subtitleTextAppearance;
			
			public static int subtitleTextColor;
			
			public static int subtitleTextStyle;
			
			public static int suggestionRowLayout;
			
			public static int switchMinWidth;
			
			public static int switchPadding;
			
			public static int switchStyle;
			
			public static int switchTextAppearance;
			
			public static int textAllCaps;
			
			public static int textAppearanceLargePopupMenu;
			
			public static int textAppearanceListItem;
			
			public static int textAppearanceListItemSmall;
			
			public static int textAppearanceSearchResultSubtitle;
			
			public static int textAppearanceSearchResultTitle;
			
			public static int textAppearanceSmallPopupMenu;
			
			public static int textColorAlertDialogListItem;
			
			public static int textColorSearchUrl;
			
			public static int theme;
			
			public static int thickness;
			
			public static int thumbTextPadding;
			
			public static int thumb_down;
			
			public static int thumb_down_outline;
			
			public static int thumb_up;
			
			public static int thumb_up_outline;
			
			public static int title;
			
			public static int titleMarginBottom;
			
			public static int titleMarginEnd;
			
			public static int titleMarginStart;
			
			public static int titleMarginTop;
			
			public static int titleMargins;
			
			public static int titleTextAppearance;
			
			public static int titleTextColor;
			
			public static int titleTextStyle;
			
			public static int title_bar_background;
			
			public static int title_text;
			
			public static int toolbarNavigationButtonStyle;
			
			public static int toolbarStyle;
			
			public static int totalWidth;
			
			public static int track;
			
			public static int typeface;
			
			public static int typeface2;
			
			public static int uiCompass;
			
			public static int uiMapToolbar;
			
			public static int uiRotateGestures;
			
			public static int uiScrollGestures;
			
			public static int uiTiltGestures;
			
			public static int uiZoomControls;
			
			public static int uiZoomGestures;
			
			public static int useViewLifecycle;
			
			public static int valueLabelWidth;
			
			public static int verticalMargin;
			
			public static int voiceIcon;
			
			public static int windowActionBar;
			
			public static int windowActionBarOverlay;
			
			public static int windowActionModeOverlay;
			
			public static int windowFixedHeightMajor;
			
			public static int windowFixedHeightMinor;
			
			public static int windowFixedWidthMajor;
			
			public static int windowFixedWidthMinor;
			
			public static int windowMinWidthMajor;
			
			public static int windowMinWidthMinor;
			
			public static int windowNoTitle;
			
			public static int zOrderOnTop;
		}
	}
}
#pragma warning restore 1591
