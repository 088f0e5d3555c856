#pragma warning disable 1591

namespace DrateNex {
	
	
	public partial class Resource {
		
		public class Integer {
			
			// aapt resource value: 2131361792
			public static int google_play_services_version = 2131361792;
			
			// aapt resource value: 2131361793
			public static int abc_max_action_buttons = 2131361793;
			
			// aapt resource value: 2131361794
			public static int abc_config_activityDefaultDur = 2131361794;
			
			// aapt resource value: 2131361795
			public static int abc_config_activityShortDur = 2131361795;
			
			// aapt resource value: 2131361796
			public static int cancel_button_image_alpha = 2131361796;
			
			// aapt resource value: 2131361797
			public static int status_bar_notification_info_maxnum = 2131361797;
			
			// aapt resource value: 2131361798
			public static int lb_browse_headers_transition_delay = 2131361798;
			
			// aapt resource value: 2131361799
			public static int lb_browse_headers_transition_duration = 2131361799;
			
			// aapt resource value: 2131361800
			public static int lb_browse_rows_anim_duration = 2131361800;
			
			// aapt resource value: 2131361801
			public static int lb_card_activated_animation_duration = 2131361801;
			
			// aapt resource value: 2131361802
			public static int lb_card_selected_animation_delay = 2131361802;
			
			// aapt resource value: 2131361803
			public static int lb_card_selected_animation_duration = 2131361803;
			
			// aapt resource value: 2131361804
			public static int lb_details_description_body_max_lines = 2131361804;
			
			// aapt resource value: 2131361805
			public static int lb_details_description_body_min_lines = 2131361805;
			
			// aapt resource value: 2131361806
			public static int lb_details_description_subtitle_max_lines = 2131361806;
			
			// aapt resource value: 2131361807
			public static int lb_details_description_title_max_lines = 2131361807;
			
			// aapt resource value: 2131361808
			public static int lb_error_message_max_lines = 2131361808;
			
			// aapt resource value: 2131361809
			public static int lb_guidedactions_animation_duration = 2131361809;
			
			// aapt resource value: 2131361810
			public static int lb_guidedactions_item_animation_duration = 2131361810;
			
			// aapt resource value: 2131361811
			public static int lb_guidedactions_item_description_min_lines = 2131361811;
			
			// aapt resource value: 2131361812
			public static int lb_guidedactions_item_title_max_lines = 2131361812;
			
			// aapt resource value: 2131361813
			public static int lb_guidedactions_item_title_min_lines = 2131361813;
			
			// aapt resource value: 2131361814
			public static int lb_guidedstep_entry_animation_delay = 2131361814;
			
			// aapt resource value: 2131361815
			public static int lb_guidedstep_entry_animation_duration = 2131361815;
			
			// aapt resource value: 2131361816
			public static int lb_playback_bg_fade_in_ms = 2131361816;
			
			// aapt resource value: 2131361817
			public static int lb_playback_bg_fade_out_ms = 2131361817;
			
			// aapt resource value: 2131361818
			public static int lb_playback_controls_fade_in_ms = 2131361818;
			
			// aapt resource value: 2131361819
			public static int lb_playback_controls_fade_out_ms = 2131361819;
			
			// aapt resource value: 2131361820
			public static int lb_playback_controls_show_time_ms = 2131361820;
			
			// aapt resource value: 2131361821
			public static int lb_playback_description_fade_in_ms = 2131361821;
			
			// aapt resource value: 2131361822
			public static int lb_playback_description_fade_out_ms = 2131361822;
			
			// aapt resource value: 2131361823
			public static int lb_playback_rows_fade_delay_ms = 2131361823;
			
			// aapt resource value: 2131361824
			public static int lb_playback_rows_fade_in_ms = 2131361824;
			
			// aapt resource value: 2131361825
			public static int lb_playback_rows_fade_out_ms = 2131361825;
			
			// aapt resource value: 2131361826
			public static int lb_search_bar_speech_mode_background_alpha = 2131361826;
			
			// aapt resource value: 2131361827
			public static int lb_search_bar_text_mode_background_alpha = 2131361827;
			
			// aapt resource value: 2131361828
			public static int lb_search_orb_pulse_duration_ms = 2131361828;
			
			// aapt resource value: 2131361829
			public static int lb_search_orb_scale_duration_ms = 2131361829;
			
			// aapt resource value: 2131361830
			public static int default_circle_indicator_orientation = 2131361830;
			
			// aapt resource value: 2131361831
			public static int dratenex_graph_view_axis_stroke = 2131361831;
			
			// aapt resource value: 2131361832
			public static int dratenex_graph_view_sweep_bar_width = 2131361832;
			
			// aapt resource value: 2131361833
			public static int dratenex_graph_view_line_stoke_width = 2131361833;
			
			// aapt resource value: 2131361834
			public static int dratenex_graph_view_icon_percent_size = 2131361834;
			
			// aapt resource value: 2131361835
			public static int proxima_regular = 2131361835;
			
			// aapt resource value: 2131361836
			public static int proxima_bold = 2131361836;
			
			// aapt resource value: 2131361837
			public static int proxima_extraBold = 2131361837;
			
			// aapt resource value: 2131361838
			public static int proxima_lightItalic = 2131361838;
			
			// aapt resource value: 2131361839
			public static int roboto_regular = 2131361839;
			
			// aapt resource value: 2131361840
			public static int proxima_semiBold = 2131361840;
			
			// aapt resource value: 2131361841
			public static int proxima_black = 2131361841;
			
			// aapt resource value: 2131361842
			public static int proxima_thin = 2131361842;
			
			// aapt resource value: 2131361843
			public static int proxima_light = 2131361843;
			
			// aapt resource value: 2131361844
			public static int georgia_regular = 2131361844;
			
			// aapt resource value: 2131361845
			public static int martines = 2131361845;
			
			// aapt resource value: 2131361846
			public static int match_parent = 2131361846;
			
			// aapt resource value: 2131361847
			public static int wrap_content = 2131361847;
			
			// aapt resource value: 2131361848
			public static int pace = 2131361848;
			
			// aapt resource value: 2131361849
			public static int avg_speed = 2131361849;
			
			// aapt resource value: 2131361850
			public static int elapsed_time = 2131361850;
			
			// aapt resource value: 2131361851
			public static int time_left = 2131361851;
			
			// aapt resource value: 2131361852
			public static int lap_time = 2131361852;
			
			// aapt resource value: 2131361853
			public static int distance = 2131361853;
			
			// aapt resource value: 2131361854
			public static int distance_left = 2131361854;
			
			// aapt resource value: 2131361855
			public static int laps_completed = 2131361855;
			
			// aapt resource value: 2131361856
			public static int avg_incline = 2131361856;
			
			// aapt resource value: 2131361857
			public static int vertical_gain = 2131361857;
			
			// aapt resource value: 2131361858
			public static int calories = 2131361858;
			
			// aapt resource value: 2131361859
			public static int calories_per_hour = 2131361859;
			
			// aapt resource value: 2131361860
			public static int pulse = 2131361860;
			
			// aapt resource value: 2131361861
			public static int watts = 2131361861;
			
			// aapt resource value: 2131361862
			public static int avg_watts = 2131361862;
			
			// aapt resource value: 2131361863
			public static int rpm = 2131361863;
			
			// aapt resource value: 2131361864
			public static int flipper_label_typeface = 2131361864;
			
			// aapt resource value: 2131361865
			public static int flipper_value_typeface = 2131361865;
			
			// aapt resource value: 2131361866
			public static int stat_info_box_label_typeface = 2131361866;
			
			// aapt resource value: 2131361867
			public static int console_warm_cool_button_typeface = 2131361867;
			
			// aapt resource value: 2131361868
			public static int console_track_value_typeface = 2131361868;
			
			// aapt resource value: 2131361869
			public static int console_track_label_typeface = 2131361869;
			
			// aapt resource value: 2131361870
			public static int chathead_return_text_typeface = 2131361870;
			
			// aapt resource value: 2131361871
			public static int view_statistics_value_typeface = 2131361871;
			
			// aapt resource value: 2131361872
			public static int workout_flipper_item_value_typeface = 2131361872;
			
			// aapt resource value: 2131361873
			public static int workout_flipper_item_label_typeface = 2131361873;
			
			// aapt resource value: 2131361874
			public static int dratenex_workout_detail_title_typeface = 2131361874;
			
			// aapt resource value: 2131361875
			public static int dratenex_workout_detail_subtitle_typeface = 2131361875;
			
			// aapt resource value: 2131361876
			public static int dratenex_workout_detail_adjust_speed_typeface = 2131361876;
			
			// aapt resource value: 2131361877
			public static int dratenex_workout_detail_adjust_speed_info_typeface = 2131361877;
			
			// aapt resource value: 2131361878
			public static int dratenex_workout_detail_info_val_typeface = 2131361878;
			
			// aapt resource value: 2131361879
			public static int dratenex_workout_detail_start_button_typeface = 2131361879;
			
			// aapt resource value: 2131361880
			public static int control_slider_value_typeface = 2131361880;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 2130903040
			public static int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 2130903041
			public static int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 2130903042
			public static int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 2130903043
			public static int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 2130903044
			public static int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 2130903045
			public static int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 2130903046
			public static int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 2130903047
			public static int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 2130903048
			public static int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 2130903049
			public static int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 2130903050
			public static int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 2130903051
			public static int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 2130903052
			public static int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 2130903053
			public static int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 2130903054
			public static int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 2130903055
			public static int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 2130903056
			public static int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 2130903057
			public static int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 2130903058
			public static int abc_screen_simple = 2130903058;
			
			// aapt resource value: 2130903059
			public static int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 2130903060
			public static int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 2130903061
			public static int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 2130903062
			public static int abc_search_view = 2130903062;
			
			// aapt resource value: 2130903063
			public static int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 2130903064
			public static int action_bar = 2130903064;
			
			// aapt resource value: 2130903065
			public static int activity_console = 2130903065;
			
			// aapt resource value: 2130903066
			public static int activity_module_machine = 2130903066;
			
			// aapt resource value: 2130903067
			public static int activity_workout_details_map_nogms = 2130903067;
			
			// aapt resource value: 2130903068
			public static int activity_workout_summary = 2130903068;
			
			// aapt resource value: 2130903069
			public static int alert_dialog_layout = 2130903069;
			
			// aapt resource value: 2130903070
			public static int busy_wheel_dialog_layout = 2130903070;
			
			// aapt resource value: 2130903071
			public static int com_facebook_friendpickerfragment = 2130903071;
			
			// aapt resource value: 2130903072
			public static int com_facebook_login_activity_layout = 2130903072;
			
			// aapt resource value: 2130903073
			public static int com_facebook_picker_activity_circle_row = 2130903073;
			
			// aapt resource value: 2130903074
			public static int com_facebook_picker_checkbox = 2130903074;
			
			// aapt resource value: 2130903075
			public static int com_facebook_picker_image = 2130903075;
			
			// aapt resource value: 2130903076
			public static int com_facebook_picker_list_row = 2130903076;
			
			// aapt resource value: 2130903077
			public static int com_facebook_picker_list_section_header = 2130903077;
			
			// aapt resource value: 2130903078
			public static int com_facebook_picker_search_box = 2130903078;
			
			// aapt resource value: 2130903079
			public static int com_facebook_picker_title_bar = 2130903079;
			
			// aapt resource value: 2130903080
			public static int com_facebook_picker_title_bar_stub = 2130903080;
			
			// aapt resource value: 2130903081
			public static int com_facebook_placepickerfragment = 2130903081;
			
			// aapt resource value: 2130903082
			public static int com_facebook_placepickerfragment_list_row = 2130903082;
			
			// aapt resource value: 2130903083
			public static int com_facebook_search_bar_layout = 2130903083;
			
			// aapt resource value: 2130903084
			public static int com_facebook_tooltip_bubble = 2130903084;
			
			// aapt resource value: 2130903085
			public static int com_facebook_usersettingsfragment = 2130903085;
			
			// aapt resource value: 2130903086
			public static int console_streetview_layout = 2130903086;
			
			// aapt resource value: 2130903087
			public static int dialog_end_workout = 2130903087;
			
			// aapt resource value: 2130903088
			public static int dialog_google_plus_missing = 2130903088;
			
			// aapt resource value: 2130903089
			public static int dialog_max_heart_rate = 2130903089;
			
			// aapt resource value: 2130903090
			public static int dialog_module_machine = 2130903090;
			
			// aapt resource value: 2130903091
			public static int dialog_safety_key = 2130903091;
			
			// aapt resource value: 2130903092
			public static int fragment_console_debug = 2130903092;
			
			// aapt resource value: 2130903093
			public static int fragment_console_gms_map = 2130903093;
			
			// aapt resource value: 2130903094
			public static int fragment_console_goal = 2130903094;
			
			// aapt resource value: 2130903095
			public static int fragment_console_graph = 2130903095;
			
			// aapt resource value: 2130903096
			public static int fragment_console_graph_no_incline = 2130903096;
			
			// aapt resource value: 2130903097
			public static int fragment_console_heart = 2130903097;
			
			// aapt resource value: 2130903098
			public static int fragment_console_lap = 2130903098;
			
			// aapt resource value: 2130903099
			public static int fragment_console_non_gms_map = 2130903099;
			
			// aapt resource value: 2130903100
			public static int fragment_console_totals = 2130903100;
			
			// aapt resource value: 2130903101
			public static int fragment_console_view_pager = 2130903101;
			
			// aapt resource value: 2130903102
			public static int fragment_console_warm_cool = 2130903102;
			
			// aapt resource value: 2130903103
			public static int graph_view = 2130903103;
			
			// aapt resource value: 2130903104
			public static int graph_view_heart = 2130903104;
			
			// aapt resource value: 2130903105
			public static int ifit_circle_profile = 2130903105;
			
			// aapt resource value: 2130903106
			public static int ifit_dialog_layout = 2130903106;
			
			// aapt resource value: 2130903107
			public static int ifit_gms_map_view = 2130903107;
			
			// aapt resource value: 2130903108
			public static int ifit_js_map_view = 2130903108;
			
			// aapt resource value: 2130903109
			public static int ifit_map_view = 2130903109;
			
			// aapt resource value: 2130903110
			public static int ifit_user_drawer_item = 2130903110;
			
			// aapt resource value: 2130903111
			public static int ifit_user_drawer_layout = 2130903111;
			
			// aapt resource value: 2130903112
			public static int js_map_view = 2130903112;
			
			// aapt resource value: 2130903113
			public static int lb_action_1_line = 2130903113;
			
			// aapt resource value: 2130903114
			public static int lb_action_2_lines = 2130903114;
			
			// aapt resource value: 2130903115
			public static int lb_background_window = 2130903115;
			
			// aapt resource value: 2130903116
			public static int lb_browse_fragment = 2130903116;
			
			// aapt resource value: 2130903117
			public static int lb_browse_title = 2130903117;
			
			// aapt resource value: 2130903118
			public static int lb_card_color_overlay = 2130903118;
			
			// aapt resource value: 2130903119
			public static int lb_control_bar = 2130903119;
			
			// aapt resource value: 2130903120
			public static int lb_control_button_primary = 2130903120;
			
			// aapt resource value: 2130903121
			public static int lb_control_button_secondary = 2130903121;
			
			// aapt resource value: 2130903122
			public static int lb_details_description = 2130903122;
			
			// aapt resource value: 2130903123
			public static int lb_details_fragment = 2130903123;
			
			// aapt resource value: 2130903124
			public static int lb_details_overview = 2130903124;
			
			// aapt resource value: 2130903125
			public static int lb_error_fragment = 2130903125;
			
			// aapt resource value: 2130903126
			public static int lb_fullwidth_details_overview = 2130903126;
			
			// aapt resource value: 2130903127
			public static int lb_fullwidth_details_overview_logo = 2130903127;
			
			// aapt resource value: 2130903128
			public static int lb_guidance = 2130903128;
			
			// aapt resource value: 2130903129
			public static int lb_guidedactions = 2130903129;
			
			// aapt resource value: 2130903130
			public static int lb_guidedactions_item = 2130903130;
			
			// aapt resource value: 2130903131
			public static int lb_guidedstep_fragment = 2130903131;
			
			// aapt resource value: 2130903132
			public static int lb_header = 2130903132;
			
			// aapt resource value: 2130903133
			public static int lb_headers_fragment = 2130903133;
			
			// aapt resource value: 2130903134
			public static int lb_image_card_view = 2130903134;
			
			// aapt resource value: 2130903135
			public static int lb_list_row = 2130903135;
			
			// aapt resource value: 2130903136
			public static int lb_list_row_hovercard = 2130903136;
			
			// aapt resource value: 2130903137
			public static int lb_playback_controls = 2130903137;
			
			// aapt resource value: 2130903138
			public static int lb_playback_controls_row = 2130903138;
			
			// aapt resource value: 2130903139
			public static int lb_row_container = 2130903139;
			
			// aapt resource value: 2130903140
			public static int lb_row_header = 2130903140;
			
			// aapt resource value: 2130903141
			public static int lb_rows_fragment = 2130903141;
			
			// aapt resource value: 2130903142
			public static int lb_search_bar = 2130903142;
			
			// aapt resource value: 2130903143
			public static int lb_search_fragment = 2130903143;
			
			// aapt resource value: 2130903144
			public static int lb_search_orb = 2130903144;
			
			// aapt resource value: 2130903145
			public static int lb_shadow = 2130903145;
			
			// aapt resource value: 2130903146
			public static int lb_speech_orb = 2130903146;
			
			// aapt resource value: 2130903147
			public static int lb_title_view = 2130903147;
			
			// aapt resource value: 2130903148
			public static int lb_vertical_grid = 2130903148;
			
			// aapt resource value: 2130903149
			public static int lb_vertical_grid_fragment = 2130903149;
			
			// aapt resource value: 2130903150
			public static int list_progress_item = 2130903150;
			
			// aapt resource value: 2130903151
			public static int logout_view_layout = 2130903151;
			
			// aapt resource value: 2130903152
			public static int my_viewswitcher_layout = 2130903152;
			
			// aapt resource value: 2130903153
			public static int notification_media_action = 2130903153;
			
			// aapt resource value: 2130903154
			public static int notification_media_cancel_action = 2130903154;
			
			// aapt resource value: 2130903155
			public static int notification_template_big_media = 2130903155;
			
			// aapt resource value: 2130903156
			public static int notification_template_big_media_narrow = 2130903156;
			
			// aapt resource value: 2130903157
			public static int notification_template_lines = 2130903157;
			
			// aapt resource value: 2130903158
			public static int notification_template_media = 2130903158;
			
			// aapt resource value: 2130903159
			public static int notification_template_part_chronometer = 2130903159;
			
			// aapt resource value: 2130903160
			public static int notification_template_part_time = 2130903160;
			
			// aapt resource value: 2130903161
			public static int package_layout = 2130903161;
			
			// aapt resource value: 2130903162
			public static int progress_bar = 2130903162;
			
			// aapt resource value: 2130903163
			public static int refresh_btn_layout = 2130903163;
			
			// aapt resource value: 2130903164
			public static int select_dialog_item_material = 2130903164;
			
			// aapt resource value: 2130903165
			public static int select_dialog_multichoice_material = 2130903165;
			
			// aapt resource value: 2130903166
			public static int select_dialog_singlechoice_material = 2130903166;
			
			// aapt resource value: 2130903167
			public static int simple_list_fragment = 2130903167;
			
			// aapt resource value: 2130903168
			public static int stand_alone_action_bar_queue_layout = 2130903168;
			
			// aapt resource value: 2130903169
			public static int stand_alone_action_bar_settings_layout = 2130903169;
			
			// aapt resource value: 2130903170
			public static int stat_info_box_right = 2130903170;
			
			// aapt resource value: 2130903171
			public static int support_simple_spinner_dropdown_item = 2130903171;
			
			// aapt resource value: 2130903172
			public static int trying_to_reconnect = 2130903172;
			
			// aapt resource value: 2130903173
			public static int view_flipper_container = 2130903173;
			
			// aapt resource value: 2130903174
			public static int view_flipper_item = 2130903174;
			
			// aapt resource value: 2130903175
			public static int view_goal_info = 2130903175;
			
			// aapt resource value: 2130903176
			public static int view_tick_label = 2130903176;
			
			// aapt resource value: 2130903177
			public static int view_workout_details_info = 2130903177;
			
			// aapt resource value: 2130903178
			public static int workout_flipper_item = 2130903178;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 2131165184
			public static int fragment_shader = 2131165184;
			
			// aapt resource value: 2131165185
			public static int georgia_regular = 2131165185;
			
			// aapt resource value: 2131165186
			public static int lb_voice_failure = 2131165186;
			
			// aapt resource value: 2131165187
			public static int lb_voice_no_input = 2131165187;
			
			// aapt resource value: 2131165188
			public static int lb_voice_open = 2131165188;
			
			// aapt resource value: 2131165189
			public static int lb_voice_success = 2131165189;
			
			// aapt resource value: 2131165190
			public static int map = 2131165190;
			
			// aapt resource value: 2131165191
			public static int martines = 2131165191;
			
			// aapt resource value: 2131165192
			public static int proxima_black = 2131165192;
			
			// aapt resource value: 2131165193
			public static int proxima_bold = 2131165193;
			
			// aapt resource value: 2131165194
			public static int proxima_extra_bold = 2131165194;
			
			// aapt resource value: 2131165195
			public static int proxima_light = 2131165195;
			
			// aapt resource value: 2131165196
			public static int proxima_light_italic = 2131165196;
			
			// aapt resource value: 2131165197
			public static int proxima_regular = 2131165197;
			
			// aapt resource value: 2131165198
			public static int proxima_semibold = 2131165198;
			
			// aapt resource value: 2131165199
			public static int proxima_thin = 2131165199;
			
			// aapt resource value: 2131165200
			public static int roboto_regular = 2131165200;
			
			// aapt resource value: 2131165201
			public static int vertex_shader = 2131165201;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
