#pragma warning disable 1591

namespace DrateNex {
	
	
	/// <summary>Slightly high-level API to access resources in this assembly and it's dependencies.
	/// </summary>
	public partial class Resource {
		
		
		public partial class Attribute {
			
			static Attribute() {
				CirclePageIndicatorStyle = 2130772372;
				actionBarDivider = 2130772100;
				actionBarItemBackground = 2130772101;
				actionBarPopupTheme = 2130772094;
				actionBarSize = 2130772099;
				actionBarSplitStyle = 2130772096;
				actionBarStyle = 2130772095;
				actionBarTabBarStyle = 2130772090;
				actionBarTabStyle = 2130772089;
				actionBarTabTextStyle = 2130772091;
				actionBarTheme = 2130772097;
				actionBarWidgetTheme = 2130772098;
				actionButtonStyle = 2130772126;
				actionDropDownStyle = 2130772122;
				actionLayout = 2130772053;
				actionMenuTextAppearance = 2130772102;
				actionMenuTextColor = 2130772103;
				actionModeBackground = 2130772106;
				actionModeCloseButtonStyle = 2130772105;
				actionModeCloseDrawable = 2130772108;
				actionModeCopyDrawable = 2130772110;
				actionModeCutDrawable = 2130772109;
				actionModeFindDrawable = 2130772114;
				actionModePasteDrawable = 2130772111;
				actionModePopupWindowStyle = 2130772116;
				actionModeSelectAllDrawable = 2130772112;
				actionModeShareDrawable = 2130772113;
				actionModeSplitBackground = 2130772107;
				actionModeStyle = 2130772104;
				actionModeWebSearchDrawable = 2130772115;
				actionOverflowButtonStyle = 2130772092;
				actionOverflowMenuStyle = 2130772093;
				actionProviderClass = 2130772055;
				actionViewClass = 2130772054;
				activatedAnimationDuration = 2130772287;
				activityChooserViewStyle = 2130772134;
				alertDialogButtonGroupStyle = 2130772168;
				alertDialogCenterButtons = 2130772169;
				alertDialogStyle = 2130772167;
				alertDialogTheme = 2130772170;
				arrowHeadLength = 2130772045;
				arrowShaftLength = 2130772046;
				autoCompleteTextViewStyle = 2130772175;
				background = 2130772014;
				backgroundColor = 2130772351;
				backgroundSplit = 2130772016;
				backgroundStacked = 2130772015;
				backgroundTint = 2130772203;
				backgroundTintMode = 2130772204;
				barLength = 2130772047;
				baseCardViewStyle = 2130772260;
				borderColor = 2130772343;
				borderlessButtonStyle = 2130772131;
				browsePaddingBottom = 2130772245;
				browsePaddingEnd = 2130772243;
				browsePaddingStart = 2130772242;
				browsePaddingTop = 2130772244;
				browseRowsFadingEdgeLength = 2130772248;
				browseRowsMarginStart = 2130772246;
				browseRowsMarginTop = 2130772247;
				browseTitleIconStyle = 2130772250;
				browseTitleTextStyle = 2130772249;
				browseTitleViewStyle = 2130772251;
				buttonBarButtonStyle = 2130772128;
				buttonBarNegativeButtonStyle = 2130772173;
				buttonBarNeutralButtonStyle = 2130772174;
				buttonBarPositiveButtonStyle = 2130772172;
				buttonBarStyle = 2130772127;
				buttonPanelSideLayout = 2130772033;
				buttonStyle = 2130772176;
				buttonStyleSmall = 2130772177;
				buttonTint = 2130772039;
				buttonTintMode = 2130772040;
				cameraBearing = 2130771969;
				cameraTargetLat = 2130771970;
				cameraTargetLng = 2130771971;
				cameraTilt = 2130771972;
				cameraZoom = 2130771973;
				cardBackgroundColor = 2130771991;
				cardCornerRadius = 2130771992;
				cardElevation = 2130771993;
				cardMaxElevation = 2130771994;
				cardPreventCornerOverlap = 2130771996;
				cardType = 2130772282;
				cardUseCompatPadding = 2130771995;
				centered = 2130772373;
				checkboxStyle = 2130772178;
				checkedTextViewStyle = 2130772179;
				circleCrop = 2130771986;
				closeIcon = 2130772063;
				closeItemLayout = 2130772030;
				closed_captioning = 2130772310;
				collapseContentDescription = 2130772194;
				collapseIcon = 2130772193;
				color = 2130772041;
				colorAccent = 2130772160;
				colorButtonNormal = 2130772164;
				colorControlActivated = 2130772162;
				colorControlHighlight = 2130772163;
				colorControlNormal = 2130772161;
				colorPrimary = 2130772158;
				colorPrimaryDark = 2130772159;
				colorSwitchThumbNormal = 2130772165;
				columnWidth = 2130772321;
				commitIcon = 2130772068;
				configType = 2130772350;
				confirm_logout = 2130772335;
				contentInsetEnd = 2130772025;
				contentInsetLeft = 2130772026;
				contentInsetRight = 2130772027;
				contentInsetStart = 2130772024;
				contentPadding = 2130771997;
				contentPaddingBottom = 2130772001;
				contentPaddingLeft = 2130771998;
				contentPaddingRight = 2130771999;
				contentPaddingTop = 2130772000;
				controlBackground = 2130772166;
				customNavigationLayout = 2130772017;
				defaultBrandColor = 2130772271;
				defaultQueryHint = 2130772062;
				defaultSearchBrightColor = 2130772273;
				defaultSearchColor = 2130772272;
				defaultSearchIcon = 2130772275;
				detailsActionButtonStyle = 2130772265;
				detailsDescriptionBodyStyle = 2130772264;
				detailsDescriptionSubtitleStyle = 2130772263;
				detailsDescriptionTitleStyle = 2130772262;
				dialogPreferredPadding = 2130772120;
				dialogTheme = 2130772119;
				displayOptions = 2130772007;
				display_domain = 2130772371;
				divider = 2130772013;
				dividerHorizontal = 2130772133;
				dividerPadding = 2130772051;
				dividerVertical = 2130772132;
				dividerWidth = 2130772341;
				done_button_background = 2130772329;
				done_button_text = 2130772327;
				drawableSize = 2130772043;
				drawerArrowStyle = 2130772002;
				dropDownListViewStyle = 2130772150;
				dropdownListPreferredItemHeight = 2130772123;
				editTextBackground = 2130772140;
				editTextColor = 2130772139;
				editTextStyle = 2130772180;
				elevation = 2130772028;
				errorMessageStyle = 2130772270;
				expandActivityOverflowButtonDrawable = 2130772032;
				extraVisibility = 2130772284;
				extra_fields = 2130772324;
				fast_forward = 2130772298;
				fetch_user_info = 2130772336;
				fillColor = 2130772374;
				flipper_image_height = 2130772357;
				flipper_layout = 2130772356;
				flipper_value_small_textSize = 2130772358;
				flipper_values = 2130772355;
				focusOutEnd = 2130772290;
				focusOutFront = 2130772289;
				foregroundColor = 2130772352;
				gapBetweenBars = 2130772044;
				goIcon = 2130772064;
				goalViewType = 2130772359;
				graphType = 2130772370;
				guidanceBreadcrumbStyle = 2130772215;
				guidanceContainerStyle = 2130772212;
				guidanceDescriptionStyle = 2130772214;
				guidanceEntryAnimation = 2130772211;
				guidanceIconStyle = 2130772216;
				guidanceTitleStyle = 2130772213;
				guidedActionCheckedAnimation = 2130772230;
				guidedActionContentWidth = 2130772236;
				guidedActionContentWidthNoIcon = 2130772237;
				guidedActionDescriptionMinLines = 2130772240;
				guidedActionDisabledChevronAlpha = 2130772235;
				guidedActionEnabledChevronAlpha = 2130772234;
				guidedActionItemCheckmarkStyle = 2130772224;
				guidedActionItemChevronStyle = 2130772229;
				guidedActionItemContainerStyle = 2130772223;
				guidedActionItemContentStyle = 2130772226;
				guidedActionItemDescriptionStyle = 2130772228;
				guidedActionItemIconStyle = 2130772225;
				guidedActionItemTitleStyle = 2130772227;
				guidedActionPressedAnimation = 2130772232;
				guidedActionTitleMaxLines = 2130772239;
				guidedActionTitleMinLines = 2130772238;
				guidedActionUncheckedAnimation = 2130772231;
				guidedActionUnpressedAnimation = 2130772233;
				guidedActionVerticalPadding = 2130772241;
				guidedActionsContainerStyle = 2130772220;
				guidedActionsEntryAnimation = 2130772217;
				guidedActionsListStyle = 2130772222;
				guidedActionsSelectorHideAnimation = 2130772219;
				guidedActionsSelectorShowAnimation = 2130772218;
				guidedActionsSelectorStyle = 2130772221;
				guidedStepEntryAnimation = 2130772207;
				guidedStepExitAnimation = 2130772208;
				guidedStepReentryAnimation = 2130772209;
				guidedStepReturnAnimation = 2130772210;
				guidedStepTheme = 2130772205;
				guidedStepThemeFlag = 2130772206;
				headerStyle = 2130772253;
				headersVerticalGridStyle = 2130772252;
				height = 2130772003;
				hideOnContentScroll = 2130772023;
				high_quality = 2130772309;
				homeAsUpIndicator = 2130772125;
				homeLayout = 2130772018;
				horizontalMargin = 2130772291;
				icon = 2130772011;
				iconMarginRight = 2130772349;
				iconifiedByDefault = 2130772060;
				imageAspectRatio = 2130771985;
				imageAspectRatioAdjust = 2130771984;
				imageCardViewStyle = 2130772261;
				imageHeight = 2130772362;
				indeterminateProgressStyle = 2130772020;
				indicator_activeColor = 2130772363;
				indicator_activeStrokeColor = 2130772365;
				indicator_activeStrokeWidth = 2130772366;
				indicator_inactiveColor = 2130772364;
				indicator_marginTop = 2130772354;
				indicator_minWidth = 2130772368;
				indicator_radius = 2130772367;
				indicator_space = 2130772369;
				infoAreaBackground = 2130772295;
				infoVisibility = 2130772283;
				initialActivityCount = 2130772031;
				isLightTheme = 2130772004;
				is_cropped = 2130772340;
				itemPadding = 2130772022;
				itemsVerticalGridStyle = 2130772269;
				layout = 2130772059;
				layoutManager = 2130771987;
				layout_viewType = 2130772288;
				lb_slideEdge = 2130772320;
				listChoiceBackgroundIndicator = 2130772157;
				listDividerAlertDialog = 2130772121;
				listItemLayout = 2130772037;
				listLayout = 2130772034;
				listPopupWindowStyle = 2130772151;
				listPreferredItemHeight = 2130772145;
				listPreferredItemHeightLarge = 2130772147;
				listPreferredItemHeightSmall = 2130772146;
				listPreferredItemPaddingLeft = 2130772148;
				listPreferredItemPaddingRight = 2130772149;
				liteMode = 2130771974;
				login_text = 2130772337;
				logo = 2130772012;
				logoDescription = 2130772197;
				logout_text = 2130772338;
				maintainLineSpacing = 2130772313;
				mapType = 2130771968;
				maxButtonHeight = 2130772192;
				measureWithLargestChild = 2130772049;
				multiChoiceItemLayout = 2130772035;
				multi_select = 2130772330;
				navigationContentDescription = 2130772196;
				navigationIcon = 2130772195;
				navigationMode = 2130772006;
				numberOfColumns = 2130772322;
				numberOfRows = 2130772294;
				overlapAnchor = 2130772057;
				overlayDimActiveLevel = 2130772280;
				overlayDimDimmedLevel = 2130772281;
				overlayDimMaskColor = 2130772279;
				paddingEnd = 2130772201;
				paddingStart = 2130772200;
				pageColor = 2130772375;
				panelBackground = 2130772154;
				panelMenuListTheme = 2130772156;
				panelMenuListWidth = 2130772155;
				pause = 2130772297;
				play = 2130772296;
				playbackControlButtonLabelStyle = 2130772267;
				playbackControlsActionIcons = 2130772278;
				playbackControlsButtonStyle = 2130772266;
				playbackControlsIconHighlightColor = 2130772277;
				playbackControlsTimeStyle = 2130772268;
				playbackProgressPrimaryColor = 2130772276;
				popupMenuStyle = 2130772137;
				popupTheme = 2130772029;
				popupWindowStyle = 2130772138;
				preserveIconSpacing = 2130772056;
				preset_size = 2130772339;
				profileImageBorderWidth = 2130772342;
				profileSrc = 2130772344;
				progressBarLabel = 2130772353;
				progressBarPadding = 2130772021;
				progressBarStyle = 2130772019;
				queryBackground = 2130772070;
				queryHint = 2130772061;
				queue_type = 2130772385;
				radioButtonStyle = 2130772181;
				radius = 2130772376;
				radius_in_meters = 2130772331;
				ratingBarStyle = 2130772182;
				repeat = 2130772306;
				repeat_one = 2130772307;
				resizeTrigger = 2130772311;
				resizedPaddingAdjustmentBottom = 2130772315;
				resizedPaddingAdjustmentTop = 2130772314;
				resizedTextSize = 2130772312;
				results_limit = 2130772332;
				reverseLayout = 2130771989;
				rewind = 2130772299;
				rightImage = 2130772395;
				rowHeaderDockStyle = 2130772257;
				rowHeaderStyle = 2130772256;
				rowHeight = 2130772293;
				rowHorizontalGridStyle = 2130772255;
				rowHoverCardDescriptionStyle = 2130772259;
				rowHoverCardTitleStyle = 2130772258;
				rowsVerticalGridStyle = 2130772254;
				dratenex_graph_view_animation_time = 2130772388;
				dratenex_graph_view_columnTickMarkType = 2130772391;
				dratenex_graph_view_column_tick_length = 2130772394;
				dratenex_graph_view_horizontalLineColor = 2130772389;
				dratenex_graph_view_legend_value_spacing = 2130772393;
				dratenex_graph_view_numberOfHorizontalLines = 2130772386;
				dratenex_graph_view_numberOfVerticalLines = 2130772387;
				dratenex_graph_view_sweep_bar_height = 2130772392;
				dratenex_graph_view_verticalLineColor = 2130772390;
				searchHintIcon = 2130772066;
				searchIcon = 2130772065;
				searchOrbBrightColor = 2130772319;
				searchOrbColor = 2130772318;
				searchOrbIcon = 2130772316;
				searchOrbIconColor = 2130772317;
				searchOrbViewStyle = 2130772274;
				searchViewStyle = 2130772144;
				search_text = 2130772333;
				selectableItemBackground = 2130772129;
				selectableItemBackgroundBorderless = 2130772130;
				selectedAnimationDelay = 2130772285;
				selectedAnimationDuration = 2130772286;
				settingsBtnBackgroundColor = 2130772384;
				settingsBtnIsBold = 2130772382;
				settingsBtnSideTextPadding = 2130772381;
				settingsBtnSingleLine = 2130772383;
				showAsAction = 2130772052;
				showDividers = 2130772050;
				showText = 2130772078;
				show_pictures = 2130772323;
				show_search_box = 2130772334;
				show_title_bar = 2130772325;
				shuffle = 2130772308;
				singleChoiceItemLayout = 2130772036;
				skip_next = 2130772300;
				skip_previous = 2130772301;
				snap = 2130772378;
				spacing = 2130772377;
				spanCount = 2130771988;
				spinBars = 2130772042;
				spinnerDropDownItemStyle = 2130772124;
				spinnerStyle = 2130772183;
				splitTrack = 2130772077;
				stackFromEnd = 2130771990;
				statType = 2130772345;
				statboxinfo_src = 2130772346;
				state_above_anchor = 2130772058;
				strokeColor = 2130772379;
				strokeWidth = 2130772380;
				submitBackground = 2130772071;
				subtitle = 2130772008;
				subtitleTextAppearance = 2130772186;
				subtitleTextColor = 2130772199;
				subtitleTextStyle = 2130772010;
				suggestionRowLayout = 2130772069;
				switchMinWidth = 2130772075;
				switchPadding = 2130772076;
				switchStyle = 2130772184;
				switchTextAppearance = 2130772074;
				textAllCaps = 2130772038;
				textAppearanceLargePopupMenu = 2130772117;
				textAppearanceListItem = 2130772152;
				textAppearanceListItemSmall = 2130772153;
				textAppearanceSearchResultSubtitle = 2130772142;
				textAppearanceSearchResultTitle = 2130772141;
				textAppearanceSmallPopupMenu = 2130772118;
				textColorAlertDialogListItem = 2130772171;
				textColorSearchUrl = 2130772143;
				theme = 2130772202;
				thickness = 2130772048;
				thumbTextPadding = 2130772073;
				thumb_down = 2130772305;
				thumb_down_outline = 2130772304;
				thumb_up = 2130772303;
				thumb_up_outline = 2130772302;
				title = 2130772005;
				titleMarginBottom = 2130772191;
				titleMarginEnd = 2130772189;
				titleMarginStart = 2130772188;
				titleMarginTop = 2130772190;
				titleMargins = 2130772187;
				titleTextAppearance = 2130772185;
				titleTextColor = 2130772198;
				titleTextStyle = 2130772009;
				title_bar_background = 2130772328;
				title_text = 2130772326;
				toolbarNavigationButtonStyle = 2130772136;
				toolbarStyle = 2130772135;
				totalWidth = 2130772348;
				track = 2130772072;
				typeface = 2130772360;
				typeface2 = 2130772361;
				uiCompass = 2130771975;
				uiMapToolbar = 2130771983;
				uiRotateGestures = 2130771976;
				uiScrollGestures = 2130771977;
				uiTiltGestures = 2130771978;
				uiZoomControls = 2130771979;
				uiZoomGestures = 2130771980;
				useViewLifecycle = 2130771981;
				valueLabelWidth = 2130772347;
				verticalMargin = 2130772292;
				voiceIcon = 2130772067;
				windowActionBar = 2130772079;
				windowActionBarOverlay = 2130772081;
				windowActionModeOverlay = 2130772082;
				windowFixedHeightMajor = 2130772086;
				windowFixedHeightMinor = 2130772084;
				windowFixedWidthMajor = 2130772083;
				windowFixedWidthMinor = 2130772085;
				windowMinWidthMajor = 2130772087;
				windowMinWidthMinor = 2130772088;
				windowNoTitle = 2130772080;
				zOrderOnTop = 2130771982;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0a0002
			public static int abc_action_bar_embed_tabs = 2131623938;
			
			// aapt resource value: 0x7f0a0000
			public static int abc_action_bar_embed_tabs_pre_jb = 2131623936;
			
			// aapt resource value: 0x7f0a0003
			public static int abc_action_bar_expanded_action_views_exclusive = 2131623939;
			
			// aapt resource value: 0x7f0a0004
			public static int abc_config_actionMenuItemAllCaps = 2131623940;
			
			// aapt resource value: 0x7f0a0001
			public static int abc_config_allowActionMenuItemTextWithIcon = 2131623937;
			
			// aapt resource value: 0x7f0a0005
			public static int abc_config_closeDialogWhenTouchOutside = 2131623941;
			
			// aapt resource value: 0x7f0a0006
			public static int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131623942;
			
			// aapt resource value: 0x7f0a0009
			public static int default_circle_indicator_centered = 2131623945;
			
			// aapt resource value: 0x7f0a000a
			public static int default_circle_indicator_snap = 2131623946;
			
			// aapt resource value: 0x7f0a0008
			public static int dratenex_workout_details_start_button_uppercase = 2131623944;
			
			// aapt resource value: 0x7f0a0007
			public static int view_goal_info_adjust_image_height = 2131623943;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public partial class Color {
			
			public static int abc_background_cache_hint_selector_material_dark;
			
			public static int abc_background_cache_hint_selector_material_light;
			
			public static int abc_input_method_navigation_guard;
			
			public static int abc_primary_text_disable_only_material_dark;
			
			public static int abc_primary_text_disable_only_material_light;
			
			public static int abc_primary_text_material_dark;
			
			public static int abc_primary_text_material_light;
			
			public static int abc_search_url_text;
			
			public static int abc_search_url_text_normal;
			
			public static int abc_search_url_text_pressed;
			
			public static int abc_search_url_text_selected;
			
			public static int abc_secondary_text_material_dark;
			
			public static int abc_secondary_text_material_light;
			
			public static int accent_material_dark;
			
			public static int accent_material_light;
			
			public static int action_bar_seperator;
			
			public static int action_bar_text;
			
			public static int apps_drawer_text_color;
			
			public static int background_floating_material_dark;
			
			public static int background_floating_material_light;
			
			public static int background_material_dark;
			
			public static int background_material_light;
			
			public static int bright_foreground_disabled_material_dark;
			
			public static int bright_foreground_disabled_material_light;
			
			public static int bright_foreground_inverse_material_dark;
			
			public static int bright_foreground_inverse_material_light;
			
			public static int bright_foreground_material_dark;
			
			public static int bright_foreground_material_light;
			
			public static int button_material_dark;
			
			public static int button_material_light;
			
			public static int cardview_dark_background;
			
			public static int cardview_light_background;
			
			public static int cardview_shadow_end_color;
			
			public static int cardview_shadow_start_color;
			
			public static int com_facebook_blue;
			
			public static int com_facebook_loginview_text_color;
			
			public static int com_facebook_picker_search_bar_background;
			
			public static int com_facebook_picker_search_bar_text;
			
			public static int com_facebook_usersettingsfragment_connected_shadow_color;
			
			public static int com_facebook_usersettingsfragment_connected_text_color;
			
			public static int com_facebook_usersettingsfragment_not_connected_text_color;
			
			public static int common_action_bar_splitter;
			
			public static int common_signin_btn_dark_text_default;
			
			public static int common_signin_btn_dark_text_disabled;
			
			public static int common_signin_btn_dark_text_focused;
			
			public static int common_signin_btn_dark_text_pressed;
			
			public static int common_signin_btn_default_background;
			
			public static int common_signin_btn_light_text_default;
			
			public static int common_signin_btn_light_text_disabled;
			
			public static int common_signin_btn_light_text_focused;
			
			public static int common_signin_btn_light_text_pressed;
			
			public static int common_signin_btn_text_dark;
			
			public static int common_signin_btn_text_light;
			
			public static int competitions_marker_primary;
			
			public static int default_circle_indicator_fill_color;
			
			public static int default_circle_indicator_page_color;
			
			public static int default_circle_indicator_stroke_color;
			
			public static int dim_foreground_disabled_material_dark;
			
			public static int dim_foreground_disabled_material_light;
			
			public static int dim_foreground_material_dark;
			
			public static int dim_foreground_material_light;
			
			public static int flipper_default_active_indicator;
			
			public static int flipper_default_active_stroke;
			
			public static int flipper_default_inactive_indicator;
			
			public static int foreground_material_dark;
			
			public static int foreground_material_light;
			
			public static int graph_image_tint;
			
			public static int green;
			
			public static int green_selected;
			
			public static int greyscale_0;
			
			public static int greyscale_1;
			
			public static int greyscale_10;
			
			public static int greyscale_11;
			
			public static int greyscale_2;
			
			public static int greyscale_3;
			
			public static int greyscale_4;
			
			public static int greyscale_5;
			
			public static int greyscale_6;
			
			public static int greyscale_7;
			
			public static int greyscale_8;
			
			public static int greyscale_9;
			
			public static int highlighted_text_material_dark;
			
			public static int highlighted_text_material_light;
			
			public static int hint_foreground_material_dark;
			
			public static int hint_foreground_material_light;
			
			public static int ifit_blue;
			
			public static int ifit_blue_selected;
			
			public static int lb_action_text_color;
			
			public static int lb_background_protection;
			
			public static int lb_basic_card_bg_color;
			
			public static int lb_basic_card_content_text_color;
			
			public static int lb_basic_card_info_bg_color;
			
			public static int lb_basic_card_title_text_color;
			
			public static int lb_browse_header_color;
			
			public static int lb_browse_title_color;
			
			public static int lb_control_button_color;
			
			public static int lb_control_button_text;
			
			public static int lb_default_brand_color;
			
			public static int lb_default_search_color;
			
			public static int lb_details_description_body_color;
			
			public static int lb_details_description_color;
			
			public static int lb_details_overview_bg_color;
			
			public static int lb_error_background_color_opaque;
			
			public static int lb_error_background_color_translucent;
			
			public static int lb_error_message;
			
			public static int lb_grey;
			
			public static int lb_guidedactions_background;
			
			public static int lb_guidedactions_item_unselected_text_color;
			
			public static int lb_guidedactions_selector_color;
			
			public static int lb_list_item_unselected_text_color;
			
			public static int lb_playback_background_progress_color;
			
			public static int lb_playback_controls_background_dark;
			
			public static int lb_playback_controls_background_light;
			
			public static int lb_playback_controls_time_text_color;
			
			public static int lb_playback_icon_highlight_no_theme;
			
			public static int lb_playback_progress_color_no_theme;
			
			public static int lb_playback_secondary_progress_color;
			
			public static int lb_search_bar_hint;
			
			public static int lb_search_bar_hint_speech_mode;
			
			public static int lb_search_bar_text;
			
			public static int lb_search_bar_text_speech_mode;
			
			public static int lb_search_plate_hint_text_color;
			
			public static int lb_speech_orb_not_recording;
			
			public static int lb_speech_orb_not_recording_icon;
			
			public static int lb_speech_orb_not_recording_pulsed;
			
			public static int lb_speech_orb_recording;
			
			public static int lb_tv_white;
			
			public static int lb_view_dim_mask_color;
			
			public static int light_blue_opaque;
			
			public static int login_email_hint_color;
			
			public static int login_not_a_member_text_color;
			
			public static int logout_view_textColor;
			
			public static int main_title_text_view;
			
			public static int map_radio_btn_text_color_selector;
			
			public static int map_radio_button;
			
			public static int map_radio_button_selected;
			
			public static int material_blue_grey_800;
			
			public static int material_blue_grey_900;
			
			public static int material_blue_grey_950;
			
			public static int material_deep_teal_200;
			
			public static int material_deep_teal_500;
			
			public static int material_grey_100;
			
			public static int material_grey_300;
			
			public static int material_grey_50;
			
			public static int material_grey_600;
			
			public static int material_grey_800;
			
			public static int material_grey_850;
			
			public static int material_grey_900;
			
			public static int material_pressed_color;
			
			public static int modify_bucket_grey;
			
			public static int modify_bucket_red;
			
			public static int module_machine_button_text;
			
			public static int module_machine_divider;
			
			public static int module_machine_message_text;
			
			public static int named_0096D6;
			
			public static int named_151515;
			
			public static int named_1e1e1e;
			
			public static int named_282828;
			
			public static int named_33ccff;
			
			public static int named_353535;
			
			public static int named_383838;
			
			public static int named_424242;
			
			public static int named_444444;
			
			public static int named_4A4A4A;
			
			public static int named_4a4a4a;
			
			public static int named_6cb7da;
			
			public static int named_747474;
			
			public static int named_929292;
			
			public static int named_9bcc08;
			
			public static int named_a0a0a0;
			
			public static int named_b9b9b9;
			
			public static int named_bdbdbd;
			
			public static int named_c8c8c8;
			
			public static int named_cecece;
			
			public static int named_d8d6d6;
			
			public static int named_ebebeb;
			
			public static int off_next_btn;
			
			public static int off_next_btn_text;
			
			public static int okay_btn_color_selector;
			
			public static int pair_dialog_bg_color;
			
			public static int pair_dialog_bg_color_pressed;
			
			public static int pair_dialog_button_textColor;
			
			public static int pair_dialog_disabled_btn;
			
			public static int pair_dialog_item_primary_textColor;
			
			public static int pair_dialog_item_secondary_textColor;
			
			public static int pair_dialog_sep_color;
			
			public static int pair_dialog_title_textColor;
			
			public static int primary_dark_material_dark;
			
			public static int primary_dark_material_light;
			
			public static int primary_material_dark;
			
			public static int primary_material_light;
			
			public static int primary_text_default_material_dark;
			
			public static int primary_text_default_material_light;
			
			public static int primary_text_disabled_material_dark;
			
			public static int primary_text_disabled_material_light;
			
			public static int ripple_material_dark;
			
			public static int ripple_material_light;
			
			public static int dratenex_graph_default_background;
			
			public static int dratenex_graph_default_incline;
			
			public static int dratenex_graph_default_speed;
			
			public static int dratenex_workout_detail_button_color;
			
			public static int dratenex_workout_detail_opaque_border;
			
			public static int dratenex_workout_detail_separator_color;
			
			public static int dratenex_workout_detail_start_button;
			
			public static int dratenex_workout_detail_target_speed;
			
			public static int dratenex_workout_detail_top_grey;
			
			public static int schedule_queue_image_item_bg;
			
			public static int schedule_queue_item_background;
			
			public static int schedule_queue_item_background_pressed;
			
			public static int schedule_queue_item_centerline;
			
			public static int schedule_queue_item_image_bg_color;
			
			public static int schedule_queue_item_stat_textColor;
			
			public static int schedule_queue_username_textColor;
			
			public static int secondary_text_default_material_dark;
			
			public static int secondary_text_default_material_light;
			
			public static int secondary_text_disabled_material_dark;
			
			public static int secondary_text_disabled_material_light;
			
			public static int seperator_color;
			
			public static int settings_header_background_color;
			
			public static int sign_in_message_textColor;
			
			public static int sign_in_title_textColor;
			
			public static int stand_alone_actionBar_primary_textColor;
			
			public static int stand_alone_actionBar_secondary_textColor;
			
			public static int stand_alone_actionBar_separator_color;
			
			public static int stand_alone_actionBar_title_textColor;
			
			public static int stand_alone_settings_screen_pressed_color;
			
			public static int stats_separator_color;
			
			public static int stats_share_button;
			
			public static int switch_thumb_disabled_material_dark;
			
			public static int switch_thumb_disabled_material_light;
			
			public static int switch_thumb_material_dark;
			
			public static int switch_thumb_material_light;
			
			public static int switch_thumb_normal_material_dark;
			
			public static int switch_thumb_normal_material_light;
			
			public static int user_drawer_background;
			
			public static int user_drawer_seperator;
		}
	}
}
#pragma warning restore 1591
