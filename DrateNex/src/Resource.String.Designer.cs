#pragma warning disable 1591

namespace DrateNex {
	
	
	public partial class Resource {
		
		public partial class String {
			
			// aapt resource value: 0x7f0b0140
			public static int US = 2131296576;
			
			// aapt resource value: 0x7f0b001f
			public static int abc_action_bar_home_description = 2131296287;
			
			// aapt resource value: 0x7f0b0020
			public static int abc_action_bar_home_description_format = 2131296288;
			
			// aapt resource value: 0x7f0b0021
			public static int abc_action_bar_home_subtitle_description_format = 2131296289;
			
			// aapt resource value: 0x7f0b0022
			public static int abc_action_bar_up_description = 2131296290;
			
			// aapt resource value: 0x7f0b0023
			public static int abc_action_menu_overflow_description = 2131296291;
			
			// aapt resource value: 0x7f0b0024
			public static int abc_action_mode_done = 2131296292;
			
			// aapt resource value: 0x7f0b0025
			public static int abc_activity_chooser_view_see_all = 2131296293;
			
			// aapt resource value: 0x7f0b0026
			public static int abc_activitychooserview_choose_application = 2131296294;
			
			// aapt resource value: 0x7f0b0027
			public static int abc_search_hint = 2131296295;
			
			// aapt resource value: 0x7f0b0028
			public static int abc_searchview_description_clear = 2131296296;
			
			// aapt resource value: 0x7f0b0029
			public static int abc_searchview_description_query = 2131296297;
			
			// aapt resource value: 0x7f0b002a
			public static int abc_searchview_description_search = 2131296298;
			
			// aapt resource value: 0x7f0b002b
			public static int abc_searchview_description_submit = 2131296299;
			
			// aapt resource value: 0x7f0b002c
			public static int abc_searchview_description_voice = 2131296300;
			
			// aapt resource value: 0x7f0b002d
			public static int abc_shareactionprovider_share_with = 2131296301;
			
			// aapt resource value: 0x7f0b002e
			public static int abc_shareactionprovider_share_with_application = 2131296302;
			
			// aapt resource value: 0x7f0b002f
			public static int abc_toolbar_collapse_description = 2131296303;
			
			// aapt resource value: 0x7f0b010c
			public static int action_settings = 2131296524;
			
			// aapt resource value: 0x7f0b016e
			public static int admin = 2131296622;
			
			// aapt resource value: 0x7f0b0136
			public static int android_desktop = 2131296566;
			
			// aapt resource value: 0x7f0b0172
			public static int androidbuildnum = 2131296626;
			
			// aapt resource value: 0x7f0b006f
			public static int app_name = 2131296367;
			
			// aapt resource value: 0x7f0b0128
			public static int app_version = 2131296552;
			
			// aapt resource value: 0x7f0b0168
			public static int authenticating = 2131296616;
			
			// aapt resource value: 0x7f0b0116
			public static int auto_relogin = 2131296534;
			
			// aapt resource value: 0x7f0b0117
			public static int auto_update = 2131296535;
			
			// aapt resource value: 0x7f0b00c8
			public static int average = 2131296456;
			
			// aapt resource value: 0x7f0b0099
			public static int average_heart_rate = 2131296409;
			
			// aapt resource value: 0x7f0b00be
			public static int average_incline = 2131296446;
			
			// aapt resource value: 0x7f0b00bc
			public static int average_pace = 2131296444;
			
			// aapt resource value: 0x7f0b00d1
			public static int avg_speed = 2131296465;
			
			// aapt resource value: 0x7f0b017e
			public static int belt_distance = 2131296638;
			
			// aapt resource value: 0x7f0b017f
			public static int belt_distance_reset = 2131296639;
			
			// aapt resource value: 0x7f0b0180
			public static int belt_distance_reset_title = 2131296640;
			
			// aapt resource value: 0x7f0b0139
			public static int belt_info = 2131296569;
			
			// aapt resource value: 0x7f0b0181
			public static int belt_time = 2131296641;
			
			// aapt resource value: 0x7f0b0182
			public static int belt_time_reset = 2131296642;
			
			// aapt resource value: 0x7f0b0183
			public static int belt_time_reset_title = 2131296643;
			
			// aapt resource value: 0x7f0b01b8
			public static int bpm = 2131296696;
			
			// aapt resource value: 0x7f0b0118
			public static int browser = 2131296536;
			
			// aapt resource value: 0x7f0b010e
			public static int btn_restore = 2131296526;
			
			// aapt resource value: 0x7f0b010d
			public static int btn_update_now = 2131296525;
			
			// aapt resource value: 0x7f0b0176
			public static int built_in_workouts = 2131296630;
			
			// aapt resource value: 0x7f0b009b
			public static int cal = 2131296411;
			
			// aapt resource value: 0x7f0b0135
			public static int calibrate_incline = 2131296565;
			
			// aapt resource value: 0x7f0b009a
			public static int calorie_abv = 2131296410;
			
			// aapt resource value: 0x7f0b009f
			public static int calories = 2131296415;
			
			// aapt resource value: 0x7f0b0098
			public static int calories_burned = 2131296408;
			
			// aapt resource value: 0x7f0b00cf
			public static int calories_per_hour = 2131296463;
			
			// aapt resource value: 0x7f0b00a1
			public static int calories_per_hour_short = 2131296417;
			
			// aapt resource value: 0x7f0b0082
			public static int cancel = 2131296386;
			
			// aapt resource value: 0x7f0b018e
			public static int cant_check_updates = 2131296654;
			
			// aapt resource value: 0x7f0b0107
			public static int chathead_return_text = 2131296519;
			
			// aapt resource value: 0x7f0b018d
			public static int check = 2131296653;
			
			// aapt resource value: 0x7f0b018b
			public static int check_for_updates = 2131296651;
			
			// aapt resource value: 0x7f0b018f
			public static int checking_for_updates_to_download = 2131296655;
			
			// aapt resource value: 0x7f0b00b9
			public static int checkout_ifit_summary = 2131296441;
			
			// aapt resource value: 0x7f0b01bb
			public static int close = 2131296699;
			
			// aapt resource value: 0x7f0b0061
			public static int com_facebook_choose_friends = 2131296353;
			
			// aapt resource value: 0x7f0b0052
			public static int com_facebook_dialogloginactivity_ok_button = 2131296338;
			
			// aapt resource value: 0x7f0b0065
			public static int com_facebook_internet_permission_error_message = 2131296357;
			
			// aapt resource value: 0x7f0b0064
			public static int com_facebook_internet_permission_error_title = 2131296356;
			
			// aapt resource value: 0x7f0b0063
			public static int com_facebook_loading = 2131296355;
			
			// aapt resource value: 0x7f0b0058
			public static int com_facebook_loginview_cancel_action = 2131296344;
			
			// aapt resource value: 0x7f0b0054
			public static int com_facebook_loginview_log_in_button = 2131296340;
			
			// aapt resource value: 0x7f0b0057
			public static int com_facebook_loginview_log_out_action = 2131296343;
			
			// aapt resource value: 0x7f0b0053
			public static int com_facebook_loginview_log_out_button = 2131296339;
			
			// aapt resource value: 0x7f0b0055
			public static int com_facebook_loginview_logged_in_as = 2131296341;
			
			// aapt resource value: 0x7f0b0056
			public static int com_facebook_loginview_logged_in_using_facebook = 2131296342;
			
			// aapt resource value: 0x7f0b0059
			public static int com_facebook_logo_content_description = 2131296345;
			
			// aapt resource value: 0x7f0b0062
			public static int com_facebook_nearby = 2131296354;
			
			// aapt resource value: 0x7f0b0060
			public static int com_facebook_picker_done_button_text = 2131296352;
			
			// aapt resource value: 0x7f0b005e
			public static int com_facebook_placepicker_subtitle_catetory_only_format = 2131296350;
			
			// aapt resource value: 0x7f0b005d
			public static int com_facebook_placepicker_subtitle_format = 2131296349;
			
			// aapt resource value: 0x7f0b005f
			public static int com_facebook_placepicker_subtitle_were_here_only_format = 2131296351;
			
			// aapt resource value: 0x7f0b0068
			public static int com_facebook_requesterror_password_changed = 2131296360;
			
			// aapt resource value: 0x7f0b006a
			public static int com_facebook_requesterror_permissions = 2131296362;
			
			// aapt resource value: 0x7f0b0069
			public static int com_facebook_requesterror_reconnect = 2131296361;
			
			// aapt resource value: 0x7f0b0067
			public static int com_facebook_requesterror_relogin = 2131296359;
			
			// aapt resource value: 0x7f0b0066
			public static int com_facebook_requesterror_web_login = 2131296358;
			
			// aapt resource value: 0x7f0b006b
			public static int com_facebook_tooltip_default = 2131296363;
			
			// aapt resource value: 0x7f0b005a
			public static int com_facebook_usersettingsfragment_log_in_button = 2131296346;
			
			// aapt resource value: 0x7f0b005b
			public static int com_facebook_usersettingsfragment_logged_in = 2131296347;
			
			// aapt resource value: 0x7f0b005c
			public static int com_facebook_usersettingsfragment_not_logged_in = 2131296348;
			
			// aapt resource value: 0x7f0b0003
			public static int common_android_wear_notification_needs_update_text = 2131296259;
			
			// aapt resource value: 0x7f0b0010
			public static int common_android_wear_update_text = 2131296272;
			
			// aapt resource value: 0x7f0b000e
			public static int common_android_wear_update_title = 2131296270;
			
			// aapt resource value: 0x7f0b000c
			public static int common_google_play_services_enable_button = 2131296268;
			
			// aapt resource value: 0x7f0b000b
			public static int common_google_play_services_enable_text = 2131296267;
			
			// aapt resource value: 0x7f0b000a
			public static int common_google_play_services_enable_title = 2131296266;
			
			// aapt resource value: 0x7f0b0005
			public static int common_google_play_services_error_notification_requested_by_msg = 2131296261;
			
			// aapt resource value: 0x7f0b0009
			public static int common_google_play_services_install_button = 2131296265;
			
			// aapt resource value: 0x7f0b0007
			public static int common_google_play_services_install_text_phone = 2131296263;
			
			// aapt resource value: 0x7f0b0008
			public static int common_google_play_services_install_text_tablet = 2131296264;
			
			// aapt resource value: 0x7f0b0006
			public static int common_google_play_services_install_title = 2131296262;
			
			// aapt resource value: 0x7f0b0014
			public static int common_google_play_services_invalid_account_text = 2131296276;
			
			// aapt resource value: 0x7f0b0013
			public static int common_google_play_services_invalid_account_title = 2131296275;
			
			// aapt resource value: 0x7f0b0004
			public static int common_google_play_services_needs_enabling_title = 2131296260;
			
			// aapt resource value: 0x7f0b0012
			public static int common_google_play_services_network_error_text = 2131296274;
			
			// aapt resource value: 0x7f0b0011
			public static int common_google_play_services_network_error_title = 2131296273;
			
			// aapt resource value: 0x7f0b0001
			public static int common_google_play_services_notification_needs_installation_title = 2131296257;
			
			// aapt resource value: 0x7f0b0002
			public static int common_google_play_services_notification_needs_update_title = 2131296258;
			
			// aapt resource value: 0x7f0b0000
			public static int common_google_play_services_notification_ticker = 2131296256;
			
			// aapt resource value: 0x7f0b001e
			public static int common_google_play_services_sign_in_failed_text = 2131296286;
			
			// aapt resource value: 0x7f0b001d
			public static int common_google_play_services_sign_in_failed_title = 2131296285;
			
			// aapt resource value: 0x7f0b0015
			public static int common_google_play_services_unknown_issue = 2131296277;
			
			// aapt resource value: 0x7f0b0017
			public static int common_google_play_services_unsupported_text = 2131296279;
			
			// aapt resource value: 0x7f0b0016
			public static int common_google_play_services_unsupported_title = 2131296278;
			
			// aapt resource value: 0x7f0b0018
			public static int common_google_play_services_update_button = 2131296280;
			
			// aapt resource value: 0x7f0b000f
			public static int common_google_play_services_update_text = 2131296271;
			
			// aapt resource value: 0x7f0b000d
			public static int common_google_play_services_update_title = 2131296269;
			
			// aapt resource value: 0x7f0b001b
			public static int common_open_on_phone = 2131296283;
			
			// aapt resource value: 0x7f0b0019
			public static int common_signin_button_text = 2131296281;
			
			// aapt resource value: 0x7f0b001a
			public static int common_signin_button_text_long = 2131296282;
			
			// aapt resource value: 0x7f0b001c
			public static int commono_google_play_services_api_unavailable_text = 2131296284;
			
			// aapt resource value: 0x7f0b0171
			public static int config = 2131296625;
			
			// aapt resource value: 0x7f0b0083
			public static int connect = 2131296387;
			
			// aapt resource value: 0x7f0b015c
			public static int connect_to_network = 2131296604;
			
			// aapt resource value: 0x7f0b0166
			public static int connecting_to_network = 2131296614;
			
			// aapt resource value: 0x7f0b0164
			public static int could_not_connect_to_network = 2131296612;
			
			// aapt resource value: 0x7f0b0167
			public static int could_not_find_network = 2131296615;
			
			// aapt resource value: 0x7f0b00b2
			public static int could_not_reestablish_connection = 2131296434;
			
			// aapt resource value: 0x7f0b00b1
			public static int current_summary = 2131296433;
			
			// aapt resource value: 0x7f0b0127
			public static int current_timezone = 2131296551;
			
			// aapt resource value: 0x7f0b0119
			public static int demo_mode = 2131296537;
			
			// aapt resource value: 0x7f0b013f
			public static int demo_mode_is = 2131296575;
			
			// aapt resource value: 0x7f0b00fb
			public static int description_optional_end = 2131296507;
			
			// aapt resource value: 0x7f0b00fc
			public static int description_optional_end_with_link = 2131296508;
			
			// aapt resource value: 0x7f0b016c
			public static int device_versions = 2131296620;
			
			// aapt resource value: 0x7f0b0078
			public static int dialog_logout_message = 2131296376;
			
			// aapt resource value: 0x7f0b008a
			public static int dialog_logout_title = 2131296394;
			
			// aapt resource value: 0x7f0b0086
			public static int dialog_no = 2131296390;
			
			// aapt resource value: 0x7f0b008c
			public static int dialog_yes = 2131296396;
			
			// aapt resource value: 0x7f0b0143
			public static int disable = 2131296579;
			
			// aapt resource value: 0x7f0b0145
			public static int disabled = 2131296581;
			
			// aapt resource value: 0x7f0b0169
			public static int disconnected = 2131296617;
			
			// aapt resource value: 0x7f0b0130
			public static int display_units = 2131296560;
			
			// aapt resource value: 0x7f0b007b
			public static int distance = 2131296379;
			
			// aapt resource value: 0x7f0b00a5
			public static int distance_left_km = 2131296421;
			
			// aapt resource value: 0x7f0b00a4
			public static int distance_left_mi = 2131296420;
			
			// aapt resource value: 0x7f0b00c3
			public static int distance_remaining = 2131296451;
			
			// aapt resource value: 0x7f0b00bb
			public static int done = 2131296443;
			
			// aapt resource value: 0x7f0b00a9
			public static int elapsed = 2131296425;
			
			// aapt resource value: 0x7f0b01a8
			public static int email_sent = 2131296680;
			
			// aapt resource value: 0x7f0b01c2
			public static int empty = 2131296706;
			
			// aapt resource value: 0x7f0b0186
			public static int empty_firmware_debug_file = 2131296646;
			
			// aapt resource value: 0x7f0b01a1
			public static int empty_password = 2131296673;
			
			// aapt resource value: 0x7f0b01a0
			public static int empty_username = 2131296672;
			
			// aapt resource value: 0x7f0b0142
			public static int enable = 2131296578;
			
			// aapt resource value: 0x7f0b0144
			public static int enabled = 2131296580;
			
			// aapt resource value: 0x7f0b00a8
			public static int enable_wifi = 2131296424;
			
			// aapt resource value: 0x7f0b0123
			public static int enter_4_digit_passcode = 2131296547;
			
			// aapt resource value: 0x7f0b012f
			public static int entertainment = 2131296559;
			
			// aapt resource value: 0x7f0b012d
			public static int equipment = 2131296557;
			
			// aapt resource value: 0x7f0b0113
			public static int equipment_settings = 2131296531;
			
			// aapt resource value: 0x7f0b00ff
			public static int error_invalid_email_address = 2131296511;
			
			// aapt resource value: 0x7f0b0104
			public static int error_too_short = 2131296516;
			
			// aapt resource value: 0x7f0b0103
			public static int error_wait_upload = 2131296515;
			
			// aapt resource value: 0x7f0b015f
			public static int excellent = 2131296607;
			
			// aapt resource value: 0x7f0b0161
			public static int fair = 2131296609;
			
			// aapt resource value: 0x7f0b0100
			public static int fb_publish_cancelled = 2131296512;
			
			// aapt resource value: 0x7f0b0101
			public static int fb_publish_error = 2131296513;
			
			// aapt resource value: 0x7f0b0102
			public static int fb_publish_successful = 2131296514;
			
			// aapt resource value: 0x7f0b00ba
			public static int final_results = 2131296442;
			
			// aapt resource value: 0x7f0b009e
			public static int finish_dratenex = 2131296414;
			
			// aapt resource value: 0x7f0b01b5
			public static int finished = 2131296693;
			
			// aapt resource value: 0x7f0b010f
			public static int firmware = 2131296527;
			
			// aapt resource value: 0x7f0b0184
			public static int firmware_debug = 2131296644;
			
			// aapt resource value: 0x7f0b0129
			public static int firmware_version = 2131296553;
			
			// aapt resource value: 0x7f0b014b
			public static int five_minutes = 2131296587;
			
			// aapt resource value: 0x7f0b00df
			public static int flipper_label_avg_watts = 2131296479;
			
			// aapt resource value: 0x7f0b00e0
			public static int flipper_label_rpm = 2131296480;
			
			// aapt resource value: 0x7f0b00de
			public static int flipper_label_watts = 2131296478;
			
			// aapt resource value: 0x7f0b0160
			public static int good = 2131296608;
			
			// aapt resource value: 0x7f0b0085
			public static int gplus_dialog_message = 2131296389;
			
			// aapt resource value: 0x7f0b0087
			public static int gplus_dialog_neg_btn = 2131296391;
			
			// aapt resource value: 0x7f0b0084
			public static int gplus_dialog_title = 2131296388;
			
			// aapt resource value: 0x7f0b00e2
			public static int graph_label_calories = 2131296482;
			
			// aapt resource value: 0x7f0b0187
			public static int heart_info = 2131296647;
			
			// aapt resource value: 0x7f0b00cc
			public static int heart_rate = 2131296460;
			
			// aapt resource value: 0x7f0b0189
			public static int heart_rate_max = 2131296649;
			
			// aapt resource value: 0x7f0b0188
			public static int heart_rate_source = 2131296648;
			
			// aapt resource value: 0x7f0b011a
			public static int hide_settings = 2131296538;
			
			// aapt resource value: 0x7f0b00e5
			public static int hour_abv = 2131296485;
			
			// aapt resource value: 0x7f0b0097
			public static int hours_per_kilometer = 2131296407;
			
			// aapt resource value: 0x7f0b0096
			public static int hours_per_mile = 2131296406;
			
			// aapt resource value: 0x7f0b01c0
			public static int ifit = 2131296704;
			
			// aapt resource value: 0x7f0b01bf
			public static int ifit_twitter = 2131296703;
			
			// aapt resource value: 0x7f0b0138
			public static int import_export_settings = 2131296568;
			
			// aapt resource value: 0x7f0b00dc
			public static int incline_graph_text = 2131296476;
			
			// aapt resource value: 0x7f0b00ad
			public static int incline_label = 2131296429;
			
			// aapt resource value: 0x7f0b01a7
			public static int invalid_email = 2131296679;
			
			// aapt resource value: 0x7f0b01a5
			public static int invalid_email_reset = 2131296677;
			
			// aapt resource value: 0x7f0b019f
			public static int invalid_username_password = 2131296671;
			
			// aapt resource value: 0x7f0b012b
			public static int ip_address = 2131296555;
			
			// aapt resource value: 0x7f0b013a
			public static int is_enabled = 2131296570;
			
			// aapt resource value: 0x7f0b0190
			public static int key_code_current_mode_format = 2131296656;
			
			// aapt resource value: 0x7f0b0191
			public static int key_code_format = 2131296657;
			
			// aapt resource value: 0x7f0b0194
			public static int key_code_inserted = 2131296660;
			
			// aapt resource value: 0x7f0b006e
			public static int key_code_not = 2131296366;
			
			// aapt resource value: 0x7f0b006d
			public static int key_code_safety_key_is = 2131296365;
			
			// aapt resource value: 0x7f0b0195
			public static int key_code_test_keys = 2131296661;
			
			// aapt resource value: 0x7f0b0134
			public static int key_codes = 2131296564;
			
			// aapt resource value: 0x7f0b0193
			public static int key_test_dialog_message_format = 2131296659;
			
			// aapt resource value: 0x7f0b0192
			public static int key_test_dialog_title = 2131296658;
			
			// aapt resource value: 0x7f0b0093
			public static int kilometers = 2131296403;
			
			// aapt resource value: 0x7f0b00c5
			public static int kilometers_remaining = 2131296453;
			
			// aapt resource value: 0x7f0b007d
			public static int km = 2131296381;
			
			// aapt resource value: 0x7f0b00a3
			public static int km_per_hour = 2131296419;
			
			// aapt resource value: 0x7f0b008f
			public static int kph = 2131296399;
			
			// aapt resource value: 0x7f0b00c9
			public static int label_calories = 2131296457;
			
			// aapt resource value: 0x7f0b00e3
			public static int label_hours = 2131296483;
			
			// aapt resource value: 0x7f0b007e
			public static int label_kilometers = 2131296382;
			
			// aapt resource value: 0x7f0b0080
			public static int label_meters = 2131296384;
			
			// aapt resource value: 0x7f0b008d
			public static int label_miles = 2131296397;
			
			// aapt resource value: 0x7f0b00e4
			public static int label_minutes = 2131296484;
			
			// aapt resource value: 0x7f0b00cb
			public static int label_seconds = 2131296459;
			
			// aapt resource value: 0x7f0b0125
			public static int language = 2131296549;
			
			// aapt resource value: 0x7f0b013e
			public static int language_set_to = 2131296574;
			
			// aapt resource value: 0x7f0b009c
			public static int lap = 2131296412;
			
			// aapt resource value: 0x7f0b00af
			public static int lap_number = 2131296431;
			
			// aapt resource value: 0x7f0b00b0
			public static int lap_time = 2131296432;
			
			// aapt resource value: 0x7f0b009d
			public static int laps = 2131296413;
			
			// aapt resource value: 0x7f0b00d0
			public static int laps_completed = 2131296464;
			
			// aapt resource value: 0x7f0b016f
			public static int launcher = 2131296623;
			
			// aapt resource value: 0x7f0b0031
			public static int lb_control_display_fast_forward_multiplier = 2131296305;
			
			// aapt resource value: 0x7f0b0032
			public static int lb_control_display_rewind_multiplier = 2131296306;
			
			// aapt resource value: 0x7f0b004e
			public static int lb_guidedactions_item_disabled_chevron_alpha = 2131296334;
			
			// aapt resource value: 0x7f0b004f
			public static int lb_guidedactions_item_enabled_chevron_alpha = 2131296335;
			
			// aapt resource value: 0x7f0b0050
			public static int lb_guidedactions_item_unselected_description_text_alpha = 2131296336;
			
			// aapt resource value: 0x7f0b0051
			public static int lb_guidedactions_item_unselected_text_alpha = 2131296337;
			
			// aapt resource value: 0x7f0b0033
			public static int lb_playback_controls_closed_captioning_disable = 2131296307;
			
			// aapt resource value: 0x7f0b0034
			public static int lb_playback_controls_closed_captioning_enable = 2131296308;
			
			// aapt resource value: 0x7f0b0035
			public static int lb_playback_controls_fast_forward = 2131296309;
			
			// aapt resource value: 0x7f0b0036
			public static int lb_playback_controls_fast_forward_multiplier = 2131296310;
			
			// aapt resource value: 0x7f0b0037
			public static int lb_playback_controls_high_quality_disable = 2131296311;
			
			// aapt resource value: 0x7f0b0038
			public static int lb_playback_controls_high_quality_enable = 2131296312;
			
			// aapt resource value: 0x7f0b0039
			public static int lb_playback_controls_more_actions = 2131296313;
			
			// aapt resource value: 0x7f0b003a
			public static int lb_playback_controls_pause = 2131296314;
			
			// aapt resource value: 0x7f0b003b
			public static int lb_playback_controls_play = 2131296315;
			
			// aapt resource value: 0x7f0b003c
			public static int lb_playback_controls_repeat_all = 2131296316;
			
			// aapt resource value: 0x7f0b003d
			public static int lb_playback_controls_repeat_none = 2131296317;
			
			// aapt resource value: 0x7f0b003e
			public static int lb_playback_controls_repeat_one = 2131296318;
			
			// aapt resource value: 0x7f0b003f
			public static int lb_playback_controls_rewind = 2131296319;
			
			// aapt resource value: 0x7f0b0040
			public static int lb_playback_controls_rewind_multiplier = 2131296320;
			
			// aapt resource value: 0x7f0b0041
			public static int lb_playback_controls_shuffle_disable = 2131296321;
			
			// aapt resource value: 0x7f0b0042
			public static int lb_playback_controls_shuffle_enable = 2131296322;
			
			// aapt resource value: 0x7f0b0043
			public static int lb_playback_controls_skip_next = 2131296323;
			
			// aapt resource value: 0x7f0b0044
			public static int lb_playback_controls_skip_previous = 2131296324;
			
			// aapt resource value: 0x7f0b0045
			public static int lb_playback_controls_thumb_down = 2131296325;
			
			// aapt resource value: 0x7f0b0046
			public static int lb_playback_controls_thumb_down_outline = 2131296326;
			
			// aapt resource value: 0x7f0b0047
			public static int lb_playback_controls_thumb_up = 2131296327;
			
			// aapt resource value: 0x7f0b0048
			public static int lb_playback_controls_thumb_up_outline = 2131296328;
			
			// aapt resource value: 0x7f0b0049
			public static int lb_search_bar_hint = 2131296329;
			
			// aapt resource value: 0x7f0b004a
			public static int lb_search_bar_hint_speech = 2131296330;
			
			// aapt resource value: 0x7f0b004b
			public static int lb_search_bar_hint_with_title = 2131296331;
			
			// aapt resource value: 0x7f0b004c
			public static int lb_search_bar_hint_with_title_speech = 2131296332;
			
			// aapt resource value: 0x7f0b008b
			public static int log_out = 2131296395;
			
			// aapt resource value: 0x7f0b00f3
			public static int logged_out_challenge_header_text = 2131296499;
			
			// aapt resource value: 0x7f0b00f4
			public static int logged_out_challenge_subheader_text = 2131296500;
			
			// aapt resource value: 0x7f0b0105
			public static int logged_out_competitions_users_name = 2131296517;
			
			// aapt resource value: 0x7f0b00e8
			public static int logged_out_default_subheader_text = 2131296488;
			
			// aapt resource value: 0x7f0b00f5
			public static int logged_out_goal_header_text = 2131296501;
			
			// aapt resource value: 0x7f0b00f6
			public static int logged_out_goal_subheader_text = 2131296502;
			
			// aapt resource value: 0x7f0b00e9
			public static int logged_out_join_ifit_button = 2131296489;
			
			// aapt resource value: 0x7f0b00f7
			public static int logged_out_lose_weight_header_text = 2131296503;
			
			// aapt resource value: 0x7f0b00f8
			public static int logged_out_lose_weight_subheader_text = 2131296504;
			
			// aapt resource value: 0x7f0b00d9
			public static int logged_out_map_header_text = 2131296473;
			
			// aapt resource value: 0x7f0b00f0
			public static int logged_out_map_subheader_text = 2131296496;
			
			// aapt resource value: 0x7f0b00f1
			public static int logged_out_train_header_text = 2131296497;
			
			// aapt resource value: 0x7f0b00f2
			public static int logged_out_train_subheader_text = 2131296498;
			
			// aapt resource value: 0x7f0b00f9
			public static int logged_out_video_header_text = 2131296505;
			
			// aapt resource value: 0x7f0b00fa
			public static int logged_out_video_subheader_text = 2131296506;
			
			// aapt resource value: 0x7f0b019e
			public static int login_failed = 2131296670;
			
			// aapt resource value: 0x7f0b01b0
			public static int logout_view_text = 2131296688;
			
			// aapt resource value: 0x7f0b01b9
			public static int lost_connection_retrying = 2131296697;
			
			// aapt resource value: 0x7f0b0108
			public static int lost_hr_monitor_connection = 2131296520;
			
			// aapt resource value: 0x7f0b012a
			public static int mac_address = 2131296554;
			
			// aapt resource value: 0x7f0b0133
			public static int machine_information = 2131296563;
			
			// aapt resource value: 0x7f0b0150
			public static int machine_type = 2131296592;
			
			// aapt resource value: 0x7f0b0114
			public static int maintenance = 2131296532;
			
			// aapt resource value: 0x7f0b00da
			public static int map = 2131296474;
			
			// aapt resource value: 0x7f0b0170
			public static int master = 2131296624;
			
			// aapt resource value: 0x7f0b0106
			public static int max_heart_rate = 2131296518;
			
			// aapt resource value: 0x7f0b0157
			public static int max_incline = 2131296599;
			
			// aapt resource value: 0x7f0b015a
			public static int max_kph = 2131296602;
			
			// aapt resource value: 0x7f0b0159
			public static int max_mph = 2131296601;
			
			// aapt resource value: 0x7f0b0153
			public static int max_resistance = 2131296595;
			
			// aapt resource value: 0x7f0b0154
			public static int max_stride_length = 2131296596;
			
			// aapt resource value: 0x7f0b0156
			public static int max_volume = 2131296598;
			
			// aapt resource value: 0x7f0b0073
			public static int metric = 2131296371;
			
			// aapt resource value: 0x7f0b008e
			public static int mi = 2131296398;
			
			// aapt resource value: 0x7f0b00a2
			public static int mi_per_hour = 2131296418;
			
			// aapt resource value: 0x7f0b00c4
			public static int miles_remaining = 2131296452;
			
			// aapt resource value: 0x7f0b0092
			public static int miles_dratenex = 2131296402;
			
			// aapt resource value: 0x7f0b0158
			public static int min_incline = 2131296600;
			
			// aapt resource value: 0x7f0b00e6
			public static int minute_abv = 2131296486;
			
			// aapt resource value: 0x7f0b0095
			public static int minutes_per_kilometer_dratenex = 2131296405;
			
			// aapt resource value: 0x7f0b0094
			public static int minutes_per_mile_dratenex = 2131296404;
			
			// aapt resource value: 0x7f0b01b2
			public static int module_machine_msg = 2131296690;
			
			// aapt resource value: 0x7f0b01b1
			public static int module_machine_title = 2131296689;
			
			// aapt resource value: 0x7f0b0137
			public static int motor_debug = 2131296567;
			
			// aapt resource value: 0x7f0b0090
			public static int mph = 2131296400;
			
			// aapt resource value: 0x7f0b0081
			public static int msgbox_cancel = 2131296385;
			
			// aapt resource value: 0x7f0b0110
			public static int msgbox_confirm = 2131296528;
			
			// aapt resource value: 0x7f0b00fd
			public static int my_ifit_workout = 2131296509;
			
			// aapt resource value: 0x7f0b0163
			public static int network = 2131296611;
			
			// aapt resource value: 0x7f0b0165
			public static int network_connection = 2131296613;
			
			// aapt resource value: 0x7f0b0115
			public static int network_setup = 2131296533;
			
			// aapt resource value: 0x7f0b014e
			public static int never = 2131296590;
			
			// aapt resource value: 0x7f0b0185
			public static int no_firmware_debug_file = 2131296645;
			
			// aapt resource value: 0x7f0b017b
			public static int no_json_found = 2131296635;
			
			// aapt resource value: 0x7f0b01a9
			public static int no_network_connection = 2131296681;
			
			// aapt resource value: 0x7f0b0079
			public static int no_street_view = 2131296377;
			
			// aapt resource value: 0x7f0b013c
			public static int off = 2131296572;
			
			// aapt resource value: 0x7f0b0124
			public static int ok = 2131296548;
			
			// aapt resource value: 0x7f0b013d
			public static int on = 2131296573;
			
			// aapt resource value: 0x7f0b0148
			public static int one_minute = 2131296584;
			
			// aapt resource value: 0x7f0b004d
			public static int orb_search_action = 2131296333;
			
			// aapt resource value: 0x7f0b00c7
			public static int pace = 2131296455;
			
			// aapt resource value: 0x7f0b0076
			public static int pair_dialog_cancel = 2131296374;
			
			// aapt resource value: 0x7f0b0074
			public static int pair_dialog_key_pair_base = 2131296372;
			
			// aapt resource value: 0x7f0b01ab
			public static int pair_dialog_okay = 2131296683;
			
			// aapt resource value: 0x7f0b01af
			public static int pair_dialog_title = 2131296687;
			
			// aapt resource value: 0x7f0b0151
			public static int part_number = 2131296593;
			
			// aapt resource value: 0x7f0b011b
			public static int passcode = 2131296539;
			
			// aapt resource value: 0x7f0b0070
			public static int password = 2131296368;
			
			// aapt resource value: 0x7f0b0173
			public static int pause_timeout = 2131296627;
			
			// aapt resource value: 0x7f0b0174
			public static int pause_timeout_set_to = 2131296628;
			
			// aapt resource value: 0x7f0b01bd
			public static int percentage_symbol = 2131296701;
			
			// aapt resource value: 0x7f0b0162
			public static int poor = 2131296610;
			
			// aapt resource value: 0x7f0b0072
			public static int queue_quick_start = 2131296370;
			
			// aapt resource value: 0x7f0b00b5
			public static int quit = 2131296437;
			
			// aapt resource value: 0x7f0b00b4
			public static int reason_connection_lost = 2131296436;
			
			// aapt resource value: 0x7f0b00b3
			public static int reason_speed_zero = 2131296435;
			
			// aapt resource value: 0x7f0b01a6
			public static int reset_btn_text = 2131296678;
			
			// aapt resource value: 0x7f0b01a4
			public static int reset_pass_edit = 2131296676;
			
			// aapt resource value: 0x7f0b01a2
			public static int reset_pass_label = 2131296674;
			
			// aapt resource value: 0x7f0b01a3
			public static int reset_pass_text = 2131296675;
			
			// aapt resource value: 0x7f0b0131
			public static int reset_timeout = 2131296561;
			
			// aapt resource value: 0x7f0b0146
			public static int reset_timeout_set_to = 2131296582;
			
			// aapt resource value: 0x7f0b00ae
			public static int resistance_label = 2131296430;
			
			// aapt resource value: 0x7f0b0111
			public static int restore_warning_agreement = 2131296529;
			
			// aapt resource value: 0x7f0b0112
			public static int restore_warning_msg = 2131296530;
			
			// aapt resource value: 0x7f0b00b6
			public static int resume = 2131296438;
			
			// aapt resource value: 0x7f0b00d3
			public static int resume_incline = 2131296467;
			
			// aapt resource value: 0x7f0b01ba
			public static int resume_resistance = 2131296698;
			
			// aapt resource value: 0x7f0b00d2
			public static int resume_speed = 2131296466;
			
			// aapt resource value: 0x7f0b0179
			public static int retrieving = 2131296633;
			
			// aapt resource value: 0x7f0b0178
			public static int retrieving_console_information = 2131296632;
			
			// aapt resource value: 0x7f0b019b
			public static int dratenex_adjust_target_speed_s = 2131296667;
			
			// aapt resource value: 0x7f0b0199
			public static int dratenex_distance_s = 2131296665;
			
			// aapt resource value: 0x7f0b019c
			public static int dratenex_elapsed_time_s = 2131296668;
			
			// aapt resource value: 0x7f0b0198
			public static int dratenex_estimated_calories = 2131296664;
			
			// aapt resource value: 0x7f0b01c1
			public static int dratenex_h = 2131296705;
			
			// aapt resource value: 0x7f0b00db
			public static int dratenex_incline = 2131296475;
			
			// aapt resource value: 0x7f0b007f
			public static int dratenex_m = 2131296383;
			
			// aapt resource value: 0x7f0b00ca
			public static int dratenex_s = 2131296458;
			
			// aapt resource value: 0x7f0b019a
			public static int dratenex_start_speed_s = 2131296666;
			
			// aapt resource value: 0x7f0b007a
			public static int dratenex_start_workout = 2131296378;
			
			// aapt resource value: 0x7f0b011c
			public static int safety_key = 2131296540;
			
			// aapt resource value: 0x7f0b014f
			public static int safety_key_is = 2131296591;
			
			// aapt resource value: 0x7f0b010a
			public static int safety_key_notification_text = 2131296522;
			
			// aapt resource value: 0x7f0b00b8
			public static int safety_key_removed = 2131296440;
			
			// aapt resource value: 0x7f0b01b7
			public static int safety_key_start_workout_error = 2131296695;
			
			// aapt resource value: 0x7f0b0126
			public static int safety_key_warning = 2131296550;
			
			// aapt resource value: 0x7f0b0109
			public static int safety_notifications_title = 2131296521;
			
			// aapt resource value: 0x7f0b011d
			public static int safety_screen_timeout = 2131296541;
			
			// aapt resource value: 0x7f0b007c
			public static int satellite = 2131296380;
			
			// aapt resource value: 0x7f0b0177
			public static int saving_workouts_to_storage = 2131296631;
			
			// aapt resource value: 0x7f0b016a
			public static int scanning = 2131296618;
			
			// aapt resource value: 0x7f0b0132
			public static int screen_lock = 2131296562;
			
			// aapt resource value: 0x7f0b0197
			public static int secret_connected = 2131296663;
			
			// aapt resource value: 0x7f0b0196
			public static int secret_testing = 2131296662;
			
			// aapt resource value: 0x7f0b015e
			public static int security = 2131296606;
			
			// aapt resource value: 0x7f0b00fe
			public static int send_email = 2131296510;
			
			// aapt resource value: 0x7f0b012c
			public static int server = 2131296556;
			
			// aapt resource value: 0x7f0b010b
			public static int settings = 2131296523;
			
			// aapt resource value: 0x7f0b00ee
			public static int share_hint_email = 2131296494;
			
			// aapt resource value: 0x7f0b00ed
			public static int share_or = 2131296493;
			
			// aapt resource value: 0x7f0b00ef
			public static int share_with_email = 2131296495;
			
			// aapt resource value: 0x7f0b00ea
			public static int share_with_facebook = 2131296490;
			
			// aapt resource value: 0x7f0b00eb
			public static int share_with_google = 2131296491;
			
			// aapt resource value: 0x7f0b00ec
			public static int share_with_twitter = 2131296492;
			
			// aapt resource value: 0x7f0b0071
			public static int show_password = 2131296369;
			
			// aapt resource value: 0x7f0b0088
			public static int sign_in = 2131296392;
			
			// aapt resource value: 0x7f0b01ac
			public static int sign_in_message_text = 2131296684;
			
			// aapt resource value: 0x7f0b0077
			public static int sign_in_okay_btn_text = 2131296375;
			
			// aapt resource value: 0x7f0b01aa
			public static int sign_in_title_text = 2131296682;
			
			// aapt resource value: 0x7f0b0089
			public static int sign_up = 2131296393;
			
			// aapt resource value: 0x7f0b015d
			public static int signal_strength = 2131296605;
			
			// aapt resource value: 0x7f0b00d7
			public static int skip_cool_down = 2131296471;
			
			// aapt resource value: 0x7f0b00d6
			public static int skip_warm_up = 2131296470;
			
			// aapt resource value: 0x7f0b00dd
			public static int social_media_share_button = 2131296477;
			
			// aapt resource value: 0x7f0b00e7
			public static int space_of_space = 2131296487;
			
			// aapt resource value: 0x7f0b00ce
			public static int speed = 2131296462;
			
			// aapt resource value: 0x7f0b00cd
			public static int speed_graph_text = 2131296461;
			
			// aapt resource value: 0x7f0b0175
			public static int speed_incline_diagnostics = 2131296629;
			
			// aapt resource value: 0x7f0b011e
			public static int start_intro_slideshow = 2131296542;
			
			// aapt resource value: 0x7f0b0030
			public static int status_bar_notification_info_overflow = 2131296304;
			
			// aapt resource value: 0x7f0b011f
			public static int street_view = 2131296543;
			
			// aapt resource value: 0x7f0b016b
			public static int successfully_connected_to = 2131296619;
			
			// aapt resource value: 0x7f0b01ae
			public static int system_error_message_text = 2131296686;
			
			// aapt resource value: 0x7f0b01ad
			public static int system_error_title_text = 2131296685;
			
			// aapt resource value: 0x7f0b014c
			public static int ten_minutes = 2131296588;
			
			// aapt resource value: 0x7f0b014d
			public static int thirty_minutes = 2131296589;
			
			// aapt resource value: 0x7f0b0147
			public static int thirty_seconds = 2131296583;
			
			// aapt resource value: 0x7f0b018c
			public static int this_could_take_time = 2131296652;
			
			// aapt resource value: 0x7f0b014a
			public static int three_minutes = 2131296586;
			
			// aapt resource value: 0x7f0b00c6
			public static int time = 2131296454;
			
			// aapt resource value: 0x7f0b0091
			public static int time_elapsed = 2131296401;
			
			// aapt resource value: 0x7f0b00c2
			public static int time_remaining = 2131296450;
			
			// aapt resource value: 0x7f0b0120
			public static int timezone = 2131296544;
			
			// aapt resource value: 0x7f0b013b
			public static int timezone_set_to = 2131296571;
			
			// aapt resource value: 0x7f0b00a0
			public static int total_calories = 2131296416;
			
			// aapt resource value: 0x7f0b015b
			public static int total_miles = 2131296603;
			
			// aapt resource value: 0x7f0b0155
			public static int total_time = 2131296597;
			
			// aapt resource value: 0x7f0b0149
			public static int two_minutes = 2131296585;
			
			// aapt resource value: 0x7f0b0141
			public static int units_set_to = 2131296577;
			
			// aapt resource value: 0x7f0b01b3
			public static int update_schedule = 2131296691;
			
			// aapt resource value: 0x7f0b01b4
			public static int update_schedule_message = 2131296692;
			
			// aapt resource value: 0x7f0b0121
			public static int update_time = 2131296545;
			
			// aapt resource value: 0x7f0b018a
			public static int updates = 2131296650;
			
			// aapt resource value: 0x7f0b0122
			public static int us_metric = 2131296546;
			
			// aapt resource value: 0x7f0b019d
			public static int verifying_login = 2131296669;
			
			// aapt resource value: 0x7f0b0152
			public static int version = 2131296594;
			
			// aapt resource value: 0x7f0b016d
			public static int versions = 2131296621;
			
			// aapt resource value: 0x7f0b00c1
			public static int vertical_feet_gain = 2131296449;
			
			// aapt resource value: 0x7f0b00bf
			public static int vertical_gain = 2131296447;
			
			// aapt resource value: 0x7f0b00a6
			public static int vertical_gain_ft = 2131296422;
			
			// aapt resource value: 0x7f0b00a7
			public static int vertical_gain_m = 2131296423;
			
			// aapt resource value: 0x7f0b00c0
			public static int vertical_meters_gain = 2131296448;
			
			// aapt resource value: 0x7f0b012e
			public static int wireless_network = 2131296558;
			
			// aapt resource value: 0x7f0b00bd
			public static int workout = 2131296445;
			
			// aapt resource value: 0x7f0b00d4
			public static int workout_begins_in = 2131296468;
			
			// aapt resource value: 0x7f0b006c
			public static int workout_description_format = 2131296364;
			
			// aapt resource value: 0x7f0b01b6
			public static int workout_didnt_start_toast = 2131296694;
			
			// aapt resource value: 0x7f0b00d5
			public static int workout_ends_in = 2131296469;
			
			// aapt resource value: 0x7f0b01bc
			public static int workout_error = 2131296700;
			
			// aapt resource value: 0x7f0b00aa
			public static int workout_speed_formatted = 2131296426;
			
			// aapt resource value: 0x7f0b00ab
			public static int workout_speed_unit_kph = 2131296427;
			
			// aapt resource value: 0x7f0b00ac
			public static int workout_speed_unit_mph = 2131296428;
			
			// aapt resource value: 0x7f0b00d8
			public static int workout_summary = 2131296472;
			
			// aapt resource value: 0x7f0b00e1
			public static int workout_target_type_calorie = 2131296481;
			
			// aapt resource value: 0x7f0b0075
			public static int workout_target_type_meters = 2131296373;
			
			// aapt resource value: 0x7f0b01be
			public static int workout_url_format = 2131296702;
			
			// aapt resource value: 0x7f0b00b7
			public static int workout_will_end_in = 2131296439;
			
			// aapt resource value: 0x7f0b017a
			public static int workouts = 2131296634;
			
			// aapt resource value: 0x7f0b017d
			public static int workouts_download_error = 2131296637;
			
			// aapt resource value: 0x7f0b017c
			public static int workouts_downloaded_successfully = 2131296636;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
