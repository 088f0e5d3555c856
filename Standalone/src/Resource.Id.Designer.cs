#pragma warning disable 1591

namespace Standalone {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0d01e4
			public const int action0 = 2131558884;
			
			// aapt resource value: 0x7f0d0093
			public const int action_bar = 2131558547;
			
			// aapt resource value: 0x7f0d0001
			public const int action_bar_activity_content = 2131558401;
			
			// aapt resource value: 0x7f0d0092
			public const int action_bar_container = 2131558546;
			
			// aapt resource value: 0x7f0d008e
			public const int action_bar_root = 2131558542;
			
			// aapt resource value: 0x7f0d00a9
			public const int action_bar_sign_in_button = 2131558569;
			
			// aapt resource value: 0x7f0d00a7
			public const int action_bar_sign_up_and_in_layout = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int action_bar_sign_up_button = 2131558568;
			
			// aapt resource value: 0x7f0d0002
			public const int action_bar_spinner = 2131558402;
			
			// aapt resource value: 0x7f0d0077
			public const int action_bar_subtitle = 2131558519;
			
			// aapt resource value: 0x7f0d00a3
			public const int action_bar_thumbnail_username_layout = 2131558563;
			
			// aapt resource value: 0x7f0d0076
			public const int action_bar_title = 2131558518;
			
			// aapt resource value: 0x7f0d00a6
			public const int action_bar_user_button = 2131558566;
			
			// aapt resource value: 0x7f0d00a4
			public const int action_bar_user_image_view = 2131558564;
			
			// aapt resource value: 0x7f0d00a2
			public const int action_bar_user_layout = 2131558562;
			
			// aapt resource value: 0x7f0d00a5
			public const int action_bar_username_text_view = 2131558565;
			
			// aapt resource value: 0x7f0d0094
			public const int action_context_bar = 2131558548;
			
			// aapt resource value: 0x7f0d01e8
			public const int action_divider = 2131558888;
			
			// aapt resource value: 0x7f0d01a8
			public const int action_fragment = 2131558824;
			
			// aapt resource value: 0x7f0d0003
			public const int action_menu_divider = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int action_menu_presenter = 2131558404;
			
			// aapt resource value: 0x7f0d0090
			public const int action_mode_bar = 2131558544;
			
			// aapt resource value: 0x7f0d008f
			public const int action_mode_bar_stub = 2131558543;
			
			// aapt resource value: 0x7f0d0078
			public const int action_mode_close_button = 2131558520;
			
			// aapt resource value: 0x7f0d003b
			public const int activated = 2131558459;
			
			// aapt resource value: 0x7f0d0079
			public const int activity_chooser_view_content = 2131558521;
			
			// aapt resource value: 0x7f0d00f5
			public const int add_5_left_btn = 2131558645;
			
			// aapt resource value: 0x7f0d00fa
			public const int add_5_right_btn = 2131558650;
			
			// aapt resource value: 0x7f0d00f4
			public const int add_half_left_btn = 2131558644;
			
			// aapt resource value: 0x7f0d00f9
			public const int add_half_right_btn = 2131558649;
			
			// aapt resource value: 0x7f0d001f
			public const int adjust_height = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int adjust_width = 2131558432;
			
			// aapt resource value: 0x7f0d0083
			public const int alertTitle = 2131558531;
			
			// aapt resource value: 0x7f0d0111
			public const int alert_dialog_btn = 2131558673;
			
			// aapt resource value: 0x7f0d0136
			public const int alert_dialog_btn_neg = 2131558710;
			
			// aapt resource value: 0x7f0d0110
			public const int alert_dialog_message = 2131558672;
			
			// aapt resource value: 0x7f0d010f
			public const int alert_dialog_title = 2131558671;
			
			// aapt resource value: 0x7f0d0031
			public const int always = 2131558449;
			
			// aapt resource value: 0x7f0d00b3
			public const int app_bar_layout = 2131558579;
			
			// aapt resource value: 0x7f0d0066
			public const int avg_pace = 2131558502;
			
			// aapt resource value: 0x7f0d0155
			public const int backButton = 2131558741;
			
			// aapt resource value: 0x7f0d021b
			public const int back_arrow_btn = 2131558939;
			
			// aapt resource value: 0x7f0d0200
			public const int backgroundView = 2131558912;
			
			// aapt resource value: 0x7f0d0276
			public const int background_color = 2131559030;
			
			// aapt resource value: 0x7f0d0279
			public const int background_dim = 2131559033;
			
			// aapt resource value: 0x7f0d0278
			public const int background_imagein = 2131559032;
			
			// aapt resource value: 0x7f0d0277
			public const int background_imageout = 2131559031;
			
			// aapt resource value: 0x7f0d01fd
			public const int background_img = 2131558909;
			
			// aapt resource value: 0x7f0d0275
			public const int background_theme = 2131559029;
			
			// aapt resource value: 0x7f0d01ff
			public const int barRelativeLayout = 2131558911;
			
			// aapt resource value: 0x7f0d0061
			public const int basic = 2131558497;
			
			// aapt resource value: 0x7f0d002e
			public const int beginning = 2131558446;
			
			// aapt resource value: 0x7f0d01df
			public const int bike_radio_button = 2131558879;
			
			// aapt resource value: 0x7f0d0252
			public const int ble_help = 2131558994;
			
			// aapt resource value: 0x7f0d0182
			public const int block_ui_button = 2131558786;
			
			// aapt resource value: 0x7f0d0175
			public const int blue_sep = 2131558773;
			
			// aapt resource value: 0x7f0d0217
			public const int bluetooth_icon = 2131558935;
			
			// aapt resource value: 0x7f0d0041
			public const int bottom = 2131558465;
			
			// aapt resource value: 0x7f0d0203
			public const int bottomIndicatorView = 2131558915;
			
			// aapt resource value: 0x7f0d01c1
			public const int bottom_spacer = 2131558849;
			
			// aapt resource value: 0x7f0d0237
			public const int boxes = 2131558967;
			
			// aapt resource value: 0x7f0d0239
			public const int boxes_container = 2131558969;
			
			// aapt resource value: 0x7f0d0186
			public const int browse_container_dock = 2131558790;
			
			// aapt resource value: 0x7f0d0184
			public const int browse_dummy = 2131558788;
			
			// aapt resource value: 0x7f0d0185
			public const int browse_frame = 2131558789;
			
			// aapt resource value: 0x7f0d01d1
			public const int browse_grid = 2131558865;
			
			// aapt resource value: 0x7f0d01d3
			public const int browse_grid_dock = 2131558867;
			
			// aapt resource value: 0x7f0d01ab
			public const int browse_headers = 2131558827;
			
			// aapt resource value: 0x7f0d0187
			public const int browse_headers_dock = 2131558791;
			
			// aapt resource value: 0x7f0d01aa
			public const int browse_headers_root = 2131558826;
			
			// aapt resource value: 0x7f0d0188
			public const int browse_title_group = 2131558792;
			
			// aapt resource value: 0x7f0d0211
			public const int busy_wheel = 2131558929;
			
			// aapt resource value: 0x7f0d013d
			public const int button = 2131558717;
			
			// aapt resource value: 0x7f0d0089
			public const int buttonPanel = 2131558537;
			
			// aapt resource value: 0x7f0d00ae
			public const int calorieWorkoutButton = 2131558574;
			
			// aapt resource value: 0x7f0d0059
			public const int calories = 2131558489;
			
			// aapt resource value: 0x7f0d0100
			public const int caloriesStatInfoBox = 2131558656;
			
			// aapt resource value: 0x7f0d0270
			public const int calories_image_view = 2131559024;
			
			// aapt resource value: 0x7f0d0272
			public const int calories_text = 2131559026;
			
			// aapt resource value: 0x7f0d0271
			public const int calories_value = 2131559025;
			
			// aapt resource value: 0x7f0d0139
			public const int cancel = 2131558713;
			
			// aapt resource value: 0x7f0d013e
			public const int cancelButton = 2131558718;
			
			// aapt resource value: 0x7f0d01e5
			public const int cancel_action = 2131558885;
			
			// aapt resource value: 0x7f0d004c
			public const int center = 2131558476;
			
			// aapt resource value: 0x7f0d004d
			public const int center_horizontal = 2131558477;
			
			// aapt resource value: 0x7f0d00b8
			public const int center_statistic = 2131558584;
			
			// aapt resource value: 0x7f0d004e
			public const int center_vertical = 2131558478;
			
			// aapt resource value: 0x7f0d00cc
			public const int center_view = 2131558604;
			
			// aapt resource value: 0x7f0d008b
			public const int checkbox = 2131558539;
			
			// aapt resource value: 0x7f0d01ea
			public const int chronometer = 2131558890;
			
			// aapt resource value: 0x7f0d025e
			public const int circleIndicator = 2131559006;
			
			// aapt resource value: 0x7f0d0050
			public const int clip_horizontal = 2131558480;
			
			// aapt resource value: 0x7f0d0051
			public const int clip_vertical = 2131558481;
			
			// aapt resource value: 0x7f0d0107
			public const int closeButton = 2131558663;
			
			// aapt resource value: 0x7f0d00dc
			public const int closeDialog = 2131558620;
			
			// aapt resource value: 0x7f0d0032
			public const int collapseActionView = 2131558450;
			
			// aapt resource value: 0x7f0d0124
			public const int com_facebook_body_frame = 2131558692;
			
			// aapt resource value: 0x7f0d0126
			public const int com_facebook_button_xout = 2131558694;
			
			// aapt resource value: 0x7f0d0114
			public const int com_facebook_login_activity_progress_bar = 2131558676;
			
			// aapt resource value: 0x7f0d0113
			public const int com_facebook_picker_activity_circle = 2131558675;
			
			// aapt resource value: 0x7f0d0116
			public const int com_facebook_picker_checkbox = 2131558678;
			
			// aapt resource value: 0x7f0d011a
			public const int com_facebook_picker_checkbox_stub = 2131558682;
			
			// aapt resource value: 0x7f0d011e
			public const int com_facebook_picker_divider = 2131558686;
			
			// aapt resource value: 0x7f0d011d
			public const int com_facebook_picker_done_button = 2131558685;
			
			// aapt resource value: 0x7f0d0117
			public const int com_facebook_picker_image = 2131558679;
			
			// aapt resource value: 0x7f0d011b
			public const int com_facebook_picker_list_section_header = 2131558683;
			
			// aapt resource value: 0x7f0d0112
			public const int com_facebook_picker_list_view = 2131558674;
			
			// aapt resource value: 0x7f0d0118
			public const int com_facebook_picker_profile_pic_stub = 2131558680;
			
			// aapt resource value: 0x7f0d0115
			public const int com_facebook_picker_row_activity_circle = 2131558677;
			
			// aapt resource value: 0x7f0d0123
			public const int com_facebook_picker_search_text = 2131558691;
			
			// aapt resource value: 0x7f0d0119
			public const int com_facebook_picker_title = 2131558681;
			
			// aapt resource value: 0x7f0d0120
			public const int com_facebook_picker_title_bar = 2131558688;
			
			// aapt resource value: 0x7f0d011f
			public const int com_facebook_picker_title_bar_stub = 2131558687;
			
			// aapt resource value: 0x7f0d011c
			public const int com_facebook_picker_top_bar = 2131558684;
			
			// aapt resource value: 0x7f0d0122
			public const int com_facebook_search_bar_view = 2131558690;
			
			// aapt resource value: 0x7f0d0128
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131558696;
			
			// aapt resource value: 0x7f0d0127
			public const int com_facebook_tooltip_bubble_view_text_body = 2131558695;
			
			// aapt resource value: 0x7f0d0125
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131558693;
			
			// aapt resource value: 0x7f0d012b
			public const int com_facebook_usersettingsfragment_login_button = 2131558699;
			
			// aapt resource value: 0x7f0d0129
			public const int com_facebook_usersettingsfragment_logo_image = 2131558697;
			
			// aapt resource value: 0x7f0d012a
			public const int com_facebook_usersettingsfragment_profile_name = 2131558698;
			
			// aapt resource value: 0x7f0d024d
			public const int connect = 2131558989;
			
			// aapt resource value: 0x7f0d021d
			public const int connected_machine_title = 2131558941;
			
			// aapt resource value: 0x7f0d021e
			public const int connected_machine_value = 2131558942;
			
			// aapt resource value: 0x7f0d00e0
			public const int connecting = 2131558624;
			
			// aapt resource value: 0x7f0d0151
			public const int consolePagerIndicator = 2131558737;
			
			// aapt resource value: 0x7f0d00be
			public const int container = 2131558590;
			
			// aapt resource value: 0x7f0d00c4
			public const int container_draw = 2131558596;
			
			// aapt resource value: 0x7f0d01c4
			public const int container_list = 2131558852;
			
			// aapt resource value: 0x7f0d0084
			public const int contentPanel = 2131558532;
			
			// aapt resource value: 0x7f0d01a7
			public const int content_fragment = 2131558823;
			
			// aapt resource value: 0x7f0d01a6
			public const int content_frame = 2131558822;
			
			// aapt resource value: 0x7f0d01af
			public const int content_text = 2131558831;
			
			// aapt resource value: 0x7f0d0189
			public const int control_bar = 2131558793;
			
			// aapt resource value: 0x7f0d01b7
			public const int control_bar_focus_wrapper = 2131558839;
			
			// aapt resource value: 0x7f0d0137
			public const int control_info = 2131558711;
			
			// aapt resource value: 0x7f0d01bb
			public const int controls_card = 2131558843;
			
			// aapt resource value: 0x7f0d01bc
			public const int controls_card_right_panel = 2131558844;
			
			// aapt resource value: 0x7f0d01b6
			public const int controls_container = 2131558838;
			
			// aapt resource value: 0x7f0d01b5
			public const int controls_container_focus_wrapper = 2131558837;
			
			// aapt resource value: 0x7f0d01bf
			public const int controls_dock = 2131558847;
			
			// aapt resource value: 0x7f0d00ec
			public const int create_workout_btn = 2131558636;
			
			// aapt resource value: 0x7f0d014f
			public const int currentTotalsTextView = 2131558735;
			
			// aapt resource value: 0x7f0d021f
			public const int current_firmware_title = 2131558943;
			
			// aapt resource value: 0x7f0d0220
			public const int current_firmware_value = 2131558944;
			
			// aapt resource value: 0x7f0d01b9
			public const int current_time = 2131558841;
			
			// aapt resource value: 0x7f0d0088
			public const int custom = 2131558536;
			
			// aapt resource value: 0x7f0d0087
			public const int customPanel = 2131558535;
			
			// aapt resource value: 0x7f0d020b
			public const int cycle_icn = 2131558923;
			
			// aapt resource value: 0x7f0d0091
			public const int decor_content_parent = 2131558545;
			
			// aapt resource value: 0x7f0d007c
			public const int default_activity_button = 2131558524;
			
			// aapt resource value: 0x7f0d015d
			public const int descTextView = 2131558749;
			
			// aapt resource value: 0x7f0d0176
			public const int desc_view = 2131558774;
			
			// aapt resource value: 0x7f0d01b3
			public const int description = 2131558835;
			
			// aapt resource value: 0x7f0d01bd
			public const int description_dock = 2131558845;
			
			// aapt resource value: 0x7f0d0166
			public const int detail_container = 2131558758;
			
			// aapt resource value: 0x7f0d0210
			public const int details_cover = 2131558928;
			
			// aapt resource value: 0x7f0d018f
			public const int details_fragment_root = 2131558799;
			
			// aapt resource value: 0x7f0d0191
			public const int details_frame = 2131558801;
			
			// aapt resource value: 0x7f0d0192
			public const int details_overview = 2131558802;
			
			// aapt resource value: 0x7f0d0196
			public const int details_overview_actions = 2131558806;
			
			// aapt resource value: 0x7f0d0199
			public const int details_overview_actions_background = 2131558809;
			
			// aapt resource value: 0x7f0d0195
			public const int details_overview_description = 2131558805;
			
			// aapt resource value: 0x7f0d0193
			public const int details_overview_image = 2131558803;
			
			// aapt resource value: 0x7f0d0194
			public const int details_overview_right_panel = 2131558804;
			
			// aapt resource value: 0x7f0d0198
			public const int details_root = 2131558808;
			
			// aapt resource value: 0x7f0d0190
			public const int details_rows_dock = 2131558800;
			
			// aapt resource value: 0x7f0d00fd
			public const int details_view = 2131558653;
			
			// aapt resource value: 0x7f0d01e0
			public const int dialog_cancel_button = 2131558880;
			
			// aapt resource value: 0x7f0d0023
			public const int disableHome = 2131558435;
			
			// aapt resource value: 0x7f0d00b6
			public const int display_header = 2131558582;
			
			// aapt resource value: 0x7f0d005a
			public const int distance = 2131558490;
			
			// aapt resource value: 0x7f0d0101
			public const int distanceStatInfoBox = 2131558657;
			
			// aapt resource value: 0x7f0d00ac
			public const int distanceWorkoutButton = 2131558572;
			
			// aapt resource value: 0x7f0d026c
			public const int distance_image_view = 2131559020;
			
			// aapt resource value: 0x7f0d026e
			public const int distance_text = 2131559022;
			
			// aapt resource value: 0x7f0d026d
			public const int distance_value = 2131559021;
			
			// aapt resource value: 0x7f0d00cf
			public const int distance_value_primary = 2131558607;
			
			// aapt resource value: 0x7f0d00d0
			public const int distance_value_secondary = 2131558608;
			
			// aapt resource value: 0x7f0d024a
			public const int down_button = 2131558986;
			
			// aapt resource value: 0x7f0d015e
			public const int downloadButton = 2131558750;
			
			// aapt resource value: 0x7f0d01d4
			public const int downloading_package_name = 2131558868;
			
			// aapt resource value: 0x7f0d0248
			public const int draggable_area = 2131558984;
			
			// aapt resource value: 0x7f0d00c3
			public const int drawMapContainer = 2131558595;
			
			// aapt resource value: 0x7f0d00c5
			public const int drawMapControlContainer = 2131558597;
			
			// aapt resource value: 0x7f0d00d2
			public const int draw_map_elevation_textView = 2131558610;
			
			// aapt resource value: 0x7f0d00d1
			public const int draw_map_fragment_elevation_image = 2131558609;
			
			// aapt resource value: 0x7f0d00cb
			public const int draw_map_return_button = 2131558603;
			
			// aapt resource value: 0x7f0d00c8
			public const int draw_map_snap_image = 2131558600;
			
			// aapt resource value: 0x7f0d018e
			public const int dummy = 2131558798;
			
			// aapt resource value: 0x7f0d0095
			public const int edit_query = 2131558549;
			
			// aapt resource value: 0x7f0d0073
			public const int elevation = 2131558515;
			
			// aapt resource value: 0x7f0d0157
			public const int emailEditText = 2131558743;
			
			// aapt resource value: 0x7f0d00ee
			public const int empty_schedule_text = 2131558638;
			
			// aapt resource value: 0x7f0d002f
			public const int end = 2131558447;
			
			// aapt resource value: 0x7f0d01ee
			public const int end_padder = 2131558894;
			
			// aapt resource value: 0x7f0d0046
			public const int enterAlways = 2131558470;
			
			// aapt resource value: 0x7f0d0047
			public const int enterAlwaysCollapsed = 2131558471;
			
			// aapt resource value: 0x7f0d00df
			public const int equipmentFound = 2131558623;
			
			// aapt resource value: 0x7f0d00de
			public const int equipmentNotFound = 2131558622;
			
			// aapt resource value: 0x7f0d00e2
			public const int equipment_support = 2131558626;
			
			// aapt resource value: 0x7f0d0197
			public const int error_frame = 2131558807;
			
			// aapt resource value: 0x7f0d0048
			public const int exitUntilCollapsed = 2131558472;
			
			// aapt resource value: 0x7f0d007a
			public const int expand_activities_button = 2131558522;
			
			// aapt resource value: 0x7f0d008a
			public const int expanded_menu = 2131558538;
			
			// aapt resource value: 0x7f0d003d
			public const int extra = 2131558461;
			
			// aapt resource value: 0x7f0d01b0
			public const int extra_badge = 2131558832;
			
			// aapt resource value: 0x7f0d015a
			public const int facebookButton = 2131558746;
			
			// aapt resource value: 0x7f0d01ac
			public const int fade_out_edge = 2131558828;
			
			// aapt resource value: 0x7f0d016e
			public const int fifth_text = 2131558766;
			
			// aapt resource value: 0x7f0d0052
			public const int fill = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int fill_horizontal = 2131558483;
			
			// aapt resource value: 0x7f0d004f
			public const int fill_vertical = 2131558479;
			
			// aapt resource value: 0x7f0d0104
			public const int finish_button = 2131558660;
			
			// aapt resource value: 0x7f0d0062
			public const int firmware = 2131558498;
			
			// aapt resource value: 0x7f0d0236
			public const int firmware_busy_wheel = 2131558966;
			
			// aapt resource value: 0x7f0d0235
			public const int firmware_progress_bar = 2131558965;
			
			// aapt resource value: 0x7f0d0234
			public const int firmware_progress_message = 2131558964;
			
			// aapt resource value: 0x7f0d0146
			public const int firstGoalInfoView = 2131558726;
			
			// aapt resource value: 0x7f0d00f0
			public const int first_ble_success = 2131558640;
			
			// aapt resource value: 0x7f0d00db
			public const int first_connection_background_image = 2131558619;
			
			// aapt resource value: 0x7f0d016a
			public const int first_text = 2131558762;
			
			// aapt resource value: 0x7f0d0055
			public const int @fixed = 2131558485;
			
			// aapt resource value: 0x7f0d0263
			public const int fixed_speed_container = 2131559011;
			
			// aapt resource value: 0x7f0d0264
			public const int fixed_speed_image_view = 2131559012;
			
			// aapt resource value: 0x7f0d0266
			public const int fixed_speed_text = 2131559014;
			
			// aapt resource value: 0x7f0d0265
			public const int fixed_speed_value = 2131559013;
			
			// aapt resource value: 0x7f0d0256
			public const int flipperImage = 2131558998;
			
			// aapt resource value: 0x7f0d0255
			public const int flipperIndicator = 2131558997;
			
			// aapt resource value: 0x7f0d0254
			public const int flipperItemContainer = 2131558996;
			
			// aapt resource value: 0x7f0d0258
			public const int flipperLabel = 2131559000;
			
			// aapt resource value: 0x7f0d0257
			public const int flipperValue = 2131558999;
			
			// aapt resource value: 0x7f0d0201
			public const int foregroundView = 2131558913;
			
			// aapt resource value: 0x7f0d0158
			public const int forgotPasswordButton = 2131558744;
			
			// aapt resource value: 0x7f0d0164
			public const int forgotPasswordTextView = 2131558756;
			
			// aapt resource value: 0x7f0d016d
			public const int fourth_text = 2131558765;
			
			// aapt resource value: 0x7f0d023a
			public const int from_top_0 = 2131558970;
			
			// aapt resource value: 0x7f0d023b
			public const int from_top_1 = 2131558971;
			
			// aapt resource value: 0x7f0d0244
			public const int from_top_10 = 2131558980;
			
			// aapt resource value: 0x7f0d0245
			public const int from_top_11 = 2131558981;
			
			// aapt resource value: 0x7f0d023c
			public const int from_top_2 = 2131558972;
			
			// aapt resource value: 0x7f0d023d
			public const int from_top_3 = 2131558973;
			
			// aapt resource value: 0x7f0d023e
			public const int from_top_4 = 2131558974;
			
			// aapt resource value: 0x7f0d023f
			public const int from_top_5 = 2131558975;
			
			// aapt resource value: 0x7f0d0240
			public const int from_top_6 = 2131558976;
			
			// aapt resource value: 0x7f0d0241
			public const int from_top_7 = 2131558977;
			
			// aapt resource value: 0x7f0d0242
			public const int from_top_8 = 2131558978;
			
			// aapt resource value: 0x7f0d0243
			public const int from_top_9 = 2131558979;
			
			// aapt resource value: 0x7f0d0067
			public const int georgia_regular = 2131558503;
			
			// aapt resource value: 0x7f0d0171
			public const int gl_surface_view = 2131558769;
			
			// aapt resource value: 0x7f0d0147
			public const int goalInfoSeparator = 2131558727;
			
			// aapt resource value: 0x7f0d015b
			public const int googleButton = 2131558747;
			
			// aapt resource value: 0x7f0d014c
			public const int graph_view_heart = 2131558732;
			
			// aapt resource value: 0x7f0d014b
			public const int graph_view_incline = 2131558731;
			
			// aapt resource value: 0x7f0d014a
			public const int graph_view_speed = 2131558730;
			
			// aapt resource value: 0x7f0d0167
			public const int graph_workout_container = 2131558759;
			
			// aapt resource value: 0x7f0d0177
			public const int grey_sep = 2131558775;
			
			// aapt resource value: 0x7f0d0179
			public const int grey_vert_sep = 2131558777;
			
			// aapt resource value: 0x7f0d01d2
			public const int grid_frame = 2131558866;
			
			// aapt resource value: 0x7f0d019c
			public const int guidance_breadcrumb = 2131558812;
			
			// aapt resource value: 0x7f0d019d
			public const int guidance_description = 2131558813;
			
			// aapt resource value: 0x7f0d019a
			public const int guidance_icon = 2131558810;
			
			// aapt resource value: 0x7f0d019b
			public const int guidance_title = 2131558811;
			
			// aapt resource value: 0x7f0d01a0
			public const int guidedactions_item_checkmark = 2131558816;
			
			// aapt resource value: 0x7f0d01a5
			public const int guidedactions_item_chevron = 2131558821;
			
			// aapt resource value: 0x7f0d01a2
			public const int guidedactions_item_content = 2131558818;
			
			// aapt resource value: 0x7f0d01a4
			public const int guidedactions_item_description = 2131558820;
			
			// aapt resource value: 0x7f0d01a1
			public const int guidedactions_item_icon = 2131558817;
			
			// aapt resource value: 0x7f0d01a3
			public const int guidedactions_item_title = 2131558819;
			
			// aapt resource value: 0x7f0d019f
			public const int guidedactions_list = 2131558815;
			
			// aapt resource value: 0x7f0d019e
			public const int guidedactions_selector = 2131558814;
			
			// aapt resource value: 0x7f0d01da
			public const int hardware_version_title = 2131558874;
			
			// aapt resource value: 0x7f0d01db
			public const int hardware_version_value = 2131558875;
			
			// aapt resource value: 0x7f0d00b5
			public const int header = 2131558581;
			
			// aapt resource value: 0x7f0d0072
			public const int heart = 2131558514;
			
			// aapt resource value: 0x7f0d013b
			public const int heartRateTextView = 2131558715;
			
			// aapt resource value: 0x7f0d00b2
			public const int heartRateWorkoutButton = 2131558578;
			
			// aapt resource value: 0x7f0d005b
			public const int heartrate = 2131558491;
			
			// aapt resource value: 0x7f0d0103
			public const int heartrateStatInfoBox = 2131558659;
			
			// aapt resource value: 0x7f0d0221
			public const int hidden_clickable = 2131558945;
			
			// aapt resource value: 0x7f0d00da
			public const int highlight = 2131558618;
			
			// aapt resource value: 0x7f0d0005
			public const int home = 2131558405;
			
			// aapt resource value: 0x7f0d0024
			public const int homeAsUp = 2131558436;
			
			// aapt resource value: 0x7f0d01b2
			public const int hovercard_panel = 2131558834;
			
			// aapt resource value: 0x7f0d001a
			public const int hybrid = 2131558426;
			
			// aapt resource value: 0x7f0d007e
			public const int icon = 2131558526;
			
			// aapt resource value: 0x7f0d01f0
			public const int icon_text = 2131558896;
			
			// aapt resource value: 0x7f0d0033
			public const int ifRoom = 2131558451;
			
			// aapt resource value: 0x7f0d00e5
			public const int ifitDotComButton = 2131558629;
			
			// aapt resource value: 0x7f0d01fc
			public const int ifitLink = 2131558908;
			
			// aapt resource value: 0x7f0d0178
			public const int ifit_neg_button = 2131558776;
			
			// aapt resource value: 0x7f0d017a
			public const int ifit_pos_button = 2131558778;
			
			// aapt resource value: 0x7f0d007b
			public const int image = 2131558523;
			
			// aapt resource value: 0x7f0d00ed
			public const int image_busy_wheel = 2131558637;
			
			// aapt resource value: 0x7f0d01ef
			public const int image_view = 2131558895;
			
			// aapt resource value: 0x7f0d005c
			public const int incline = 2131558492;
			
			// aapt resource value: 0x7f0d00ba
			public const int inclineLabelTextView = 2131558586;
			
			// aapt resource value: 0x7f0d0102
			public const int inclineStatInfoBox = 2131558658;
			
			// aapt resource value: 0x7f0d00bb
			public const int inclineValueTextView = 2131558587;
			
			// aapt resource value: 0x7f0d003e
			public const int info = 2131558462;
			
			// aapt resource value: 0x7f0d00c6
			public const int infoButton = 2131558598;
			
			// aapt resource value: 0x7f0d0037
			public const int infoOver = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int infoUnder = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int infoUnderWithExtra = 2131558457;
			
			// aapt resource value: 0x7f0d01ae
			public const int info_field = 2131558830;
			
			// aapt resource value: 0x7f0d0133
			public const int invisibleDivider = 2131558707;
			
			// aapt resource value: 0x7f0d0159
			public const int invisibleSeparator = 2131558745;
			
			// aapt resource value: 0x7f0d0000
			public const int item_touch_helper_previous_elevation = 2131558400;
			
			// aapt resource value: 0x7f0d017b
			public const int js_map_view = 2131558779;
			
			// aapt resource value: 0x7f0d018a
			public const int label = 2131558794;
			
			// aapt resource value: 0x7f0d0152
			public const int labelTextView = 2131558738;
			
			// aapt resource value: 0x7f0d0057
			public const int large = 2131558487;
			
			// aapt resource value: 0x7f0d0224
			public const int latest_firmware_result = 2131558948;
			
			// aapt resource value: 0x7f0d0222
			public const int latest_firmware_title = 2131558946;
			
			// aapt resource value: 0x7f0d0223
			public const int latest_firmware_value = 2131558947;
			
			// aapt resource value: 0x7f0d0183
			public const int lb_action_button = 2131558787;
			
			// aapt resource value: 0x7f0d000a
			public const int lb_control_closed_captioning = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int lb_control_fast_forward = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int lb_control_fast_rewind = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int lb_control_high_quality = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int lb_control_more_actions = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int lb_control_play_pause = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int lb_control_repeat = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int lb_control_shuffle = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int lb_control_skip_next = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public const int lb_control_skip_previous = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public const int lb_control_thumbs_down = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int lb_control_thumbs_up = 2131558421;
			
			// aapt resource value: 0x7f0d018d
			public const int lb_details_description_body = 2131558797;
			
			// aapt resource value: 0x7f0d018c
			public const int lb_details_description_subtitle = 2131558796;
			
			// aapt resource value: 0x7f0d018b
			public const int lb_details_description_title = 2131558795;
			
			// aapt resource value: 0x7f0d0016
			public const int lb_focus_animator = 2131558422;
			
			// aapt resource value: 0x7f0d01ca
			public const int lb_results_frame = 2131558858;
			
			// aapt resource value: 0x7f0d01c2
			public const int lb_row_container_header_dock = 2131558850;
			
			// aapt resource value: 0x7f0d01cb
			public const int lb_search_bar = 2131558859;
			
			// aapt resource value: 0x7f0d01c7
			public const int lb_search_bar_badge = 2131558855;
			
			// aapt resource value: 0x7f0d01c6
			public const int lb_search_bar_items = 2131558854;
			
			// aapt resource value: 0x7f0d01c5
			public const int lb_search_bar_speech_orb = 2131558853;
			
			// aapt resource value: 0x7f0d01c9
			public const int lb_search_frame = 2131558857;
			
			// aapt resource value: 0x7f0d01c8
			public const int lb_search_text_editor = 2131558856;
			
			// aapt resource value: 0x7f0d01ce
			public const int lb_shadow_focused = 2131558862;
			
			// aapt resource value: 0x7f0d01cd
			public const int lb_shadow_normal = 2131558861;
			
			// aapt resource value: 0x7f0d0017
			public const int lb_slide_transition_value = 2131558423;
			
			// aapt resource value: 0x7f0d0042
			public const int left = 2131558466;
			
			// aapt resource value: 0x7f0d00c0
			public const int leftResumeBtn = 2131558592;
			
			// aapt resource value: 0x7f0d00b7
			public const int left_statistic = 2131558583;
			
			// aapt resource value: 0x7f0d00f3
			public const int left_value = 2131558643;
			
			// aapt resource value: 0x7f0d01e9
			public const int line1 = 2131558889;
			
			// aapt resource value: 0x7f0d01ec
			public const int line3 = 2131558892;
			
			// aapt resource value: 0x7f0d0021
			public const int listMode = 2131558433;
			
			// aapt resource value: 0x7f0d007d
			public const int list_item = 2131558525;
			
			// aapt resource value: 0x7f0d00ef
			public const int list_view = 2131558639;
			
			// aapt resource value: 0x7f0d0180
			public const int log_out_layout = 2131558784;
			
			// aapt resource value: 0x7f0d01fb
			public const int loginBtn = 2131558907;
			
			// aapt resource value: 0x7f0d015c
			public const int loginButton = 2131558748;
			
			// aapt resource value: 0x7f0d00e4
			public const int login_activity_background_image = 2131558628;
			
			// aapt resource value: 0x7f0d0138
			public const int lone_wolf_info = 2131558712;
			
			// aapt resource value: 0x7f0d01d6
			public const int mac_address_title = 2131558870;
			
			// aapt resource value: 0x7f0d01d7
			public const int mac_address_value = 2131558871;
			
			// aapt resource value: 0x7f0d003f
			public const int main = 2131558463;
			
			// aapt resource value: 0x7f0d003a
			public const int mainOnly = 2131558458;
			
			// aapt resource value: 0x7f0d01ad
			public const int main_image = 2131558829;
			
			// aapt resource value: 0x7f0d00aa
			public const int manualWorkoutButton = 2131558570;
			
			// aapt resource value: 0x7f0d0142
			public const int mapContainer = 2131558722;
			
			// aapt resource value: 0x7f0d00d6
			public const int mapRadioButton = 2131558614;
			
			// aapt resource value: 0x7f0d00d5
			public const int mapViewTypeRadioGroup = 2131558613;
			
			// aapt resource value: 0x7f0d00ab
			public const int mapWorkoutButton = 2131558571;
			
			// aapt resource value: 0x7f0d00e6
			public const int map_container = 2131558630;
			
			// aapt resource value: 0x7f0d0130
			public const int map_draw_modal_image = 2131558704;
			
			// aapt resource value: 0x7f0d0144
			public const int map_radio = 2131558724;
			
			// aapt resource value: 0x7f0d00ca
			public const int map_return = 2131558602;
			
			// aapt resource value: 0x7f0d014e
			public const int map_view = 2131558734;
			
			// aapt resource value: 0x7f0d0143
			public const int map_view_radio_group = 2131558723;
			
			// aapt resource value: 0x7f0d01dd
			public const int map_workout_desc = 2131558877;
			
			// aapt resource value: 0x7f0d01dc
			public const int map_workout_title = 2131558876;
			
			// aapt resource value: 0x7f0d00c7
			public const int mapsIfitSearchBox = 2131558599;
			
			// aapt resource value: 0x7f0d0068
			public const int martines = 2131558504;
			
			// aapt resource value: 0x7f0d0212
			public const int material_overlay = 2131558930;
			
			// aapt resource value: 0x7f0d0040
			public const int maxLines = 2131558464;
			
			// aapt resource value: 0x7f0d01e7
			public const int media_actions = 2131558887;
			
			// aapt resource value: 0x7f0d013c
			public const int message = 2131558716;
			
			// aapt resource value: 0x7f0d010c
			public const int message_text = 2131558668;
			
			// aapt resource value: 0x7f0d0231
			public const int metric_check = 2131558961;
			
			// aapt resource value: 0x7f0d0030
			public const int middle = 2131558448;
			
			// aapt resource value: 0x7f0d0054
			public const int mini = 2131558484;
			
			// aapt resource value: 0x7f0d00f7
			public const int minus_5_left_btn = 2131558647;
			
			// aapt resource value: 0x7f0d00fc
			public const int minus_5_right_btn = 2131558652;
			
			// aapt resource value: 0x7f0d00f6
			public const int minus_half_left_btn = 2131558646;
			
			// aapt resource value: 0x7f0d00fb
			public const int minus_half_right_btn = 2131558651;
			
			// aapt resource value: 0x7f0d0063
			public const int modulemachine = 2131558499;
			
			// aapt resource value: 0x7f0d01b8
			public const int more_actions_dock = 2131558840;
			
			// aapt resource value: 0x7f0d0029
			public const int multiply = 2131558441;
			
			// aapt resource value: 0x7f0d012d
			public const int myViewSwitcher = 2131558701;
			
			// aapt resource value: 0x7f0d010e
			public const int neg_btn = 2131558670;
			
			// aapt resource value: 0x7f0d0034
			public const int never = 2131558452;
			
			// aapt resource value: 0x7f0d024f
			public const int no = 2131558991;
			
			// aapt resource value: 0x7f0d012c
			public const int no_streetView_text = 2131558700;
			
			// aapt resource value: 0x7f0d013a
			public const int no_thanks = 2131558714;
			
			// aapt resource value: 0x7f0d001b
			public const int none = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public const int normal = 2131558428;
			
			// aapt resource value: 0x7f0d024e
			public const int overlay = 2131558990;
			
			// aapt resource value: 0x7f0d005d
			public const int pace = 2131558493;
			
			// aapt resource value: 0x7f0d00ff
			public const int paceStatInfoBox = 2131558655;
			
			// aapt resource value: 0x7f0d00af
			public const int paceWorkoutButton = 2131558575;
			
			// aapt resource value: 0x7f0d01fa
			public const int pagerIndicator = 2131558906;
			
			// aapt resource value: 0x7f0d024c
			public const int pairKey = 2131558988;
			
			// aapt resource value: 0x7f0d01f1
			public const int pair_device_busy_wheel = 2131558897;
			
			// aapt resource value: 0x7f0d01f4
			public const int pair_device_cancel_btn = 2131558900;
			
			// aapt resource value: 0x7f0d01f8
			public const int pair_device_connection_quality = 2131558904;
			
			// aapt resource value: 0x7f0d01f7
			public const int pair_device_device_key_pair = 2131558903;
			
			// aapt resource value: 0x7f0d01f6
			public const int pair_device_device_name = 2131558902;
			
			// aapt resource value: 0x7f0d01f3
			public const int pair_device_okay_btn = 2131558899;
			
			// aapt resource value: 0x7f0d01f5
			public const int pair_device_radio_btn = 2131558901;
			
			// aapt resource value: 0x7f0d01f2
			public const int pair_device_recyclerView = 2131558898;
			
			// aapt resource value: 0x7f0d01f9
			public const int pair_device_unpair_connection_btn = 2131558905;
			
			// aapt resource value: 0x7f0d004a
			public const int parallax = 2131558474;
			
			// aapt resource value: 0x7f0d0080
			public const int parentPanel = 2131558528;
			
			// aapt resource value: 0x7f0d0181
			public const int parent_container = 2131558785;
			
			// aapt resource value: 0x7f0d0163
			public const int passwordEditText = 2131558755;
			
			// aapt resource value: 0x7f0d0165
			public const int passwordErrorImage = 2131558757;
			
			// aapt resource value: 0x7f0d0162
			public const int passwordTextInputLayout = 2131558754;
			
			// aapt resource value: 0x7f0d013f
			public const int picker = 2131558719;
			
			// aapt resource value: 0x7f0d0121
			public const int picker_subtitle = 2131558689;
			
			// aapt resource value: 0x7f0d004b
			public const int pin = 2131558475;
			
			// aapt resource value: 0x7f0d01b4
			public const int playback_progress = 2131558836;
			
			// aapt resource value: 0x7f0d010d
			public const int pos_btn = 2131558669;
			
			// aapt resource value: 0x7f0d0251
			public const int power_help = 2131558993;
			
			// aapt resource value: 0x7f0d0172
			public const int profile_background_image = 2131558770;
			
			// aapt resource value: 0x7f0d0173
			public const int profile_circle_image = 2131558771;
			
			// aapt resource value: 0x7f0d0149
			public const int progressBar = 2131558729;
			
			// aapt resource value: 0x7f0d0204
			public const int progressLabelTextView = 2131558916;
			
			// aapt resource value: 0x7f0d0006
			public const int progress_circular = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int progress_horizontal = 2131558407;
			
			// aapt resource value: 0x7f0d01d5
			public const int progress_item_progress_bar = 2131558869;
			
			// aapt resource value: 0x7f0d0069
			public const int proxima_black = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int proxima_bold = 2131558506;
			
			// aapt resource value: 0x7f0d006b
			public const int proxima_extraBold = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int proxima_light = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int proxima_lightItalic = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int proxima_regular = 2131558510;
			
			// aapt resource value: 0x7f0d006f
			public const int proxima_semiBold = 2131558511;
			
			// aapt resource value: 0x7f0d0070
			public const int proxima_thin = 2131558512;
			
			// aapt resource value: 0x7f0d0064
			public const int queue = 2131558500;
			
			// aapt resource value: 0x7f0d0205
			public const int queue_imageView = 2131558917;
			
			// aapt resource value: 0x7f0d0206
			public const int queue_stat_value = 2131558918;
			
			// aapt resource value: 0x7f0d00eb
			public const int quick_start_btn = 2131558635;
			
			// aapt resource value: 0x7f0d0134
			public const int quitWorkoutButton = 2131558708;
			
			// aapt resource value: 0x7f0d008d
			public const int radio = 2131558541;
			
			// aapt resource value: 0x7f0d0218
			public const int refresh_btn = 2131558936;
			
			// aapt resource value: 0x7f0d0207
			public const int refresh_image_btn = 2131558919;
			
			// aapt resource value: 0x7f0d0208
			public const int refresh_loading = 2131558920;
			
			// aapt resource value: 0x7f0d00ce
			public const int resetButton = 2131558606;
			
			// aapt resource value: 0x7f0d0135
			public const int resumeWorkoutButton = 2131558709;
			
			// aapt resource value: 0x7f0d0043
			public const int right = 2131558467;
			
			// aapt resource value: 0x7f0d00c1
			public const int rightResumeBtn = 2131558593;
			
			// aapt resource value: 0x7f0d00b9
			public const int right_statistic = 2131558585;
			
			// aapt resource value: 0x7f0d00f8
			public const int right_value = 2131558648;
			
			// aapt resource value: 0x7f0d0071
			public const int roboto_regular = 2131558513;
			
			// aapt resource value: 0x7f0d01b1
			public const int row_content = 2131558833;
			
			// aapt resource value: 0x7f0d01a9
			public const int row_header = 2131558825;
			
			// aapt resource value: 0x7f0d0074
			public const int dratenex_column_type_distance = 2131558516;
			
			// aapt resource value: 0x7f0d0075
			public const int dratenex_column_type_time = 2131558517;
			
			// aapt resource value: 0x7f0d020c
			public const int run_icn = 2131558924;
			
			// aapt resource value: 0x7f0d01de
			public const int run_radio_button = 2131558878;
			
			// aapt resource value: 0x7f0d001d
			public const int satellite = 2131558429;
			
			// aapt resource value: 0x7f0d00d7
			public const int satelliteRadioButton = 2131558615;
			
			// aapt resource value: 0x7f0d0145
			public const int satellite_radio = 2131558725;
			
			// aapt resource value: 0x7f0d00d4
			public const int saveButton = 2131558612;
			
			// aapt resource value: 0x7f0d01e1
			public const int save_button = 2131558881;
			
			// aapt resource value: 0x7f0d01c3
			public const int scale_frame = 2131558851;
			
			// aapt resource value: 0x7f0d00e7
			public const int scheduleActivityContainer = 2131558631;
			
			// aapt resource value: 0x7f0d002a
			public const int screen = 2131558442;
			
			// aapt resource value: 0x7f0d021c
			public const int screen_title_text = 2131558940;
			
			// aapt resource value: 0x7f0d0049
			public const int scroll = 2131558473;
			
			// aapt resource value: 0x7f0d0085
			public const int scrollView = 2131558533;
			
			// aapt resource value: 0x7f0d0056
			public const int scrollable = 2131558486;
			
			// aapt resource value: 0x7f0d0097
			public const int search_badge = 2131558551;
			
			// aapt resource value: 0x7f0d0096
			public const int search_bar = 2131558550;
			
			// aapt resource value: 0x7f0d0098
			public const int search_button = 2131558552;
			
			// aapt resource value: 0x7f0d009d
			public const int search_close_btn = 2131558557;
			
			// aapt resource value: 0x7f0d0099
			public const int search_edit_frame = 2131558553;
			
			// aapt resource value: 0x7f0d009f
			public const int search_go_btn = 2131558559;
			
			// aapt resource value: 0x7f0d009a
			public const int search_mag_icon = 2131558554;
			
			// aapt resource value: 0x7f0d01cc
			public const int search_orb = 2131558860;
			
			// aapt resource value: 0x7f0d009b
			public const int search_plate = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int search_src_text = 2131558556;
			
			// aapt resource value: 0x7f0d00a0
			public const int search_voice_btn = 2131558560;
			
			// aapt resource value: 0x7f0d00dd
			public const int searching = 2131558621;
			
			// aapt resource value: 0x7f0d0148
			public const int secondGoalInfoView = 2131558728;
			
			// aapt resource value: 0x7f0d016b
			public const int second_text = 2131558763;
			
			// aapt resource value: 0x7f0d022f
			public const int secondaryText = 2131558959;
			
			// aapt resource value: 0x7f0d01c0
			public const int secondary_controls_dock = 2131558848;
			
			// aapt resource value: 0x7f0d00a1
			public const int select_dialog_listview = 2131558561;
			
			// aapt resource value: 0x7f0d003c
			public const int selected = 2131558460;
			
			// aapt resource value: 0x7f0d026b
			public const int separator_3 = 2131559019;
			
			// aapt resource value: 0x7f0d026f
			public const int separator_4 = 2131559023;
			
			// aapt resource value: 0x7f0d0260
			public const int separator_5 = 2131559008;
			
			// aapt resource value: 0x7f0d0262
			public const int separator_6 = 2131559010;
			
			// aapt resource value: 0x7f0d0267
			public const int separator_7 = 2131559015;
			
			// aapt resource value: 0x7f0d0065
			public const int settings = 2131558501;
			
			// aapt resource value: 0x7f0d0219
			public const int settings_btn = 2131558937;
			
			// aapt resource value: 0x7f0d0227
			public const int settings_machine_firmware_container = 2131558951;
			
			// aapt resource value: 0x7f0d0228
			public const int settings_machine_info_container = 2131558952;
			
			// aapt resource value: 0x7f0d022d
			public const int settings_units_container = 2131558957;
			
			// aapt resource value: 0x7f0d022e
			public const int settings_units_value = 2131558958;
			
			// aapt resource value: 0x7f0d0105
			public const int shareButton = 2131558661;
			
			// aapt resource value: 0x7f0d0106
			public const int shareContainer = 2131558662;
			
			// aapt resource value: 0x7f0d0109
			public const int shareFacebookButton = 2131558665;
			
			// aapt resource value: 0x7f0d0108
			public const int shareGoogleButton = 2131558664;
			
			// aapt resource value: 0x7f0d010a
			public const int shareTwitterButton = 2131558666;
			
			// aapt resource value: 0x7f0d008c
			public const int shortcut = 2131558540;
			
			// aapt resource value: 0x7f0d0025
			public const int showCustom = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public const int showHome = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int showTitle = 2131558439;
			
			// aapt resource value: 0x7f0d024b
			public const int signal = 2131558987;
			
			// aapt resource value: 0x7f0d0213
			public const int simpleFragmentListView = 2131558931;
			
			// aapt resource value: 0x7f0d00d3
			public const int simple_elevation_graph = 2131558611;
			
			// aapt resource value: 0x7f0d00e1
			public const int skip = 2131558625;
			
			// aapt resource value: 0x7f0d0154
			public const int skipButton = 2131558740;
			
			// aapt resource value: 0x7f0d0238
			public const int slider = 2131558968;
			
			// aapt resource value: 0x7f0d00bf
			public const int sliderContainer = 2131558591;
			
			// aapt resource value: 0x7f0d0246
			public const int slider_container = 2131558982;
			
			// aapt resource value: 0x7f0d00f1
			public const int slider_left = 2131558641;
			
			// aapt resource value: 0x7f0d00f2
			public const int slider_right = 2131558642;
			
			// aapt resource value: 0x7f0d0058
			public const int small = 2131558488;
			
			// aapt resource value: 0x7f0d012f
			public const int snackbar_action = 2131558703;
			
			// aapt resource value: 0x7f0d012e
			public const int snackbar_text = 2131558702;
			
			// aapt resource value: 0x7f0d00c9
			public const int snapButton = 2131558601;
			
			// aapt resource value: 0x7f0d01d8
			public const int software_version_title = 2131558872;
			
			// aapt resource value: 0x7f0d01d9
			public const int software_version_value = 2131558873;
			
			// aapt resource value: 0x7f0d01be
			public const int spacer = 2131558846;
			
			// aapt resource value: 0x7f0d005e
			public const int speed = 2131558494;
			
			// aapt resource value: 0x7f0d00bc
			public const int speedLabelTextView = 2131558588;
			
			// aapt resource value: 0x7f0d00bd
			public const int speedValueTextView = 2131558589;
			
			// aapt resource value: 0x7f0d0008
			public const int split_action_bar = 2131558408;
			
			// aapt resource value: 0x7f0d002b
			public const int src_atop = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int src_in = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int src_over = 2131558445;
			
			// aapt resource value: 0x7f0d0233
			public const int standard_check = 2131558963;
			
			// aapt resource value: 0x7f0d0044
			public const int start = 2131558468;
			
			// aapt resource value: 0x7f0d0273
			public const int start_workout_button = 2131559027;
			
			// aapt resource value: 0x7f0d00ea
			public const int start_wotd_btn = 2131558634;
			
			// aapt resource value: 0x7f0d0274
			public const int stat_view_four = 2131559028;
			
			// aapt resource value: 0x7f0d020d
			public const int stat_view_one = 2131558925;
			
			// aapt resource value: 0x7f0d020f
			public const int stat_view_three = 2131558927;
			
			// aapt resource value: 0x7f0d020e
			public const int stat_view_two = 2131558926;
			
			// aapt resource value: 0x7f0d01e6
			public const int status_bar_latest_event_content = 2131558886;
			
			// aapt resource value: 0x7f0d01e2
			public const int streetImageA = 2131558882;
			
			// aapt resource value: 0x7f0d01e3
			public const int streetImageB = 2131558883;
			
			// aapt resource value: 0x7f0d017f
			public const int sub_user_layout = 2131558783;
			
			// aapt resource value: 0x7f0d009e
			public const int submit_area = 2131558558;
			
			// aapt resource value: 0x7f0d0226
			public const int support_link = 2131558950;
			
			// aapt resource value: 0x7f0d0022
			public const int tabMode = 2131558434;
			
			// aapt resource value: 0x7f0d00b1
			public const int tenMinuteTestWorkoutButton = 2131558577;
			
			// aapt resource value: 0x7f0d001e
			public const int terrain = 2131558430;
			
			// aapt resource value: 0x7f0d01ed
			public const int text = 2131558893;
			
			// aapt resource value: 0x7f0d01eb
			public const int text2 = 2131558891;
			
			// aapt resource value: 0x7f0d0086
			public const int textSpacerNoButtons = 2131558534;
			
			// aapt resource value: 0x7f0d016c
			public const int third_text = 2131558764;
			
			// aapt resource value: 0x7f0d0202
			public const int tickRelativeLayout = 2131558914;
			
			// aapt resource value: 0x7f0d0259
			public const int tickView = 2131559001;
			
			// aapt resource value: 0x7f0d025a
			public const int tickerLabelTextView = 2131559002;
			
			// aapt resource value: 0x7f0d005f
			public const int time = 2131558495;
			
			// aapt resource value: 0x7f0d0153
			public const int timeRemainingTextView = 2131558739;
			
			// aapt resource value: 0x7f0d00fe
			public const int timeStatInfoBox = 2131558654;
			
			// aapt resource value: 0x7f0d00ad
			public const int timeWorkoutButton = 2131558573;
			
			// aapt resource value: 0x7f0d0268
			public const int time_image_view = 2131559016;
			
			// aapt resource value: 0x7f0d026a
			public const int time_text = 2131559018;
			
			// aapt resource value: 0x7f0d0269
			public const int time_value = 2131559017;
			
			// aapt resource value: 0x7f0d0131
			public const int timerLabel = 2131558705;
			
			// aapt resource value: 0x7f0d0132
			public const int timerTextView = 2131558706;
			
			// aapt resource value: 0x7f0d007f
			public const int title = 2131558527;
			
			// aapt resource value: 0x7f0d0156
			public const int titleTextView = 2131558742;
			
			// aapt resource value: 0x7f0d01cf
			public const int title_badge = 2131558863;
			
			// aapt resource value: 0x7f0d025f
			public const int title_container = 2131559007;
			
			// aapt resource value: 0x7f0d01d0
			public const int title_orb = 2131558864;
			
			// aapt resource value: 0x7f0d0082
			public const int title_template = 2131558530;
			
			// aapt resource value: 0x7f0d010b
			public const int title_text = 2131558667;
			
			// aapt resource value: 0x7f0d0174
			public const int title_view = 2131558772;
			
			// aapt resource value: 0x7f0d00b4
			public const int toolbar = 2131558580;
			
			// aapt resource value: 0x7f0d021a
			public const int toolbar_quit_workout_button = 2131558938;
			
			// aapt resource value: 0x7f0d0045
			public const int top = 2131558469;
			
			// aapt resource value: 0x7f0d01fe
			public const int topIndicatorView = 2131558910;
			
			// aapt resource value: 0x7f0d0081
			public const int topPanel = 2131558529;
			
			// aapt resource value: 0x7f0d01ba
			public const int total_time = 2131558842;
			
			// aapt resource value: 0x7f0d0019
			public const int touch_overlay = 2131558425;
			
			// aapt resource value: 0x7f0d014d
			public const int track_view = 2131558733;
			
			// aapt resource value: 0x7f0d0253
			public const int try_again_btn = 2131558995;
			
			// aapt resource value: 0x7f0d00c2
			public const int tryingToReconnectLayout = 2131558594;
			
			// aapt resource value: 0x7f0d025b
			public const int tutorialContainer = 2131559003;
			
			// aapt resource value: 0x7f0d025d
			public const int tutorial_detailText = 2131559005;
			
			// aapt resource value: 0x7f0d025c
			public const int tutorial_titleText = 2131559004;
			
			// aapt resource value: 0x7f0d0140
			public const int txtHeartRateAddress = 2131558720;
			
			// aapt resource value: 0x7f0d0141
			public const int txtHeartRateUpdate = 2131558721;
			
			// aapt resource value: 0x7f0d0168
			public const int type_image = 2131558760;
			
			// aapt resource value: 0x7f0d0169
			public const int type_text = 2131558761;
			
			// aapt resource value: 0x7f0d00cd
			public const int undoButton = 2131558605;
			
			// aapt resource value: 0x7f0d0230
			public const int units_dialog_metric_container = 2131558960;
			
			// aapt resource value: 0x7f0d0232
			public const int units_dialog_standard_container = 2131558962;
			
			// aapt resource value: 0x7f0d0009
			public const int up = 2131558409;
			
			// aapt resource value: 0x7f0d0247
			public const int up_button = 2131558983;
			
			// aapt resource value: 0x7f0d0225
			public const int update_btn = 2131558949;
			
			// aapt resource value: 0x7f0d0028
			public const int useLogo = 2131558440;
			
			// aapt resource value: 0x7f0d017e
			public const int user_drawer_item_button = 2131558782;
			
			// aapt resource value: 0x7f0d017d
			public const int user_drawer_item_text = 2131558781;
			
			// aapt resource value: 0x7f0d017c
			public const int user_drawer_item_thumbnail = 2131558780;
			
			// aapt resource value: 0x7f0d0214
			public const int user_info_container = 2131558932;
			
			// aapt resource value: 0x7f0d00e3
			public const int user_logout_view = 2131558627;
			
			// aapt resource value: 0x7f0d0215
			public const int user_profile_image = 2131558933;
			
			// aapt resource value: 0x7f0d0160
			public const int usernameEditText = 2131558752;
			
			// aapt resource value: 0x7f0d0161
			public const int usernameErrorImage = 2131558753;
			
			// aapt resource value: 0x7f0d015f
			public const int usernameTextInputLayout = 2131558751;
			
			// aapt resource value: 0x7f0d0216
			public const int username_text = 2131558934;
			
			// aapt resource value: 0x7f0d0249
			public const int value = 2131558985;
			
			// aapt resource value: 0x7f0d022b
			public const int version_code_title = 2131558955;
			
			// aapt resource value: 0x7f0d022c
			public const int version_code_value = 2131558956;
			
			// aapt resource value: 0x7f0d0229
			public const int version_title = 2131558953;
			
			// aapt resource value: 0x7f0d022a
			public const int version_value = 2131558954;
			
			// aapt resource value: 0x7f0d00b0
			public const int videoWorkoutButton = 2131558576;
			
			// aapt resource value: 0x7f0d0150
			public const int viewPager = 2131558736;
			
			// aapt resource value: 0x7f0d0018
			public const int view_offset_helper = 2131558424;
			
			// aapt resource value: 0x7f0d0261
			public const int views_layout = 2131559009;
			
			// aapt resource value: 0x7f0d0060
			public const int watts = 2131558496;
			
			// aapt resource value: 0x7f0d0035
			public const int withText = 2131558453;
			
			// aapt resource value: 0x7f0d0209
			public const int workout_image = 2131558921;
			
			// aapt resource value: 0x7f0d020a
			public const int workout_title_text_view = 2131558922;
			
			// aapt resource value: 0x7f0d00e8
			public const int wotd_container = 2131558632;
			
			// aapt resource value: 0x7f0d00e9
			public const int wotd_stats = 2131558633;
			
			// aapt resource value: 0x7f0d0036
			public const int wrap_content = 2131558454;
			
			// aapt resource value: 0x7f0d0170
			public const int x_max_text = 2131558768;
			
			// aapt resource value: 0x7f0d016f
			public const int x_min_text = 2131558767;
			
			// aapt resource value: 0x7f0d0250
			public const int yes = 2131558992;
			
			// aapt resource value: 0x7f0d00d8
			public const int zoomInButton = 2131558616;
			
			// aapt resource value: 0x7f0d00d9
			public const int zoomOutButton = 2131558617;
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
	}
}
#pragma warning restore 1591
