#pragma warning disable 1591

namespace DrateNex
{
	
	/// <summary>
	///  Wrapper class for Xml and i18n resources.
	///  This code was generated automatically.
	/// </summary>
	public partial class Resource
	{
		public partial class String
		{
			
			public static int US;
			
			public static int abc_action_bar_home_description;
			
			public static int abc_action_bar_home_description_format;
			
			public static int abc_action_bar_home_subtitle_description_format;
			
			public static int abc_action_bar_up_description;
			
			public static int abc_action_menu_overflow_description;
			
			public static int abc_action_mode_done;
			
			public static int abc_activity_chooser_view_see_all;
			
			public static int abc_activitychooserview_choose_application;
			
			public static int abc_search_hint;
			
			public static int abc_searchview_description_clear;
			
			public static int abc_searchview_description_query;
			
			public static int abc_searchview_description_search;
			
			public static int abc_searchview_description_submit;
			
			public static int abc_searchview_description_voice;
			
			public static int abc_shareactionprovider_share_with;
			
			public static int abc_shareactionprovider_share_with_application;
			
			public static int abc_toolbar_collapse_description;
			
			public static int action_settings;
			
			public static int admin;
			
			public static int android_desktop;
			
			public static int androidbuildnum;
			
			public static int app_name;
			
			public static int app_version;
			
			public static int authenticating;
			
			public static int auto_relogin;
			
			public static int auto_update;
			
			public static int average;
			
			public static int average_heart_rate;
			
			public static int average_incline;
			
			public static int average_pace;
			
			public static int avg_speed;
			
			public static int belt_distance;
			
			public static int belt_distance_reset;
			
			public static int belt_distance_reset_title;
			
			public static int belt_info;
			
			public static int belt_time;
			
			public static int belt_time_reset;
			
			public static int belt_time_reset_title;
			
			public static int bpm;
			
			public static int browser;
			
			public static int btn_restore;
			
			public static int btn_update_now;
			
			public static int built_in_workouts;
			
			public static int cal;
			
			public static int calibrate_incline;
			
			public static int calorie_abv;
			
			public static int calories;
			
			public static int calories_burned;
			
			public static int calories_per_hour;
			
			public static int calories_per_hour_short;
			
			public static int cancel;
			
			public static int cant_check_updates;
			
			public static int chathead_return_text;
			
			public static int check;
			
			public static int check_for_updates;
			
			public static int checking_for_updates_to_download;
			
			public static int checkout_ifit_summary;
			
			public static int close;
			
			public static int com_facebook_choose_friends;
			
			public static int com_facebook_dialogloginactivity_ok_button;
			
			public static int com_facebook_internet_permission_error_message;
			
			public static int com_facebook_internet_permission_error_title;
			
			public static int com_facebook_loading;
			
			public static int com_facebook_loginview_cancel_action;
			
			public static int com_facebook_loginview_log_in_button;
			
			public static int com_facebook_loginview_log_out_action;
			
			public static int com_facebook_loginview_log_out_button;
			
			public static int com_facebook_loginview_logged_in_as;
			
			public static int com_facebook_loginview_logged_in_using_facebook;
			
			public static int com_facebook_logo_content_description;
			
			public static int com_facebook_nearby;
			
			public static int com_facebook_picker_done_button_text;
			
			public static int com_facebook_placepicker_subtitle_catetory_only_format;
			
			public static int com_facebook_placepicker_subtitle_format;
			
			public static int com_facebook_placepicker_subtitle_were_here_only_format;
			
			public static int com_facebook_requesterror_password_changed;
			
			public static int com_facebook_requesterror_permissions;
			
			public static int com_facebook_requesterror_reconnect;
			
			public static int com_facebook_requesterror_relogin;
			
			public static int com_facebook_requesterror_web_login;
			
			public static int com_facebook_tooltip_default;
			
			public static int com_facebook_usersettingsfragment_log_in_button;
			
			public static int com_facebook_usersettingsfragment_logged_in;
			
			public static int com_facebook_usersettingsfragment_not_logged_in;
			
			public static int common_android_wear_notification_needs_update_text;
			
			public static int common_android_wear_update_text;
			
			public static int common_android_wear_update_title;
			
			public static int common_google_play_services_enable_button;
			
			public static int common_google_play_services_enable_text;
			
			public static int common_google_play_services_enable_title;
			
			public static int common_google_play_services_error_notification_requested_by_msg;
			
			public static int common_google_play_services_install_button;
			
			public static int common_google_play_services_install_text_phone;
			
			public static int common_google_play_services_install_text_tablet;
			
			public static int common_google_play_services_install_title;
			
			public static int common_google_play_services_invalid_account_text;
			
			public static int common_google_play_services_invalid_account_title;
			
			public static int common_google_play_services_needs_enabling_title;
			
			public static int common_google_play_services_network_error_text;
			
			public static int common_google_play_services_network_error_title;
			
			public static int common_google_play_services_notification_needs_installation_title;
			
			public static int common_google_play_services_notification_needs_update_title;
			
			public static int common_google_play_services_notification_ticker;
			
			public static int common_google_play_services_sign_in_failed_text;
			
			public static int common_google_play_services_sign_in_failed_title;
			
			public static int common_google_play_services_unknown_issue;
			
			public static int common_google_play_services_unsupported_text;
			
			public static int common_google_play_services_unsupported_title;
			
			public static int common_google_play_services_update_button;
			
			public static int common_google_play_services_update_text;
			
			public static int common_google_play_services_update_title;
			
			public static int common_open_on_phone;
			
			public static int common_signin_button_text;
			
			public static int common_signin_button_text_long;
			
			public static int commono_google_play_services_api_unavailable_text;
			
			public static int config;
			
			public static int connect;
			
			public static int connect_to_network;
			
			public static int connecting_to_network;
			
			public static int could_not_connect_to_network;
			
			public static int could_not_find_network;
			
			public static int could_not_reestablish_connection;
			
			public static int current_summary;
			
			public static int current_timezone;
			
			public static int demo_mode;
			
			public static int demo_mode_is;
			
			public static int description_optional_end;
			
			public static int description_optional_end_with_link;
			
			public static int device_versions;
			
			public static int dialog_logout_message;
			
			public static int dialog_logout_title;
			
			public static int dialog_no;
			
			public static int dialog_yes;
			
			public static int disable;
			
			public static int disabled;
			
			public static int disconnected;
			
			public static int display_units;
			
			public static int distance;
			
			public static int distance_left_km;
			
			public static int distance_left_mi;
			
			public static int distance_remaining;
			
			public static int done;
			
			public static int elapsed;
			
			public static int email_sent;
			
			public static int empty;
			
			public static int empty_firmware_debug_file;
			
			public static int empty_password;
			
			public static int empty_username;
			
			public static int enable;
			
			public static int enable_wifi;
			
			public static int enabled;
			
			public static int enter_4_digit_passcode;
			
			public static int entertainment;
			
			public static int equipment;
			
			public static int equipment_settings;
			
			public static int error_invalid_email_address;
			
			public static int error_too_short;
			
			public static int error_wait_upload;
			
			public static int excellent;
			
			public static int fair;
			
			public static int fb_publish_cancelled;
			
			public static int fb_publish_error;
			
			public static int fb_publish_successful;
			
			public static int final_results;
			
			public static int finish_dratenex;
			
			public static int finished;
			
			public static int firmware;
			
			public static int firmware_debug;
			
			public static int firmware_version;
			
			public static int five_minutes;
			
			public static int flipper_label_avg_watts;
			
			public static int flipper_label_rpm;
			
			public static int flipper_label_watts;
			
			public static int good;
			
			public static int gplus_dialog_message;
			
			public static int gplus_dialog_neg_btn;
			
			public static int gplus_dialog_title;
			
			public static int graph_label_calories;
			
			public static int heart_info;
			
			public static int heart_rate;
			
			public static int heart_rate_max;
			
			public static int heart_rate_source;
			
			public static int hide_settings;
			
			public static int hour_abv;
			
			public static int hours_per_kilometer;
			
			public static int hours_per_mile;
			
			public static int ifit;
			
			public static int ifit_twitter;
			
			public static int import_export_settings;
			
			public static int incline_graph_text;
			
			public static int incline_label;
			
			public static int invalid_email;
			
			public static int invalid_email_reset;
			
			public static int invalid_username_password;
			
			public static int ip_address;
			
			public static int is_enabled;
			
			public static int key_code_current_mode_format;
			
			public static int key_code_format;
			
			public static int key_code_inserted;
			
			public static int key_code_not;
			
			public static int key_code_safety_key_is;
			
			public static int key_code_test_keys;
			
			public static int key_codes;
			
			public static int key_test_dialog_message_format;
			
			public static int key_test_dialog_title;
			
			public static int kilometers;
			
			public static int kilometers_remaining;
			
			public static int km;
			
			public static int km_per_hour;
			
			public static int kph;
			
			public static int label_calories;
			
			public static int label_hours;
			
			public static int label_kilometers;
			
			public static int label_meters;
			
			public static int label_miles;
			
			public static int label_minutes;
			
			public static int label_seconds;
			
			public static int language;
			
			public static int language_set_to;
			
			public static int lap;
			
			public static int lap_number;
			
			public static int lap_time;
			
			public static int laps;
			
			public static int laps_completed;
			
			public static int launcher;
			
			public static int lb_control_display_fast_forward_multiplier;
			
			public static int lb_control_display_rewind_multiplier;
			
			public static int lb_guidedactions_item_disabled_chevron_alpha;
			
			public static int lb_guidedactions_item_enabled_chevron_alpha;
			
			public static int lb_guidedactions_item_unselected_description_text_alpha;
			
			public static int lb_guidedactions_item_unselected_text_alpha;
			
			public static int lb_playback_controls_closed_captioning_disable;
			
			public static int lb_playback_controls_closed_captioning_enable;
			
			public static int lb_playback_controls_fast_forward;
			
			public static int lb_playback_controls_fast_forward_multiplier;
			
			public static int lb_playback_controls_high_quality_disable;
			
			public static int lb_playback_controls_high_quality_enable;
			
			public static int lb_playback_controls_more_actions;
			
			public static int lb_playback_controls_pause;
			
			public static int lb_playback_controls_play;
			
			public static int lb_playback_controls_repeat_all;
			
			public static int lb_playback_controls_repeat_none;
			
			public static int lb_playback_controls_repeat_one;
			
			public static int lb_playback_controls_rewind;
			
			public static int lb_playback_controls_rewind_multiplier;
			
			public static int lb_playback_controls_shuffle_disable;
			
			public static int lb_playback_controls_shuffle_enable;
			
			public static int lb_playback_controls_skip_next;
			
			public static int lb_playback_controls_skip_previous;
			
			public static int lb_playback_controls_thumb_down;
			
			public static int lb_playback_controls_thumb_down_outline;
			
			public static int lb_playback_controls_thumb_up;
			
			public static int lb_playback_controls_thumb_up_outline;
			
			public static int lb_search_bar_hint;
			
			public static int lb_search_bar_hint_speech;
			
			public static int lb_search_bar_hint_with_title;
			
			public static int lb_search_bar_hint_with_title_speech;
			
			public static int log_out;
			
			public static int logged_out_challenge_header_text;
			
			public static int logged_out_challenge_subheader_text;
			
			public static int logged_out_competitions_users_name;
			
			public static int logged_out_default_subheader_text;
			
			public static int logged_out_goal_header_text;
			
			public static int logged_out_goal_subheader_text;
			
			public static int logged_out_join_ifit_button;
			
			public static int logged_out_lose_weight_header_text;
			
			public static int logged_out_lose_weight_subheader_text;
			
			public static int logged_out_map_header_text;
			
			public static int logged_out_map_subheader_text;
			
			public static int logged_out_train_header_text;
			
			public static int logged_out_train_subheader_text;
			
			public static int logged_out_video_header_text;
			
			public static int logged_out_video_subheader_text;
			
			public static int login_failed;
			
			public static int logout_view_text;
			
			public static int lost_connection_retrying;
			
			public static int lost_hr_monitor_connection;
			
			public static int mac_address;
			
			public static int machine_information;
			
			public static int machine_type;
			
			public static int maintenance;
			
			public static int map;
			
			public static int master;
			
			public static int max_heart_rate;
			
			public static int max_incline;
			
			public static int max_kph;
			
			public static int max_mph;
			
			public static int max_resistance;
			
			public static int max_stride_length;
			
			public static int max_volume;
			
			public static int metric;
			
			public static int mi;
			
			public static int mi_per_hour;
			
			public static int miles_remaining;
			
			public static int miles_dratenex;
			
			public static int min_incline;
			
			public static int minute_abv;
			
			public static int minutes_per_kilometer_dratenex;
			
			public static int minutes_per_mile_dratenex;
			
			public static int module_machine_msg;
			
			public static int module_machine_title;
			
			public static int motor_debug;
			
			public static int mph;
			
			public static int msgbox_cancel;
			
			public static int msgbox_confirm;
			
			public static int my_ifit_workout;
			
			public static int network;
			
			public static int network_connection;
			
			public static int network_setup;
			
			public static int never;
			
			public static int no_firmware_debug_file;
			
			public static int no_json_found;
			
			public static int no_network_connection;
			
			public static int no_street_view;
			
			public static int off;
			
			public static int ok;
			
			public static int on;
			
			public static int one_minute;
			
			public static int orb_search_action;
			
			public static int pace;
			
			public static int pair_dialog_cancel;
			
			public static int pair_dialog_key_pair_base;
			
			public static int pair_dialog_okay;
			
			public static int pair_dialog_title;
			
			public static int part_number;
			
			public static int passcode;
			
			public static int password;
			
			public static int pause_timeout;
			
			public static int pause_timeout_set_to;
			
			public static int percentage_symbol;
			
			public static int poor;
			
			public static int queue_quick_start;
			
			public static int quit;
			
			public static int reason_connection_lost;
			
			public static int reason_speed_zero;
			
			public static int reset_btn_text;
			
			public static int reset_pass_edit;
			
			public static int reset_pass_label;
			
			public static int reset_pass_text;
			
			public static int reset_timeout;
			
			public static int reset_timeout_set_to;
			
			public static int resistance_label;
			
			public static int restore_warning_agreement;
			
			public static int restore_warning_msg;
			
			public static int resume;
			
			public static int resume_incline;
			
			public static int resume_resistance;
			
			public static int resume_speed;
			
			public static int retrieving;
			
			public static int retrieving_console_information;
			
			public static int dratenex_adjust_target_speed_s;
			
			public static int dratenex_distance_s;
			
			public static int dratenex_elapsed_time_s;
			
			public static int dratenex_estimated_calories;
			
			public static int dratenex_h;
			
			public static int dratenex_incline;
			
			public static int dratenex_m;
			
			public static int dratenex_s;
			
			public static int dratenex_start_speed_s;
			
			public static int dratenex_start_workout;
			
			public static int safety_key;
			
			public static int safety_key_is;
			
			public static int safety_key_notification_text;
			
			public static int safety_key_removed;
			
			public static int safety_key_start_workout_error;
			
			public static int safety_key_warning;
			
			public static int safety_notifications_title;
			
			public static int safety_screen_timeout;
			
			public static int satellite;
			
			public static int saving_workouts_to_storage;
			
			public static int scanning;
			
			public static int screen_lock;
			
			public static int secret_connected;
			
			public static int secret_testing;
			
			public static int security;
			
			public static int send_email;
			
			public static int server;
			
			public static int settings;
			
			public static int share_hint_email;
			
			public static int share_or;
			
			public static int share_with_email;
			
			public static int share_with_facebook;
			
			public static int share_with_google;
			
			public static int share_with_twitter;
			
			public static int show_password;
			
			public static int sign_in;
			
			public static int sign_in_message_text;
			
			public static int sign_in_okay_btn_text;
			
			public static int sign_in_title_text;
			
			public static int sign_up;
			
			public static int signal_strength;
			
			public static int skip_cool_down;
			
			public static int skip_warm_up;
			
			public static int social_media_share_button;
			
			public static int space_of_space;
			
			public static int speed;
			
			public static int speed_graph_text;
			
			public static int speed_incline_diagnostics;
			
			public static int start_intro_slideshow;
			
			public static int status_bar_notification_info_overflow;
			
			public static int street_view;
			
			public static int successfully_connected_to;
			
			public static int system_error_message_text;
			
			public static int system_error_title_text;
			
			public static int ten_minutes;
			
			public static int thirty_minutes;
			
			public static int thirty_seconds;
			
			public static int this_could_take_time;
			
			public static int three_minutes;
			
			public static int time;
			
			public static int time_elapsed;
			
			public static int time_remaining;
			
			public static int timezone;
			
			public static int timezone_set_to;
			
			public static int total_calories;
			
			public static int total_miles;
			
			public static int total_time;
			
			public static int two_minutes;
			
			public static int units_set_to;
			
			public static int update_schedule;
			
			public static int update_schedule_message;
			
			public static int update_time;
			
			public static int updates;
			
			public static int us_metric;
			
			public static int verifying_login;
			
			public static int version;
			
			public static int versions;
			
			public static int vertical_feet_gain;
			
			public static int vertical_gain;
			
			public static int vertical_gain_ft;
			
			public static int vertical_gain_m;
			
			public static int vertical_meters_gain;
			
			public static int wireless_network;
			
			public static int workout;
			
			public static int workout_begins_in;
			
			public static int workout_description_format;
			
			public static int workout_didnt_start_toast;
			
			public static int workout_ends_in;
			
			public static int workout_error;
			
			public static int workout_speed_formatted;
			
			public static int workout_speed_unit_kph;
			
			public static int workout_speed_unit_mph;
			
			public static int workout_summary;
			
			public static int workout_target_type_calorie;
			
			public static int workout_target_type_meters;
			
			public static int workout_url_format;
			
			public static int workout_will_end_in;
			
			public static int workouts;
			
			public static int workouts_download_error;
			
			public static int workouts_downloaded_successfully;
		}
	}
}
#pragma warning restore 1591
