#pragma warning disable 1591

namespace Standalone {
	
	
	public partial class Resource {
		
		public partial class Integer {
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_activityDefaultDur = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_config_activityShortDur = 2131427331;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_max_action_buttons = 2131427329;
			
			// aapt resource value: 0x7f0b0041
			public const int avg_incline = 2131427393;
			
			// aapt resource value: 0x7f0b003a
			public const int avg_speed = 2131427386;
			
			// aapt resource value: 0x7f0b0047
			public const int avg_watts = 2131427399;
			
			// aapt resource value: 0x7f0b0043
			public const int calories = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int calories_per_hour = 2131427396;
			
			// aapt resource value: 0x7f0b0004
			public const int cancel_button_image_alpha = 2131427332;
			
			// aapt resource value: 0x7f0b004f
			public const int chathead_return_text_typeface = 2131427407;
			
			// aapt resource value: 0x7f0b004e
			public const int console_track_label_typeface = 2131427406;
			
			// aapt resource value: 0x7f0b004d
			public const int console_track_value_typeface = 2131427405;
			
			// aapt resource value: 0x7f0b004c
			public const int console_warm_cool_button_typeface = 2131427404;
			
			// aapt resource value: 0x7f0b0059
			public const int control_slider_value_typeface = 2131427417;
			
			// aapt resource value: 0x7f0b0027
			public const int default_circle_indicator_orientation = 2131427367;
			
			// aapt resource value: 0x7f0b0026
			public const int design_snackbar_text_max_lines = 2131427366;
			
			// aapt resource value: 0x7f0b003e
			public const int distance = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int distance_left = 2131427391;
			
			// aapt resource value: 0x7f0b005b
			public const int draw_map_fragment_draw_route_title = 2131427419;
			
			// aapt resource value: 0x7f0b005a
			public const int draw_map_fragment_save_btn = 2131427418;
			
			// aapt resource value: 0x7f0b005f
			public const int draw_map_step_1 = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int draw_map_step_2 = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int draw_map_step_3 = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int draw_map_step_4 = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int draw_map_step_5 = 2131427427;
			
			// aapt resource value: 0x7f0b003b
			public const int elapsed_time = 2131427387;
			
			// aapt resource value: 0x7f0b0049
			public const int flipper_label_typeface = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int flipper_value_typeface = 2131427402;
			
			// aapt resource value: 0x7f0b0035
			public const int georgia_regular = 2131427381;
			
			// aapt resource value: 0x7f0b0000
			public const int google_play_services_version = 2131427328;
			
			// aapt resource value: 0x7f0b003d
			public const int lap_time = 2131427389;
			
			// aapt resource value: 0x7f0b0040
			public const int laps_completed = 2131427392;
			
			// aapt resource value: 0x7f0b0006
			public const int lb_browse_headers_transition_delay = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int lb_browse_headers_transition_duration = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int lb_browse_rows_anim_duration = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int lb_card_activated_animation_duration = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int lb_card_selected_animation_delay = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int lb_card_selected_animation_duration = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int lb_details_description_body_max_lines = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int lb_details_description_body_min_lines = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int lb_details_description_subtitle_max_lines = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int lb_details_description_title_max_lines = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int lb_error_message_max_lines = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int lb_guidedactions_animation_duration = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int lb_guidedactions_item_animation_duration = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int lb_guidedactions_item_description_min_lines = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int lb_guidedactions_item_title_max_lines = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int lb_guidedactions_item_title_min_lines = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int lb_guidedstep_entry_animation_delay = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int lb_guidedstep_entry_animation_duration = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int lb_playback_bg_fade_in_ms = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int lb_playback_bg_fade_out_ms = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int lb_playback_controls_fade_in_ms = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int lb_playback_controls_fade_out_ms = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int lb_playback_controls_show_time_ms = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int lb_playback_description_fade_in_ms = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int lb_playback_description_fade_out_ms = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int lb_playback_rows_fade_delay_ms = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int lb_playback_rows_fade_in_ms = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int lb_playback_rows_fade_out_ms = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int lb_search_bar_speech_mode_background_alpha = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int lb_search_bar_text_mode_background_alpha = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int lb_search_orb_pulse_duration_ms = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int lb_search_orb_scale_duration_ms = 2131427365;
			
			// aapt resource value: 0x7f0b0036
			public const int martines = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int match_parent = 2131427383;
			
			// aapt resource value: 0x7f0b0039
			public const int pace = 2131427385;
			
			// aapt resource value: 0x7f0b0032
			public const int proxima_black = 2131427378;
			
			// aapt resource value: 0x7f0b002d
			public const int proxima_bold = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int proxima_extraBold = 2131427374;
			
			// aapt resource value: 0x7f0b0034
			public const int proxima_light = 2131427380;
			
			// aapt resource value: 0x7f0b002f
			public const int proxima_lightItalic = 2131427375;
			
			// aapt resource value: 0x7f0b002c
			public const int proxima_regular = 2131427372;
			
			// aapt resource value: 0x7f0b0031
			public const int proxima_semiBold = 2131427377;
			
			// aapt resource value: 0x7f0b0033
			public const int proxima_thin = 2131427379;
			
			// aapt resource value: 0x7f0b0045
			public const int pulse = 2131427397;
			
			// aapt resource value: 0x7f0b0030
			public const int roboto_regular = 2131427376;
			
			// aapt resource value: 0x7f0b0028
			public const int dratenex_graph_view_axis_stroke = 2131427368;
			
			// aapt resource value: 0x7f0b002b
			public const int dratenex_graph_view_icon_percent_size = 2131427371;
			
			// aapt resource value: 0x7f0b002a
			public const int dratenex_graph_view_line_stoke_width = 2131427370;
			
			// aapt resource value: 0x7f0b0029
			public const int dratenex_graph_view_sweep_bar_width = 2131427369;
			
			// aapt resource value: 0x7f0b0056
			public const int dratenex_workout_detail_adjust_speed_info_typeface = 2131427414;
			
			// aapt resource value: 0x7f0b0055
			public const int dratenex_workout_detail_adjust_speed_typeface = 2131427413;
			
			// aapt resource value: 0x7f0b0057
			public const int dratenex_workout_detail_info_val_typeface = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int dratenex_workout_detail_start_button_typeface = 2131427416;
			
			// aapt resource value: 0x7f0b0054
			public const int dratenex_workout_detail_subtitle_typeface = 2131427412;
			
			// aapt resource value: 0x7f0b0053
			public const int dratenex_workout_detail_title_typeface = 2131427411;
			
			// aapt resource value: 0x7f0b0048
			public const int rpm = 2131427400;
			
			// aapt resource value: 0x7f0b0064
			public const int schedule_step_1 = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int schedule_step_2 = 2131427429;
			
			// aapt resource value: 0x7f0b004b
			public const int stat_info_box_label_typeface = 2131427403;
			
			// aapt resource value: 0x7f0b0005
			public const int status_bar_notification_info_maxnum = 2131427333;
			
			// aapt resource value: 0x7f0b003c
			public const int time_left = 2131427388;
			
			// aapt resource value: 0x7f0b005e
			public const int tutorial_cancel_btn = 2131427422;
			
			// aapt resource value: 0x7f0b005d
			public const int tutorial_detail_text = 2131427421;
			
			// aapt resource value: 0x7f0b005c
			public const int tutorial_title = 2131427420;
			
			// aapt resource value: 0x7f0b0042
			public const int vertical_gain = 2131427394;
			
			// aapt resource value: 0x7f0b0050
			public const int view_statistics_value_typeface = 2131427408;
			
			// aapt resource value: 0x7f0b0046
			public const int watts = 2131427398;
			
			// aapt resource value: 0x7f0b0052
			public const int workout_flipper_item_label_typeface = 2131427410;
			
			// aapt resource value: 0x7f0b0051
			public const int workout_flipper_item_value_typeface = 2131427409;
			
			// aapt resource value: 0x7f0b0038
			public const int wrap_content = 2131427384;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_dialog_title_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_expanded_menu_layout = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_list_menu_item_checkbox = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_icon = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_layout = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_radio = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_popup_menu_item_layout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_screen_content_include = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_screen_simple = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_simple_overlay_action_mode = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_toolbar = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_search_dropdown_item_icons_2line = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_search_view = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_select_dialog_material = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int action_bar = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int activity_configuration = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int activity_connection_progress = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int activity_console = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activity_draw_map = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int activity_first_ble_connection = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int activity_login = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int activity_module_machine = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int activity_schedule = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int activity_test_sliders = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int activity_workout_details_graph = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int activity_workout_details_map_nogms = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int activity_workout_summary = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int alert_dialog_base_layout = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int alert_dialog_layout = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int busy_wheel_dialog_layout = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int com_facebook_friendpickerfragment = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int com_facebook_login_activity_layout = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int com_facebook_picker_activity_circle_row = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int com_facebook_picker_checkbox = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int com_facebook_picker_image = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int com_facebook_picker_list_row = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int com_facebook_picker_list_section_header = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int com_facebook_picker_search_box = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int com_facebook_picker_title_bar = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int com_facebook_picker_title_bar_stub = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int com_facebook_placepickerfragment = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int com_facebook_placepickerfragment_list_row = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int com_facebook_search_bar_layout = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int com_facebook_tooltip_bubble = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int com_facebook_usersettingsfragment = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int console_streetview_layout = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int design_layout_snackbar = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int design_layout_snackbar_include = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int design_layout_tab_icon = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int design_layout_tab_text = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int design_navigation_item = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int design_navigation_item_header = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int design_navigation_item_separator = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int design_navigation_item_subheader = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int design_navigation_menu = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int dialog_draw_model = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int dialog_end_workout = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int dialog_google_plus_missing = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int dialog_help = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int dialog_max_heart_rate = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int dialog_module_machine = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int dialog_new_firmware_required = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int dialog_safety_key = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int dialog_string_picker = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int dialog_update_firmware = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int fragment_console_debug = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int fragment_console_gms_map = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int fragment_console_goal = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int fragment_console_graph = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int fragment_console_graph_no_incline = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int fragment_console_heart = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int fragment_console_lap = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int fragment_console_non_gms_map = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int fragment_console_totals = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int fragment_console_view_pager = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int fragment_console_warm_cool = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int fragment_forgot_password = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int fragment_login_all_logins = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int fragment_login_console_select = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int fragment_login_ifit_login = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int graph_details_layout = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int graph_view = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int graph_view_heart = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int ifit_circle_profile = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int ifit_dialog_layout = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int ifit_gms_map_view = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int ifit_js_map_view = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int ifit_map_view = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int ifit_user_drawer_item = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int ifit_user_drawer_layout = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int js_map_view = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int lb_action_1_line = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int lb_action_2_lines = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int lb_background_window = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int lb_browse_fragment = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int lb_browse_title = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int lb_card_color_overlay = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int lb_control_bar = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int lb_control_button_primary = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int lb_control_button_secondary = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int lb_details_description = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int lb_details_fragment = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int lb_details_overview = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int lb_error_fragment = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int lb_fullwidth_details_overview = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int lb_fullwidth_details_overview_logo = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int lb_guidance = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int lb_guidedactions = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int lb_guidedactions_item = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int lb_guidedstep_fragment = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int lb_header = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int lb_headers_fragment = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int lb_image_card_view = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int lb_list_row = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int lb_list_row_hovercard = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int lb_playback_controls = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int lb_playback_controls_row = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int lb_row_container = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int lb_row_header = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int lb_rows_fragment = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int lb_search_bar = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int lb_search_fragment = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int lb_search_orb = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int lb_shadow = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int lb_speech_orb = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int lb_title_view = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int lb_vertical_grid = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int lb_vertical_grid_fragment = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int list_progress_item = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int logout_view_layout = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int machine_info_layout = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int map_dialog = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int my_viewswitcher_layout = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int notification_media_action = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int notification_media_cancel_action = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int notification_template_big_media = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int notification_template_big_media_narrow = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int notification_template_lines = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int notification_template_media = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int notification_template_part_chronometer = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int notification_template_part_time = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int package_layout = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int pair_device_dialog_layout = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int pair_device_list_item = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int pre_login_pager_activity = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int pre_login_pager_view = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int progress_bar = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int queue_stats_layout = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int refresh_btn_layout = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int schedule_workout_list_view_item_layout = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int select_dialog_item_material = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int select_dialog_multichoice_material = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int select_dialog_singlechoice_material = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int simple_list_fragment = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int stand_alone_action_bar_queue_layout = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int stand_alone_action_bar_settings_layout = 2130968741;
			
			// aapt resource value: 0x7f0400a6
			public const int stand_alone_firmware_activity_layout = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int stand_alone_settings_activity_layout = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int stat_info_box_right = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int support_simple_spinner_dropdown_item = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int trying_to_reconnect = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int units_dialog_layout = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int updating_firmware_dialog_layout = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int view_control_slider = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int view_control_slider_boxes = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int view_control_slider_movable = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int view_first_ble_connecting = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int view_first_ble_connection_list_item = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int view_first_ble_connection_success_overlay = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int view_first_ble_found = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int view_first_ble_scanning = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int view_first_ble_skip = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int view_first_ble_try_again = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int view_flipper_container = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int view_flipper_item = 2130968760;
			
			// aapt resource value: 0x7f0400b9
			public const int view_goal_info = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int view_search_box = 2130968762;
			
			// aapt resource value: 0x7f0400bb
			public const int view_tick_label = 2130968763;
			
			// aapt resource value: 0x7f0400bc
			public const int view_tutorial = 2130968764;
			
			// aapt resource value: 0x7f0400bd
			public const int view_workout_details_info = 2130968765;
			
			// aapt resource value: 0x7f0400be
			public const int workout_details_map_layout = 2130968766;
			
			// aapt resource value: 0x7f0400bf
			public const int workout_flipper_item = 2130968767;
			
			// aapt resource value: 0x7f0400c0
			public const int wotd_stats_bar = 2130968768;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int ic_launcher = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f080000
			public const int fragment_shader = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int georgia_regular = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int lb_voice_failure = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int lb_voice_no_input = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int lb_voice_open = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int lb_voice_success = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int map = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int martines = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int proxima_black = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int proxima_bold = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int proxima_extra_bold = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int proxima_light = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int proxima_light_italic = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int proxima_regular = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int proxima_semibold = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int proxima_thin = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int roboto_regular = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int vertex_shader = 2131230737;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
