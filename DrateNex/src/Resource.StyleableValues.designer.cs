#pragma warning disable 1591

namespace DrateNex {
	
	
	public partial class Resource {
		
		public partial class Styleable {
			
			static Styleable() {
				ActionBar = new int[] {
						2130772003,
						2130772005,
						2130772006,
						2130772007,
						2130772008,
						2130772009,
						2130772010,
						2130772011,
						2130772012,
						2130772013,
						2130772014,
						2130772015,
						2130772016,
						2130772017,
						2130772018,
						2130772019,
						2130772020,
						2130772021,
						2130772022,
						2130772023,
						2130772024,
						2130772025,
						2130772026,
						2130772027,
						2130772028,
						2130772029,
						2130772125};
				ActionBar_background = 10;
				ActionBar_backgroundSplit = 12;
				ActionBar_backgroundStacked = 11;
				ActionBar_contentInsetEnd = 21;
				ActionBar_contentInsetLeft = 22;
				ActionBar_contentInsetRight = 23;
				ActionBar_contentInsetStart = 20;
				ActionBar_customNavigationLayout = 13;
				ActionBar_displayOptions = 3;
				ActionBar_divider = 9;
				ActionBar_elevation = 24;
				ActionBar_height = 0;
				ActionBar_hideOnContentScroll = 19;
				ActionBar_homeAsUpIndicator = 26;
				ActionBar_homeLayout = 14;
				ActionBar_icon = 7;
				ActionBar_indeterminateProgressStyle = 16;
				ActionBar_itemPadding = 18;
				ActionBar_logo = 8;
				ActionBar_navigationMode = 2;
				ActionBar_popupTheme = 25;
				ActionBar_progressBarPadding = 17;
				ActionBar_progressBarStyle = 15;
				ActionBar_subtitle = 4;
				ActionBar_subtitleTextStyle = 6;
				ActionBar_title = 1;
				ActionBar_titleTextStyle = 5;
				ActionBarLayout = new int[] {
						16842931};
				ActionBarLayout_android_layout_gravity = 0;
				ActionMenuItemView = new int[] {
						16843071};
				ActionMenuItemView_android_minWidth = 0;
				ActionMode = new int[] {
						2130772003,
						2130772009,
						2130772010,
						2130772014,
						2130772016,
						2130772030};
				ActionMode_background = 3;
				ActionMode_backgroundSplit = 4;
				ActionMode_closeItemLayout = 5;
				ActionMode_height = 0;
				ActionMode_subtitleTextStyle = 2;
				ActionMode_titleTextStyle = 1;
				ActivityChooserView = new int[] {
						2130772031,
						2130772032};
				ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
				ActivityChooserView_initialActivityCount = 0;
				AlertDialog = new int[] {
						16842994,
						2130772033,
						2130772034,
						2130772035,
						2130772036,
						2130772037};
				AlertDialog_android_layout = 0;
				AlertDialog_buttonPanelSideLayout = 1;
				AlertDialog_listItemLayout = 5;
				AlertDialog_listLayout = 2;
				AlertDialog_multiChoiceItemLayout = 3;
				AlertDialog_singleChoiceItemLayout = 4;
				AppCompatTextView = new int[] {
						16842804,
						2130772038};
				AppCompatTextView_android_textAppearance = 0;
				AppCompatTextView_textAllCaps = 1;
				BaseGraphView = new int[] {
						2130772370,
						2130772371};
				BaseGraphView_display_domain = 1;
				BaseGraphView_graphType = 0;
				CardView = new int[] {
						2130771991,
						2130771992,
						2130771993,
						2130771994,
						2130771995,
						2130771996,
						2130771997,
						2130771998,
						2130771999,
						2130772000,
						2130772001};
				CardView_cardBackgroundColor = 0;
				CardView_cardCornerRadius = 1;
				CardView_cardElevation = 2;
				CardView_cardMaxElevation = 3;
				CardView_cardPreventCornerOverlap = 5;
				CardView_cardUseCompatPadding = 4;
				CardView_contentPadding = 6;
				CardView_contentPaddingBottom = 10;
				CardView_contentPaddingLeft = 7;
				CardView_contentPaddingRight = 8;
				CardView_contentPaddingTop = 9;
				CircleFlipperIndicator = new int[] {
						2130772363,
						2130772364,
						2130772365,
						2130772366,
						2130772367,
						2130772368,
						2130772369};
				CircleFlipperIndicator_indicator_activeColor = 0;
				CircleFlipperIndicator_indicator_activeStrokeColor = 2;
				CircleFlipperIndicator_indicator_activeStrokeWidth = 3;
				CircleFlipperIndicator_indicator_inactiveColor = 1;
				CircleFlipperIndicator_indicator_minWidth = 5;
				CircleFlipperIndicator_indicator_radius = 4;
				CircleFlipperIndicator_indicator_space = 6;
				CirclePageIndicator = new int[] {
						16842948,
						16842964,
						2130772373,
						2130772374,
						2130772375,
						2130772376,
						2130772377,
						2130772378,
						2130772379,
						2130772380};
				CirclePageIndicator_android_background = 1;
				CirclePageIndicator_android_orientation = 0;
				CirclePageIndicator_centered = 2;
				CirclePageIndicator_fillColor = 3;
				CirclePageIndicator_pageColor = 4;
				CirclePageIndicator_radius = 5;
				CirclePageIndicator_snap = 7;
				CirclePageIndicator_spacing = 6;
				CirclePageIndicator_strokeColor = 8;
				CirclePageIndicator_strokeWidth = 9;
				CompoundButton = new int[] {
						16843015,
						2130772039,
						2130772040};
				CompoundButton_android_button = 0;
				CompoundButton_buttonTint = 1;
				CompoundButton_buttonTintMode = 2;
				DrawerArrowToggle = new int[] {
						2130772041,
						2130772042,
						2130772043,
						2130772044,
						2130772045,
						2130772046,
						2130772047,
						2130772048};
				DrawerArrowToggle_arrowHeadLength = 4;
				DrawerArrowToggle_arrowShaftLength = 5;
				DrawerArrowToggle_barLength = 6;
				DrawerArrowToggle_color = 0;
				DrawerArrowToggle_drawableSize = 2;
				DrawerArrowToggle_gapBetweenBars = 3;
				DrawerArrowToggle_spinBars = 1;
				DrawerArrowToggle_thickness = 7;
				FlipperContainer = new int[] {
						2130772354,
						2130772355,
						2130772356,
						2130772357,
						2130772358,
						2130772363,
						2130772364,
						2130772365,
						2130772366,
						2130772367,
						2130772368,
						2130772369};
				FlipperContainer_flipper_image_height = 3;
				FlipperContainer_flipper_layout = 2;
				FlipperContainer_flipper_value_small_textSize = 4;
				FlipperContainer_flipper_values = 1;
				FlipperContainer_indicator_activeColor = 5;
				FlipperContainer_indicator_activeStrokeColor = 7;
				FlipperContainer_indicator_activeStrokeWidth = 8;
				FlipperContainer_indicator_inactiveColor = 6;
				FlipperContainer_indicator_marginTop = 0;
				FlipperContainer_indicator_minWidth = 10;
				FlipperContainer_indicator_radius = 9;
				FlipperContainer_indicator_space = 11;
				GoalInfoView = new int[] {
						2130772359};
				GoalInfoView_goalViewType = 0;
				HorizontalListView = new int[] {
						16842976,
						16843049,
						16843685,
						2130772341};
				HorizontalListView_android_divider = 1;
				HorizontalListView_android_fadingEdgeLength = 0;
				HorizontalListView_android_requiresFadingEdge = 2;
				HorizontalListView_dividerWidth = 3;
				IfitCircleProfileImageView = new int[] {
						2130772342,
						2130772343,
						2130772344};
				IfitCircleProfileImageView_borderColor = 1;
				IfitCircleProfileImageView_profileImageBorderWidth = 0;
				IfitCircleProfileImageView_profileSrc = 2;
				IfitImageEditText = new int[] {
						2130772395};
				IfitImageEditText_rightImage = 0;
				IfitProgressBar = new int[] {
						2130772351,
						2130772352,
						2130772353};
				IfitProgressBar_backgroundColor = 0;
				IfitProgressBar_foregroundColor = 1;
				IfitProgressBar_progressBarLabel = 2;
				IfitTextView = new int[] {
						2130772360};
				IfitTextView_typeface = 0;
				LeanbackGuidedStepTheme = new int[] {
						2130772205,
						2130772206,
						2130772207,
						2130772208,
						2130772209,
						2130772210,
						2130772211,
						2130772212,
						2130772213,
						2130772214,
						2130772215,
						2130772216,
						2130772217,
						2130772218,
						2130772219,
						2130772220,
						2130772221,
						2130772222,
						2130772223,
						2130772224,
						2130772225,
						2130772226,
						2130772227,
						2130772228,
						2130772229,
						2130772230,
						2130772231,
						2130772232,
						2130772233,
						2130772234,
						2130772235,
						2130772236,
						2130772237,
						2130772238,
						2130772239,
						2130772240,
						2130772241};
				LeanbackGuidedStepTheme_guidanceBreadcrumbStyle = 10;
				LeanbackGuidedStepTheme_guidanceContainerStyle = 7;
				LeanbackGuidedStepTheme_guidanceDescriptionStyle = 9;
				LeanbackGuidedStepTheme_guidanceEntryAnimation = 6;
				LeanbackGuidedStepTheme_guidanceIconStyle = 11;
				LeanbackGuidedStepTheme_guidanceTitleStyle = 8;
				LeanbackGuidedStepTheme_guidedActionCheckedAnimation = 25;
				LeanbackGuidedStepTheme_guidedActionContentWidth = 31;
				LeanbackGuidedStepTheme_guidedActionContentWidthNoIcon = 32;
				LeanbackGuidedStepTheme_guidedActionDescriptionMinLines = 35;
				LeanbackGuidedStepTheme_guidedActionDisabledChevronAlpha = 30;
				LeanbackGuidedStepTheme_guidedActionEnabledChevronAlpha = 29;
				LeanbackGuidedStepTheme_guidedActionItemCheckmarkStyle = 19;
				LeanbackGuidedStepTheme_guidedActionItemChevronStyle = 24;
				LeanbackGuidedStepTheme_guidedActionItemContainerStyle = 18;
				LeanbackGuidedStepTheme_guidedActionItemContentStyle = 21;
				LeanbackGuidedStepTheme_guidedActionItemDescriptionStyle = 23;
				LeanbackGuidedStepTheme_guidedActionItemIconStyle = 20;
				LeanbackGuidedStepTheme_guidedActionItemTitleStyle = 22;
				LeanbackGuidedStepTheme_guidedActionPressedAnimation = 27;
				LeanbackGuidedStepTheme_guidedActionTitleMaxLines = 34;
				LeanbackGuidedStepTheme_guidedActionTitleMinLines = 33;
				LeanbackGuidedStepTheme_guidedActionUncheckedAnimation = 26;
				LeanbackGuidedStepTheme_guidedActionUnpressedAnimation = 28;
				LeanbackGuidedStepTheme_guidedActionVerticalPadding = 36;
				LeanbackGuidedStepTheme_guidedActionsContainerStyle = 15;
				LeanbackGuidedStepTheme_guidedActionsEntryAnimation = 12;
				LeanbackGuidedStepTheme_guidedActionsListStyle = 17;
				LeanbackGuidedStepTheme_guidedActionsSelectorHideAnimation = 14;
				LeanbackGuidedStepTheme_guidedActionsSelectorShowAnimation = 13;
				LeanbackGuidedStepTheme_guidedActionsSelectorStyle = 16;
				LeanbackGuidedStepTheme_guidedStepEntryAnimation = 2;
				LeanbackGuidedStepTheme_guidedStepExitAnimation = 3;
				LeanbackGuidedStepTheme_guidedStepReentryAnimation = 4;
				LeanbackGuidedStepTheme_guidedStepReturnAnimation = 5;
				LeanbackGuidedStepTheme_guidedStepTheme = 0;
				LeanbackGuidedStepTheme_guidedStepThemeFlag = 1;
				LeanbackTheme = new int[] {
						2130772242,
						2130772243,
						2130772244,
						2130772245,
						2130772246,
						2130772247,
						2130772248,
						2130772249,
						2130772250,
						2130772251,
						2130772252,
						2130772253,
						2130772254,
						2130772255,
						2130772256,
						2130772257,
						2130772258,
						2130772259,
						2130772260,
						2130772261,
						2130772262,
						2130772263,
						2130772264,
						2130772265,
						2130772266,
						2130772267,
						2130772268,
						2130772269,
						2130772270,
						2130772271,
						2130772272,
						2130772273,
						2130772274,
						2130772275,
						2130772276,
						2130772277,
						2130772278,
						2130772279,
						2130772280,
						2130772281};
				LeanbackTheme_baseCardViewStyle = 18;
				LeanbackTheme_browsePaddingBottom = 3;
				LeanbackTheme_browsePaddingEnd = 1;
				LeanbackTheme_browsePaddingStart = 0;
				LeanbackTheme_browsePaddingTop = 2;
				LeanbackTheme_browseRowsFadingEdgeLength = 6;
				LeanbackTheme_browseRowsMarginStart = 4;
				LeanbackTheme_browseRowsMarginTop = 5;
				LeanbackTheme_browseTitleIconStyle = 8;
				LeanbackTheme_browseTitleTextStyle = 7;
				LeanbackTheme_browseTitleViewStyle = 9;
				LeanbackTheme_defaultBrandColor = 29;
				LeanbackTheme_defaultSearchBrightColor = 31;
				LeanbackTheme_defaultSearchColor = 30;
				LeanbackTheme_defaultSearchIcon = 33;
				LeanbackTheme_detailsActionButtonStyle = 23;
				LeanbackTheme_detailsDescriptionBodyStyle = 22;
				LeanbackTheme_detailsDescriptionSubtitleStyle = 21;
				LeanbackTheme_detailsDescriptionTitleStyle = 20;
				LeanbackTheme_errorMessageStyle = 28;
				LeanbackTheme_headerStyle = 11;
				LeanbackTheme_headersVerticalGridStyle = 10;
				LeanbackTheme_imageCardViewStyle = 19;
				LeanbackTheme_itemsVerticalGridStyle = 27;
				LeanbackTheme_overlayDimActiveLevel = 38;
				LeanbackTheme_overlayDimDimmedLevel = 39;
				LeanbackTheme_overlayDimMaskColor = 37;
				LeanbackTheme_playbackControlButtonLabelStyle = 25;
				LeanbackTheme_playbackControlsActionIcons = 36;
				LeanbackTheme_playbackControlsButtonStyle = 24;
				LeanbackTheme_playbackControlsIconHighlightColor = 35;
				LeanbackTheme_playbackControlsTimeStyle = 26;
				LeanbackTheme_playbackProgressPrimaryColor = 34;
				LeanbackTheme_rowHeaderDockStyle = 15;
				LeanbackTheme_rowHeaderStyle = 14;
				LeanbackTheme_rowHorizontalGridStyle = 13;
				LeanbackTheme_rowHoverCardDescriptionStyle = 17;
				LeanbackTheme_rowHoverCardTitleStyle = 16;
				LeanbackTheme_rowsVerticalGridStyle = 12;
				LeanbackTheme_searchOrbViewStyle = 32;
				LinearLayoutCompat = new int[] {
						16842927,
						16842948,
						16843046,
						16843047,
						16843048,
						2130772013,
						2130772049,
						2130772050,
						2130772051};
				LinearLayoutCompat_android_baselineAligned = 2;
				LinearLayoutCompat_android_baselineAlignedChildIndex = 3;
				LinearLayoutCompat_android_gravity = 0;
				LinearLayoutCompat_android_orientation = 1;
				LinearLayoutCompat_android_weightSum = 4;
				LinearLayoutCompat_divider = 5;
				LinearLayoutCompat_dividerPadding = 8;
				LinearLayoutCompat_measureWithLargestChild = 6;
				LinearLayoutCompat_showDividers = 7;
				LinearLayoutCompat_Layout = new int[] {
						16842931,
						16842996,
						16842997,
						16843137};
				LinearLayoutCompat_Layout_android_layout_gravity = 0;
				LinearLayoutCompat_Layout_android_layout_height = 2;
				LinearLayoutCompat_Layout_android_layout_weight = 3;
				LinearLayoutCompat_Layout_android_layout_width = 1;
				ListPopupWindow = new int[] {
						16843436,
						16843437};
				ListPopupWindow_android_dropDownHorizontalOffset = 0;
				ListPopupWindow_android_dropDownVerticalOffset = 1;
				LoadingImageView = new int[] {
						2130771984,
						2130771985,
						2130771986};
				LoadingImageView_circleCrop = 2;
				LoadingImageView_imageAspectRatio = 1;
				LoadingImageView_imageAspectRatioAdjust = 0;
				MapAttrs = new int[] {
						2130771968,
						2130771969,
						2130771970,
						2130771971,
						2130771972,
						2130771973,
						2130771974,
						2130771975,
						2130771976,
						2130771977,
						2130771978,
						2130771979,
						2130771980,
						2130771981,
						2130771982,
						2130771983};
				MapAttrs_cameraBearing = 1;
				MapAttrs_cameraTargetLat = 2;
				MapAttrs_cameraTargetLng = 3;
				MapAttrs_cameraTilt = 4;
				MapAttrs_cameraZoom = 5;
				MapAttrs_liteMode = 6;
				MapAttrs_mapType = 0;
				MapAttrs_uiCompass = 7;
				MapAttrs_uiMapToolbar = 15;
				MapAttrs_uiRotateGestures = 8;
				MapAttrs_uiScrollGestures = 9;
				MapAttrs_uiTiltGestures = 10;
				MapAttrs_uiZoomControls = 11;
				MapAttrs_uiZoomGestures = 12;
				MapAttrs_useViewLifecycle = 13;
				MapAttrs_zOrderOnTop = 14;
				MenuGroup = new int[] {
						16842766,
						16842960,
						16843156,
						16843230,
						16843231,
						16843232};
				MenuGroup_android_checkableBehavior = 5;
				MenuGroup_android_enabled = 0;
				MenuGroup_android_id = 1;
				MenuGroup_android_menuCategory = 3;
				MenuGroup_android_orderInCategory = 4;
				MenuGroup_android_visible = 2;
				MenuItem = new int[] {
						16842754,
						16842766,
						16842960,
						16843014,
						16843156,
						16843230,
						16843231,
						16843233,
						16843234,
						16843235,
						16843236,
						16843237,
						16843375,
						2130772052,
						2130772053,
						2130772054,
						2130772055};
				MenuItem_actionLayout = 14;
				MenuItem_actionProviderClass = 16;
				MenuItem_actionViewClass = 15;
				MenuItem_android_alphabeticShortcut = 9;
				MenuItem_android_checkable = 11;
				MenuItem_android_checked = 3;
				MenuItem_android_enabled = 1;
				MenuItem_android_icon = 0;
				MenuItem_android_id = 2;
				MenuItem_android_menuCategory = 5;
				MenuItem_android_numericShortcut = 10;
				MenuItem_android_onClick = 12;
				MenuItem_android_orderInCategory = 6;
				MenuItem_android_title = 7;
				MenuItem_android_titleCondensed = 8;
				MenuItem_android_visible = 4;
				MenuItem_showAsAction = 13;
				MenuView = new int[] {
						16842926,
						16843052,
						16843053,
						16843054,
						16843055,
						16843056,
						16843057,
						2130772056};
				MenuView_android_headerBackground = 4;
				MenuView_android_horizontalDivider = 2;
				MenuView_android_itemBackground = 5;
				MenuView_android_itemIconDisabledAlpha = 6;
				MenuView_android_itemTextAppearance = 1;
				MenuView_android_verticalDivider = 3;
				MenuView_android_windowAnimationStyle = 0;
				MenuView_preserveIconSpacing = 7;
				PopupWindow = new int[] {
						16843126,
						2130772057};
				PopupWindow_android_popupBackground = 0;
				PopupWindow_overlapAnchor = 1;
				PopupWindowBackgroundState = new int[] {
						2130772058};
				PopupWindowBackgroundState_state_above_anchor = 0;
				QueueAttrs = new int[] {
						2130772385};
				QueueAttrs_queue_type = 0;
				RecyclerView = new int[] {
						16842948,
						2130771987,
						2130771988,
						2130771989,
						2130771990};
				RecyclerView_android_orientation = 0;
				RecyclerView_layoutManager = 1;
				RecyclerView_reverseLayout = 3;
				RecyclerView_spanCount = 2;
				RecyclerView_stackFromEnd = 4;
				DrateNexGraphView = new int[] {
						2130772386,
						2130772387,
						2130772388,
						2130772389,
						2130772390,
						2130772391,
						2130772392,
						2130772393,
						2130772394};
				DrateNexGraphView_dratenex_graph_view_animation_time = 2;
				DrateNexGraphView_dratenex_graph_view_columnTickMarkType = 5;
				DrateNexGraphView_dratenex_graph_view_column_tick_length = 8;
				DrateNexGraphView_dratenex_graph_view_horizontalLineColor = 3;
				DrateNexGraphView_dratenex_graph_view_legend_value_spacing = 7;
				DrateNexGraphView_dratenex_graph_view_numberOfHorizontalLines = 0;
				DrateNexGraphView_dratenex_graph_view_numberOfVerticalLines = 1;
				DrateNexGraphView_dratenex_graph_view_sweep_bar_height = 6;
				DrateNexGraphView_dratenex_graph_view_verticalLineColor = 4;
				SearchView = new int[] {
						16842970,
						16843039,
						16843296,
						16843364,
						2130772059,
						2130772060,
						2130772061,
						2130772062,
						2130772063,
						2130772064,
						2130772065,
						2130772066,
						2130772067,
						2130772068,
						2130772069,
						2130772070,
						2130772071};
				SearchView_android_focusable = 0;
				SearchView_android_imeOptions = 3;
				SearchView_android_inputType = 2;
				SearchView_android_maxWidth = 1;
				SearchView_closeIcon = 8;
				SearchView_commitIcon = 13;
				SearchView_defaultQueryHint = 7;
				SearchView_goIcon = 9;
				SearchView_iconifiedByDefault = 5;
				SearchView_layout = 4;
				SearchView_queryBackground = 15;
				SearchView_queryHint = 6;
				SearchView_searchHintIcon = 11;
				SearchView_searchIcon = 10;
				SearchView_submitBackground = 16;
				SearchView_suggestionRowLayout = 14;
				SearchView_voiceIcon = 12;
				SettingsButton = new int[] {
						16842901,
						16842904,
						16842964,
						16842965,
						16843033,
						16843087,
						16843660,
						2130772360,
						2130772381,
						2130772382,
						2130772383,
						2130772384};
				SettingsButton_android_background = 2;
				SettingsButton_android_padding = 3;
				SettingsButton_android_src = 4;
				SettingsButton_android_text = 5;
				SettingsButton_android_textAllCaps = 6;
				SettingsButton_android_textColor = 1;
				SettingsButton_android_textSize = 0;
				SettingsButton_settingsBtnBackgroundColor = 11;
				SettingsButton_settingsBtnIsBold = 9;
				SettingsButton_settingsBtnSideTextPadding = 8;
				SettingsButton_settingsBtnSingleLine = 10;
				SettingsButton_typeface = 7;
				Spinner = new int[] {
						16843126,
						16843131,
						16843362,
						2130772029};
				Spinner_android_dropDownWidth = 2;
				Spinner_android_popupBackground = 0;
				Spinner_android_prompt = 1;
				Spinner_popupTheme = 3;
				StatImageView = new int[] {
						16843041,
						2130772345};
				StatImageView_android_tint = 0;
				StatImageView_statType = 1;
				StatInfoBox = new int[] {
						2130772345,
						2130772346,
						2130772347,
						2130772348,
						2130772349,
						2130772360,
						2130772361,
						2130772362};
				StatInfoBox_iconMarginRight = 4;
				StatInfoBox_imageHeight = 7;
				StatInfoBox_statType = 0;
				StatInfoBox_statboxinfo_src = 1;
				StatInfoBox_totalWidth = 3;
				StatInfoBox_typeface = 5;
				StatInfoBox_typeface2 = 6;
				StatInfoBox_valueLabelWidth = 2;
				SwitchCompat = new int[] {
						16843044,
						16843045,
						16843074,
						2130772072,
						2130772073,
						2130772074,
						2130772075,
						2130772076,
						2130772077,
						2130772078};
				SwitchCompat_android_textOff = 1;
				SwitchCompat_android_textOn = 0;
				SwitchCompat_android_thumb = 2;
				SwitchCompat_showText = 9;
				SwitchCompat_splitTrack = 8;
				SwitchCompat_switchMinWidth = 6;
				SwitchCompat_switchPadding = 7;
				SwitchCompat_switchTextAppearance = 5;
				SwitchCompat_thumbTextPadding = 4;
				SwitchCompat_track = 3;
				TextAppearance = new int[] {
						16842901,
						16842902,
						16842903,
						16842904,
						2130772038};
				TextAppearance_android_textColor = 3;
				TextAppearance_android_textSize = 0;
				TextAppearance_android_textStyle = 2;
				TextAppearance_android_typeface = 1;
				TextAppearance_textAllCaps = 4;
				Theme = new int[] {
						16842839,
						16842926,
						2130772079,
						2130772080,
						2130772081,
						2130772082,
						2130772083,
						2130772084,
						2130772085,
						2130772086,
						2130772087,
						2130772088,
						2130772089,
						2130772090,
						2130772091,
						2130772092,
						2130772093,
						2130772094,
						2130772095,
						2130772096,
						2130772097,
						2130772098,
						2130772099,
						2130772100,
						2130772101,
						2130772102,
						2130772103,
						2130772104,
						2130772105,
						2130772106,
						2130772107,
						2130772108,
						2130772109,
						2130772110,
						2130772111,
						2130772112,
						2130772113,
						2130772114,
						2130772115,
						2130772116,
						2130772117,
						2130772118,
						2130772119,
						2130772120,
						2130772121,
						2130772122,
						2130772123,
						2130772124,
						2130772125,
						2130772126,
						2130772127,
						2130772128,
						2130772129,
						2130772130,
						2130772131,
						2130772132,
						2130772133,
						2130772134,
						2130772135,
						2130772136,
						2130772137,
						2130772138,
						2130772139,
						2130772140,
						2130772141,
						2130772142,
						2130772143,
						2130772144,
						2130772145,
						2130772146,
						2130772147,
						2130772148,
						2130772149,
						2130772150,
						2130772151,
						2130772152,
						2130772153,
						2130772154,
						2130772155,
						2130772156,
						2130772157,
						2130772158,
						2130772159,
						2130772160,
						2130772161,
						2130772162,
						2130772163,
						2130772164,
						2130772165,
						2130772166,
						2130772167,
						2130772168,
						2130772169,
						2130772170,
						2130772171,
						2130772172,
						2130772173,
						2130772174,
						2130772175,
						2130772176,
						2130772177,
						2130772178,
						2130772179,
						2130772180,
						2130772181,
						2130772182,
						2130772183,
						2130772184};
				Theme_actionBarDivider = 23;
				Theme_actionBarItemBackground = 24;
				Theme_actionBarPopupTheme = 17;
				Theme_actionBarSize = 22;
				Theme_actionBarSplitStyle = 19;
				Theme_actionBarStyle = 18;
				Theme_actionBarTabBarStyle = 13;
				Theme_actionBarTabStyle = 12;
				Theme_actionBarTabTextStyle = 14;
				Theme_actionBarTheme = 20;
				Theme_actionBarWidgetTheme = 21;
				Theme_actionButtonStyle = 49;
				Theme_actionDropDownStyle = 45;
				Theme_actionMenuTextAppearance = 25;
				Theme_actionMenuTextColor = 26;
				Theme_actionModeBackground = 29;
				Theme_actionModeCloseButtonStyle = 28;
				Theme_actionModeCloseDrawable = 31;
				Theme_actionModeCopyDrawable = 33;
				Theme_actionModeCutDrawable = 32;
				Theme_actionModeFindDrawable = 37;
				Theme_actionModePasteDrawable = 34;
				Theme_actionModePopupWindowStyle = 39;
				Theme_actionModeSelectAllDrawable = 35;
				Theme_actionModeShareDrawable = 36;
				Theme_actionModeSplitBackground = 30;
				Theme_actionModeStyle = 27;
				Theme_actionModeWebSearchDrawable = 38;
				Theme_actionOverflowButtonStyle = 15;
				Theme_actionOverflowMenuStyle = 16;
				Theme_activityChooserViewStyle = 57;
				Theme_alertDialogButtonGroupStyle = 91;
				Theme_alertDialogCenterButtons = 92;
				Theme_alertDialogStyle = 90;
				Theme_alertDialogTheme = 93;
				Theme_android_windowAnimationStyle = 1;
				Theme_android_windowIsFloating = 0;
				Theme_autoCompleteTextViewStyle = 98;
				Theme_borderlessButtonStyle = 54;
				Theme_buttonBarButtonStyle = 51;
				Theme_buttonBarNegativeButtonStyle = 96;
				Theme_buttonBarNeutralButtonStyle = 97;
				Theme_buttonBarPositiveButtonStyle = 95;
				Theme_buttonBarStyle = 50;
				Theme_buttonStyle = 99;
				Theme_buttonStyleSmall = 100;
				Theme_checkboxStyle = 101;
				Theme_checkedTextViewStyle = 102;
				Theme_colorAccent = 83;
				Theme_colorButtonNormal = 87;
				Theme_colorControlActivated = 85;
				Theme_colorControlHighlight = 86;
				Theme_colorControlNormal = 84;
				Theme_colorPrimary = 81;
				Theme_colorPrimaryDark = 82;
				Theme_colorSwitchThumbNormal = 88;
				Theme_controlBackground = 89;
				Theme_dialogPreferredPadding = 43;
				Theme_dialogTheme = 42;
				Theme_dividerHorizontal = 56;
				Theme_dividerVertical = 55;
				Theme_dropDownListViewStyle = 73;
				Theme_dropdownListPreferredItemHeight = 46;
				Theme_editTextBackground = 63;
				Theme_editTextColor = 62;
				Theme_editTextStyle = 103;
				Theme_homeAsUpIndicator = 48;
				Theme_listChoiceBackgroundIndicator = 80;
				Theme_listDividerAlertDialog = 44;
				Theme_listPopupWindowStyle = 74;
				Theme_listPreferredItemHeight = 68;
				Theme_listPreferredItemHeightLarge = 70;
				Theme_listPreferredItemHeightSmall = 69;
				Theme_listPreferredItemPaddingLeft = 71;
				Theme_listPreferredItemPaddingRight = 72;
				Theme_panelBackground = 77;
				Theme_panelMenuListTheme = 79;
				Theme_panelMenuListWidth = 78;
				Theme_popupMenuStyle = 60;
				Theme_popupWindowStyle = 61;
				Theme_radioButtonStyle = 104;
				Theme_ratingBarStyle = 105;
				Theme_searchViewStyle = 67;
				Theme_selectableItemBackground = 52;
				Theme_selectableItemBackgroundBorderless = 53;
				Theme_spinnerDropDownItemStyle = 47;
				Theme_spinnerStyle = 106;
				Theme_switchStyle = 107;
				Theme_textAppearanceLargePopupMenu = 40;
				Theme_textAppearanceListItem = 75;
				Theme_textAppearanceListItemSmall = 76;
				Theme_textAppearanceSearchResultSubtitle = 65;
				Theme_textAppearanceSearchResultTitle = 64;
				Theme_textAppearanceSmallPopupMenu = 41;
				Theme_textColorAlertDialogListItem = 94;
				Theme_textColorSearchUrl = 66;
				Theme_toolbarNavigationButtonStyle = 59;
				Theme_toolbarStyle = 58;
				Theme_windowActionBar = 2;
				Theme_windowActionBarOverlay = 4;
				Theme_windowActionModeOverlay = 5;
				Theme_windowFixedHeightMajor = 9;
				Theme_windowFixedHeightMinor = 7;
				Theme_windowFixedWidthMajor = 6;
				Theme_windowFixedWidthMinor = 8;
				Theme_windowMinWidthMajor = 10;
				Theme_windowMinWidthMinor = 11;
				Theme_windowNoTitle = 3;
				Toolbar = new int[] {
						16842927,
						16843072,
						2130772005,
						2130772008,
						2130772012,
						2130772024,
						2130772025,
						2130772026,
						2130772027,
						2130772029,
						2130772185,
						2130772186,
						2130772187,
						2130772188,
						2130772189,
						2130772190,
						2130772191,
						2130772192,
						2130772193,
						2130772194,
						2130772195,
						2130772196,
						2130772197,
						2130772198,
						2130772199};
				Toolbar_android_gravity = 0;
				Toolbar_android_minHeight = 1;
				Toolbar_collapseContentDescription = 19;
				Toolbar_collapseIcon = 18;
				Toolbar_contentInsetEnd = 6;
				Toolbar_contentInsetLeft = 7;
				Toolbar_contentInsetRight = 8;
				Toolbar_contentInsetStart = 5;
				Toolbar_logo = 4;
				Toolbar_logoDescription = 22;
				Toolbar_maxButtonHeight = 17;
				Toolbar_navigationContentDescription = 21;
				Toolbar_navigationIcon = 20;
				Toolbar_popupTheme = 9;
				Toolbar_subtitle = 3;
				Toolbar_subtitleTextAppearance = 11;
				Toolbar_subtitleTextColor = 24;
				Toolbar_title = 2;
				Toolbar_titleMarginBottom = 16;
				Toolbar_titleMarginEnd = 14;
				Toolbar_titleMarginStart = 13;
				Toolbar_titleMarginTop = 15;
				Toolbar_titleMargins = 12;
				Toolbar_titleTextAppearance = 10;
				Toolbar_titleTextColor = 23;
				ToolbarType = new int[] {
						2130772350};
				ToolbarType_configType = 0;
				View = new int[] {
						16842752,
						16842970,
						2130772200,
						2130772201,
						2130772202};
				View_android_focusable = 1;
				View_android_theme = 0;
				View_paddingEnd = 3;
				View_paddingStart = 2;
				View_theme = 4;
				ViewBackgroundHelper = new int[] {
						16842964,
						2130772203,
						2130772204};
				ViewBackgroundHelper_android_background = 0;
				ViewBackgroundHelper_backgroundTint = 1;
				ViewBackgroundHelper_backgroundTintMode = 2;
				ViewPagerIndicator = new int[] {
						2130772372};
				ViewPagerIndicator_CirclePageIndicatorStyle = 0;
				ViewStubCompat = new int[] {
						16842960,
						16842994,
						16842995};
				ViewStubCompat_android_id = 0;
				ViewStubCompat_android_inflatedId = 2;
				ViewStubCompat_android_layout = 1;
				com_facebook_friend_picker_fragment = new int[] {
						2130772330};
				com_facebook_friend_picker_fragment_multi_select = 0;
				com_facebook_login_view = new int[] {
						2130772335,
						2130772336,
						2130772337,
						2130772338};
				com_facebook_login_view_confirm_logout = 0;
				com_facebook_login_view_fetch_user_info = 1;
				com_facebook_login_view_login_text = 2;
				com_facebook_login_view_logout_text = 3;
				com_facebook_picker_fragment = new int[] {
						2130772323,
						2130772324,
						2130772325,
						2130772326,
						2130772327,
						2130772328,
						2130772329};
				com_facebook_picker_fragment_done_button_background = 6;
				com_facebook_picker_fragment_done_button_text = 4;
				com_facebook_picker_fragment_extra_fields = 1;
				com_facebook_picker_fragment_show_pictures = 0;
				com_facebook_picker_fragment_show_title_bar = 2;
				com_facebook_picker_fragment_title_bar_background = 5;
				com_facebook_picker_fragment_title_text = 3;
				com_facebook_place_picker_fragment = new int[] {
						2130772331,
						2130772332,
						2130772333,
						2130772334};
				com_facebook_place_picker_fragment_radius_in_meters = 0;
				com_facebook_place_picker_fragment_results_limit = 1;
				com_facebook_place_picker_fragment_search_text = 2;
				com_facebook_place_picker_fragment_show_search_box = 3;
				com_facebook_profile_picture_view = new int[] {
						2130772339,
						2130772340};
				com_facebook_profile_picture_view_is_cropped = 1;
				com_facebook_profile_picture_view_preset_size = 0;
				lbBaseCardView = new int[] {
						2130772282,
						2130772283,
						2130772284,
						2130772285,
						2130772286,
						2130772287};
				lbBaseCardView_activatedAnimationDuration = 5;
				lbBaseCardView_cardType = 0;
				lbBaseCardView_extraVisibility = 2;
				lbBaseCardView_infoVisibility = 1;
				lbBaseCardView_selectedAnimationDelay = 3;
				lbBaseCardView_selectedAnimationDuration = 4;
				lbBaseCardView_Layout = new int[] {
						2130772288};
				lbBaseCardView_Layout_layout_viewType = 0;
				lbBaseGridView = new int[] {
						16842927,
						2130772289,
						2130772290,
						2130772291,
						2130772292};
				lbBaseGridView_android_gravity = 0;
				lbBaseGridView_focusOutEnd = 2;
				lbBaseGridView_focusOutFront = 1;
				lbBaseGridView_horizontalMargin = 3;
				lbBaseGridView_verticalMargin = 4;
				lbHorizontalGridView = new int[] {
						2130772293,
						2130772294};
				lbHorizontalGridView_numberOfRows = 1;
				lbHorizontalGridView_rowHeight = 0;
				lbImageCardView = new int[] {
						2130772295};
				lbImageCardView_infoAreaBackground = 0;
				lbPlaybackControlsActionIcons = new int[] {
						2130772296,
						2130772297,
						2130772298,
						2130772299,
						2130772300,
						2130772301,
						2130772302,
						2130772303,
						2130772304,
						2130772305,
						2130772306,
						2130772307,
						2130772308,
						2130772309,
						2130772310};
				lbPlaybackControlsActionIcons_closed_captioning = 14;
				lbPlaybackControlsActionIcons_fast_forward = 2;
				lbPlaybackControlsActionIcons_high_quality = 13;
				lbPlaybackControlsActionIcons_pause = 1;
				lbPlaybackControlsActionIcons_play = 0;
				lbPlaybackControlsActionIcons_repeat = 10;
				lbPlaybackControlsActionIcons_repeat_one = 11;
				lbPlaybackControlsActionIcons_rewind = 3;
				lbPlaybackControlsActionIcons_shuffle = 12;
				lbPlaybackControlsActionIcons_skip_next = 4;
				lbPlaybackControlsActionIcons_skip_previous = 5;
				lbPlaybackControlsActionIcons_thumb_down = 9;
				lbPlaybackControlsActionIcons_thumb_down_outline = 8;
				lbPlaybackControlsActionIcons_thumb_up = 7;
				lbPlaybackControlsActionIcons_thumb_up_outline = 6;
				lbResizingTextView = new int[] {
						2130772311,
						2130772312,
						2130772313,
						2130772314,
						2130772315};
				lbResizingTextView_maintainLineSpacing = 2;
				lbResizingTextView_resizeTrigger = 0;
				lbResizingTextView_resizedPaddingAdjustmentBottom = 4;
				lbResizingTextView_resizedPaddingAdjustmentTop = 3;
				lbResizingTextView_resizedTextSize = 1;
				lbSearchOrbView = new int[] {
						2130772316,
						2130772317,
						2130772318,
						2130772319};
				lbSearchOrbView_searchOrbBrightColor = 3;
				lbSearchOrbView_searchOrbColor = 2;
				lbSearchOrbView_searchOrbIcon = 0;
				lbSearchOrbView_searchOrbIconColor = 1;
				lbSlide = new int[] {
						16843073,
						16843160,
						16843746,
						2130772320};
				lbSlide_android_duration = 1;
				lbSlide_android_interpolator = 0;
				lbSlide_android_startDelay = 2;
				lbSlide_lb_slideEdge = 3;
				lbVerticalGridView = new int[] {
						2130772321,
						2130772322};
				lbVerticalGridView_columnWidth = 0;
				lbVerticalGridView_numberOfColumns = 1;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
