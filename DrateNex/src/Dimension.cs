#pragma warning disable 1591

namespace DrateNex {
	
	
	public partial class Resource {
		
		public partial class Dimension {
			/// <summary>
			/// Every field below follows the same pattern: one static slot shared by all code and
			/// reached without an instance, as in
			/// Resource.Dimension.abc_action_bar_content_inset_material. The explicit = 0 gives the
			/// same value a static int holds by default. Until some code assigns a new number,
			/// reading this field or any of its neighbours yields 0.
			/// </summary>
			public static int abc_action_bar_content_inset_material = 0;
			/// <summary>
			/// These fields are static variables rather than constants, so C# does not let them
			/// appear where a constant expression is required. That rules out case labels in a
			/// switch, attribute arguments and default parameter values. Code that needs to match
			/// an incoming number against one of these fields must compare at run time, for example
			/// with == in an if chain.
			/// </summary>
			public static int abc_action_bar_default_height_material = 0;
			public static int abc_action_bar_default_padding_end_material = 0;
			/// <summary>
			/// Start and end variants, such as this field and the padding_end field just above, are
			/// two independent slots. Writing 5 to the start field leaves the end field at 0,
			/// because nothing in this class links one field's value to another's.
			/// </summary>
			public static int abc_action_bar_default_padding_start_material = 0;
			public static int abc_action_bar_icon_vertical_padding_material = 0;
			public static int abc_action_bar_overflow_padding_end_material = 0;
			public static int abc_action_bar_overflow_padding_start_material = 0;
			public static int abc_action_bar_progress_bar_size = 0;
			public static int abc_action_bar_stacked_max_height = 0;
			public static int abc_action_bar_stacked_tab_max_width = 0;
			public static int abc_action_bar_subtitle_bottom_margin_material = 0;
			public static int abc_action_bar_subtitle_top_margin_material = 0;
			public static int abc_action_button_min_height_material = 0;
			public static int abc_action_button_min_width_material = 0;
			public static int abc_action_button_min_width_overflow_material = 0;
			/// <summary>
			/// An int field accepts any value from -2147483648 to 2147483647 and carries no range
			/// check. A negative number or an overflowing sum written here is stored exactly as the
			/// assignment produces it. For example, int.MaxValue + 1 in an unchecked context stores
			/// -2147483648.
			/// </summary>
			public static int abc_alert_dialog_button_bar_height = 0;
			public static int abc_button_inset_horizontal_material = 0;
			public static int abc_button_inset_vertical_material = 0;
			public static int abc_button_padding_horizontal_material = 0;
			public static int abc_button_padding_vertical_material = 0;
			/// <summary>
			/// C# identifiers are case-sensitive, and this name mixes lowercase segments with
			/// capitals inside prefDialogWidth. A reference spelled abc_config_prefdialogwidth does
			/// not bind to this field and fails to compile. Several later groups mix capitals into
			/// otherwise lowercase names in the same way.
			/// </summary>
			public static int abc_config_prefDialogWidth = 0;
			public static int abc_control_corner_material = 0;
			public static int abc_control_inset_material = 0;
			public static int abc_control_padding_material = 0;
			public static int abc_dialog_list_padding_vertical_material = 0;
			public static int abc_dialog_min_width_major = 0;
			public static int abc_dialog_min_width_minor = 0;
			public static int abc_dialog_padding_material = 0;
			public static int abc_dialog_padding_top_material = 0;
			/// <summary>
			/// The field is an int even though its name mentions alpha. A fractional value cannot
			/// be stored here: assigning 0.3 requires an explicit cast, and (int)0.3 stores 0. The
			/// same holds for the two highlight_alpha fields further down and for
			/// disabled_alpha_material_dark and disabled_alpha_material_light, which are separate
			/// fields from these two despite the shared wording.
			/// </summary>
			public static int abc_disabled_alpha_material_dark = 0;
			public static int abc_disabled_alpha_material_light = 0;
			public static int abc_dropdownitem_icon_width = 0;
			public static int abc_dropdownitem_text_padding_left = 0;
			public static int abc_dropdownitem_text_padding_right = 0;
			public static int abc_edit_text_inset_bottom_material = 0;
			public static int abc_edit_text_inset_horizontal_material = 0;
			public static int abc_edit_text_inset_top_material = 0;
			public static int abc_floating_window_z = 0;
			public static int abc_list_item_padding_horizontal_material = 0;
			public static int abc_panel_menu_list_width = 0;
			public static int abc_search_view_preferred_width = 0;
			public static int abc_search_view_text_min_width = 0;
			public static int abc_switch_padding = 0;
			/// <summary>
			/// The text-size fields from here through the toolbar title entry follow ordinal name
			/// order. The display_1 to display_4 entries come after body and button because 'd'
			/// sorts after 'b', and the digits 1 to 4 order those four among themselves. A new
			/// text-size field placed by the same rule keeps the group searchable by eye.
			/// </summary>
			public static int abc_text_size_body_1_material = 0;
			public static int abc_text_size_body_2_material = 0;
			public static int abc_text_size_button_material = 0;
			public static int abc_text_size_caption_material = 0;
			public static int abc_text_size_display_1_material = 0;
			public static int abc_text_size_display_2_material = 0;
			public static int abc_text_size_display_3_material = 0;
			public static int abc_text_size_display_4_material = 0;
			public static int abc_text_size_headline_material = 0;
			public static int abc_text_size_large_material = 0;
			public static int abc_text_size_medium_material = 0;
			public static int abc_text_size_menu_material = 0;
			public static int abc_text_size_small_material = 0;
			public static int abc_text_size_subhead_material = 0;
			public static int abc_text_size_subtitle_material_toolbar = 0;
			public static int abc_text_size_title_material = 0;
			public static int abc_text_size_title_material_toolbar = 0;
			/// <summary>
			/// The action_bar_ fields follow every abc_ field because, at the second character, 'b'
			/// (0x62) sorts before 'c' (0x63). This shows the list is ordered by plain character
			/// codes rather than by words, a rule that also decides later cases involving capitals
			/// and underscores.
			/// </summary>
			public static int action_bar_apps_button_margin_end = 0;
			public static int action_bar_back_width = 0;
			public static int action_bar_list_refresh_margin_end = 0;
			public static int action_bar_refresh_button_width = 0;
			public static int action_bar_refresh_progress_padding = 0;
			/// <summary>
			/// References must use each identifier exactly as declared, character for character, as
			/// with action_bar_seperator_padding and action_bar_seperator_width here. Another
			/// spelling is a compile error rather than a silent miss, because C# binds field names
			/// at compile time.
			/// </summary>
			public static int action_bar_seperator_padding = 0;
			public static int action_bar_seperator_width = 0;
			public static int action_bar_sign_in_out_text_padding = 0;
			public static int action_bar_thumbnail_diameter = 0;
			public static int action_bar_thumbnail_left_padding = 0;
			public static int action_bar_thumbnail_padding = 0;
			public static int action_bar_username_left_padding = 0;
			public static int action_bar_username_text_size = 0;
			public static int action_bar_wifi_button_margin_end = 0;
			public static int action_bar_wifi_button_width = 0;
			public static int app_horizontal_margin = 0;
			public static int app_icon_size = 0;
			public static int app_label_text_size = 0;
			public static int apps_grid_margin_top_bottom = 0;
			public static int apps_grid_width = 0;
			public static int apps_sep_height = 0;
			public static int apps_sep_margin_start = 0;
			public static int apps_sep_width = 0;
			public static int apps_text_margin_start = 0;
			public static int apps_text_margin_top_bottom = 0;
			public static int apps_text_size = 0;
			/// <summary>
			/// axis_line_thickness, current_line_thickness and line_thickness are three distinct
			/// fields with no link between them. Assigning 2 to one leaves the other two at 0, so
			/// any code reading a thickness must name the field it means.
			/// </summary>
			public static int axis_line_thickness = 0;
			public static int background_next_btn_height = 0;
			public static int background_next_btn_textsize = 0;
			public static int background_next_btn_width = 0;
			public static int bottom_view_height = 0;
			public static int cardview_compat_inset_shadow = 0;
			public static int cardview_default_elevation = 0;
			public static int cardview_default_radius = 0;
			public static int chathead_bar_height = 0;
			public static int chathead_minimize_button_marginLeft = 0;
			public static int chathead_minimize_button_marginRight = 0;
			public static int chathead_minimize_button_padding = 0;
			public static int chathead_minimize_button_size = 0;
			public static int chathead_return_button_marginLeft = 0;
			public static int chathead_return_button_size = 0;
			public static int chathead_return_text_marginLeft = 0;
			public static int chathead_return_text_textSize = 0;
			public static int chathead_return_width = 0;
			public static int check_updates_button_height = 0;
			public static int check_updates_button_textSize = 0;
			public static int check_updates_button_width = 0;
			public static int check_updates_list_marginTop = 0;
			public static int check_updates_subtitle_marginStart = 0;
			public static int check_updates_subtitle_marginTop = 0;
			public static int check_updates_subtitle_textSize = 0;
			public static int check_updates_text_marginTop = 0;
			public static int check_updates_text_textSize = 0;
			public static int close_button_margin_start = 0;
			public static int close_button_margin_top = 0;
			public static int close_button_padding = 0;
			public static int com_facebook_loginview_compound_drawable_padding = 0;
			public static int com_facebook_loginview_padding_bottom = 0;
			public static int com_facebook_loginview_padding_left = 0;
			public static int com_facebook_loginview_padding_right = 0;
			public static int com_facebook_loginview_padding_top = 0;
			public static int com_facebook_loginview_text_size = 0;
			public static int com_facebook_picker_divider_width = 0;
			public static int com_facebook_picker_place_image_size = 0;
			public static int com_facebook_profilepictureview_preset_size_large = 0;
			public static int com_facebook_profilepictureview_preset_size_normal = 0;
			public static int com_facebook_profilepictureview_preset_size_small = 0;
			public static int com_facebook_tooltip_horizontal_padding = 0;
			public static int com_facebook_usersettingsfragment_profile_picture_height = 0;
			public static int com_facebook_usersettingsfragment_profile_picture_width = 0;
			public static int competitions_leaderboard_child_container_margin_start = 0;
			public static int competitions_leaderboard_child_container_width = 0;
			public static int competitions_leaderboard_progress_view_height = 0;
			public static int competitions_leaderboard_progress_view_margin_top = 0;
			public static int competitions_leaderboard_rank_margin_start = 0;
			public static int competitions_leaderboard_row_height = 0;
			public static int competitions_leaderboard_row_textsize_primary = 0;
			public static int competitions_leaderboard_row_textsize_secondary = 0;
			public static int competitions_leaderboard_row_textsize_tres = 0;
			public static int competitions_leaderboard_speed_view_margin_end = 0;
			public static int competitions_leaderboard_user_image_background_width = 0;
			public static int competitions_leaderboard_user_image_diameter = 0;
			public static int competitions_leaderboard_user_image_margin_start = 0;
			public static int competitions_progress_width = 0;
			/// <summary>
			/// Static int fields are shared by every thread in the process. A single read or write
			/// of an int is atomic in .NET, so no torn value is seen. No lock or volatile appears
			/// here, so code that writes one of these fields on one thread and reads it on another
			/// relies on its own synchronisation for ordering.
			/// </summary>
			public static int console_current_totals_fragment_info_box_marginBottom = 0;
			public static int console_current_totals_fragment_label_text_size = 0;
			public static int console_current_totals_fragment_padding_left_right = 0;
			public static int console_current_totals_fragment_padding_top = 0;
			public static int console_current_totals_fragment_row_width = 0;
			public static int console_goal_fragment_progress_bar_height = 0;
			public static int console_goal_fragment_progress_bar_margin_top = 0;
			public static int console_goal_fragment_value_margin_top = 0;
			public static int console_goal_fragment_value_separator_height = 0;
			/// <summary>
			/// console_map_height and console_map_width are separate from map_bounds_height and
			/// map_bounds_width and from the dratenex_map_bounds pair. That gives three independent
			/// height and width pairs, each starting at 0, and writing one pair has no effect on
			/// the others.
			/// </summary>
			public static int console_map_height = 0;
			public static int console_map_padding = 0;
			public static int console_map_radio_group_width = 0;
			public static int console_map_satellite_top_margin = 0;
			public static int console_map_width = 0;
			public static int console_pager_margin_bottom = 0;
			public static int console_pager_radius = 0;
			public static int console_pager_topPadding = 0;
			/// <summary>
			/// console_resume_button_margin_left_right comes before
			/// console_resume_buttons_margin_bottom. The names first differ after button, where '_'
			/// (0x5F) sorts before 's' (0x73). This character-code order, not a word-by-word order,
			/// is what places each field in this list.
			/// </summary>
			public static int console_resume_button_margin_left_right = 0;
			public static int console_resume_buttons_margin_bottom = 0;
			public static int console_resume_buttons_padding = 0;
			public static int console_resume_buttons_text_size = 0;
			public static int console_resume_buttons_width = 0;
			public static int console_street_view_text_size = 0;
			public static int console_track_label_margin_left_right = 0;
			public static int console_track_label_margin_top = 0;
			public static int console_track_label_text_size = 0;
			public static int console_track_text_margin_left_right = 0;
			public static int console_track_underlay_height = 0;
			public static int console_track_underlay_width = 0;
			public static int console_track_value_margin_top = 0;
			public static int console_track_value_text_size = 0;
			public static int console_warm_cool_button_height = 0;
			public static int console_warm_cool_button_margin_top = 0;
			public static int console_warm_cool_button_text_size = 0;
			public static int console_warm_cool_button_width = 0;
			public static int console_warm_cool_label_text_size = 0;
			public static int console_warm_cool_margin_top = 0;
			public static int console_warm_cool_time_remaining_margin_top = 0;
			public static int console_warm_cool_time_remaining_text_size = 0;
			public static int current_line_thickness = 0;
			public static int current_user_image_size = 0;
			public static int current_user_marker_size = 0;
			/// <summary>
			/// default_circle_indicator_radius, flipper_indicator_default_radius,
			/// flipper_indicator_radius and workout_flipper_item_indicator_radius are four
			/// independent fields. Their names overlap, but none reads from another, so setting one
			/// radius to 6 leaves the other three at 0.
			/// </summary>
			public static int default_circle_indicator_radius = 0;
			public static int default_circle_indicator_stroke_width = 0;
			public static int default_user_image_leaderboard_size = 0;
			public static int default_user_image_size = 0;
			public static int default_user_marker_size = 0;
			public static int detail_map_padding = 0;
			public static int devider_thickness = 0;
			public static int dialog_end_workout_button_height = 0;
			public static int dialog_end_workout_button_width = 0;
			public static int dialog_end_workout_divider_width = 0;
			public static int dialog_end_workout_height = 0;
			public static int dialog_end_workout_label_marginTop = 0;
			public static int dialog_end_workout_label_textSize = 0;
			public static int dialog_end_workout_timer_marginBottom = 0;
			public static int dialog_end_workout_timer_marginTop = 0;
			public static int dialog_end_workout_timer_textSize = 0;
			public static int dialog_end_workout_width = 0;
			/// <summary>
			/// Because every field starts at 0, comparing two of them reports them equal until at
			/// least one is assigned. For example, dialog_fixed_height_major against
			/// dialog_fixed_height_minor compares equal, and code that picks the larger of the two
			/// gets 0 either way.
			/// </summary>
			public static int dialog_fixed_height_major = 0;
			public static int dialog_fixed_height_minor = 0;
			public static int dialog_fixed_width_major = 0;
			public static int dialog_fixed_width_minor = 0;
			public static int disabled_alpha_material_dark = 0;
			public static int disabled_alpha_material_light = 0;
			public static int drawer_margin_between_items = 0;
			public static int favorites_bar_margin_start = 0;
			public static int favorites_bar_width = 0;
			public static int favorites_grid_height = 0;
			public static int favorites_grid_margin_top_bottom = 0;
			public static int favorites_grid_width = 0;
			public static int favorites_sep_height = 0;
			public static int favorites_text_margin_start = 0;
			public static int favorites_text_margin_top_bottom = 0;
			public static int favorites_text_size = 0;
			public static int first_item_variance = 0;
			public static int flipper_container_height = 0;
			public static int flipper_default_image_height = 0;
			public static int flipper_default_small_textSize = 0;
			public static int flipper_default_value_container_height = 0;
			public static int flipper_indicator_default_marginTop = 0;
			public static int flipper_indicator_default_min_width = 0;
			public static int flipper_indicator_default_radius = 0;
			public static int flipper_indicator_default_space = 0;
			public static int flipper_indicator_default_stroke_width = 0;
			public static int flipper_indicator_min_width = 0;
			public static int flipper_indicator_radius = 0;
			public static int flipper_label_marginTop = 0;
			public static int flipper_label_textSize = 0;
			public static int flipper_margin_start = 0;
			public static int flipper_separator_width = 0;
			public static int flipper_text_base_marginLeft = 0;
			public static int flipper_value_marginTop = 0;
			public static int flipper_value_textSize = 0;
			public static int flipper_width = 0;
			public static int forget_dialog_width = 0;
			public static int forget_passwordtext_padding = 0;
			public static int get_apps_margin_start = 0;
			public static int get_apps_text_size = 0;
			public static int goal_info_center_view_margin_start_end = 0;
			public static int goal_info_view_image_margin_bottom = 0;
			public static int goal_info_view_label_margin_top = 0;
			public static int goal_info_view_label_text_size = 0;
			public static int goal_info_view_layout_width = 0;
			public static int goal_info_view_title_text_size = 0;
			public static int goal_info_view_value_text_size = 0;
			public static int google_layout_margin_end = 0;
			public static int google_layout_padding_top_bottom = 0;
			public static int graph_fragment_padding_top = 0;
			public static int graph_line_width = 0;
			public static int graph_view_height = 0;
			/// <summary>
			/// graph_view_height precedes graph_view_height_heart because a name that is a prefix
			/// of another sorts first in ordinal order. The same rule places graph_view_width
			/// before graph_view_width_heart. The _heart variants are separate fields from their
			/// shorter counterparts.
			/// </summary>
			public static int graph_view_height_heart = 0;
			public static int graph_view_text_end_margin_heart = 0;
			public static int graph_view_text_width_heart = 0;
			public static int graph_view_top_margin = 0;
			public static int graph_view_width = 0;
			public static int graph_view_width_heart = 0;
			public static int grid_button_text_size = 0;
			public static int heart_info_container_marginStartEnd = 0;
			public static int highlight_alpha_material_colored = 0;
			public static int highlight_alpha_material_dark = 0;
			public static int highlight_alpha_material_light = 0;
			public static int icon_text_height = 0;
			public static int icon_text_width = 0;
			public static int ifit_dialog_desc_marginbottom = 0;
			public static int ifit_dialog_desc_margintop = 0;
			public static int ifit_dialog_greysep_height = 0;
			public static int ifit_dialog_margin = 0;
			public static int ifit_dialog_neg_width = 0;
			public static int ifit_dialog_rel_height = 0;
			public static int ifit_dialog_sep_height = 0;
			public static int image_margin_start_heart = 0;
			public static int image_margin_top_heart = 0;
			public static int image_size_heart = 0;
			public static int image_text_margin_top = 0;
			public static int image_text_size_heart = 0;
			public static int image_textsize = 0;
			public static int image_view_width = 0;
			/// <summary>
			/// Although this name reads as a rate, the field is an int like every other here. A 0
			/// read from it cannot be told apart from the initial 0, since nothing in this class
			/// records whether a field was ever assigned. Code that needs that distinction must
			/// track it itself.
			/// </summary>
			public static int item_touch_helper_max_drag_scroll_per_frame = 0;
			public static int key_code_default_padding = 0;
			public static int key_code_default_textSize = 0;
			public static int key_code_list_item_height = 0;
			public static int key_code_list_item_paddingStart = 0;
			public static int key_code_list_item_textSize = 0;
			public static int key_code_list_view_marginStart = 0;
			public static int key_code_safety_key_textSize = 0;
			public static int key_code_test_keys_marginTop = 0;
			public static int label_margin_end = 0;
			public static int label_margin_top = 0;
			public static int label_margin_top_heart = 0;
			public static int label_text_size = 0;
			public static int label_text_size_heart = 0;
			public static int label_width = 0;
			/// <summary>
			/// The lb_ group sits between label_width and line_thickness by ordinal order. 'lb'
			/// follows 'la' because 'b' sorts after 'a', and it precedes 'li' because 'b' sorts
			/// before 'i'. The whole group keeps that position as one block.
			/// </summary>
			public static int lb_action_1_line_height = 0;
			public static int lb_action_2_lines_height = 0;
			public static int lb_action_button_corner_radius = 0;
			public static int lb_action_icon_margin = 0;
			public static int lb_action_padding_horizontal = 0;
			public static int lb_action_text_size = 0;
			public static int lb_action_with_icon_padding_end = 0;
			public static int lb_action_with_icon_padding_start = 0;
			public static int lb_basic_card_content_text_size = 0;
			public static int lb_basic_card_info_badge_margin = 0;
			public static int lb_basic_card_info_badge_size = 0;
			public static int lb_basic_card_info_height = 0;
			public static int lb_basic_card_info_height_no_content = 0;
			public static int lb_basic_card_info_padding_horizontal = 0;
			public static int lb_basic_card_info_padding_top = 0;
			public static int lb_basic_card_info_text_margin = 0;
			public static int lb_basic_card_main_height = 0;
			public static int lb_basic_card_main_width = 0;
			public static int lb_basic_card_title_text_size = 0;
			public static int lb_browse_expanded_row_no_hovercard_bottom_padding = 0;
			public static int lb_browse_expanded_selected_row_top_padding = 0;
			public static int lb_browse_header_fading_length = 0;
			public static int lb_browse_header_height = 0;
			public static int lb_browse_header_padding_end = 0;
			/// <summary>
			/// lb_browse_header_select_duration and lb_browse_header_select_scale below are
			/// whole-number slots despite their names. A scale such as 1.2 cannot be kept: the cast
			/// (int)1.2 stores 1, and (int)0.9 stores 0.
			/// </summary>
			public static int lb_browse_header_select_duration = 0;
			public static int lb_browse_header_select_scale = 0;
			public static int lb_browse_header_text_size = 0;
			public static int lb_browse_headers_vertical_margin = 0;
			public static int lb_browse_headers_width = 0;
			public static int lb_browse_headers_z = 0;
			public static int lb_browse_item_horizontal_margin = 0;
			public static int lb_browse_item_vertical_margin = 0;
			public static int lb_browse_padding_bottom = 0;
			public static int lb_browse_padding_end = 0;
			public static int lb_browse_padding_start = 0;
			public static int lb_browse_padding_top = 0;
			public static int lb_browse_row_hovercard_description_font_size = 0;
			public static int lb_browse_row_hovercard_max_width = 0;
			public static int lb_browse_row_hovercard_title_font_size = 0;
			public static int lb_browse_rows_fading_edge = 0;
			public static int lb_browse_rows_margin_start = 0;
			public static int lb_browse_rows_margin_top = 0;
			public static int lb_browse_selected_row_top_padding = 0;
			public static int lb_browse_title_height = 0;
			public static int lb_browse_title_icon_height = 0;
			public static int lb_browse_title_icon_max_width = 0;
			public static int lb_browse_title_text_size = 0;
			public static int lb_browse_title_text_width = 0;
			public static int lb_control_button_diameter = 0;
			public static int lb_control_button_height = 0;
			public static int lb_control_button_secondary_diameter = 0;
			public static int lb_control_button_secondary_height = 0;
			public static int lb_control_button_text_size = 0;
			public static int lb_control_icon_height = 0;
			public static int lb_control_icon_width = 0;
			public static int lb_details_description_body_line_spacing = 0;
			public static int lb_details_description_body_text_size = 0;
			public static int lb_details_description_subtitle_text_size = 0;
			public static int lb_details_description_title_baseline = 0;
			public static int lb_details_description_title_line_spacing = 0;
			public static int lb_details_description_title_padding_adjust_bottom = 0;
			public static int lb_details_description_title_padding_adjust_top = 0;
			public static int lb_details_description_title_resized_text_size = 0;
			public static int lb_details_description_title_text_size = 0;
			public static int lb_details_description_under_subtitle_baseline_margin = 0;
			public static int lb_details_description_under_title_baseline_margin = 0;
			public static int lb_details_overview_action_items_margin = 0;
			public static int lb_details_overview_action_select_duration = 0;
			public static int lb_details_overview_actions_fade_size = 0;
			public static int lb_details_overview_actions_height = 0;
			public static int lb_details_overview_actions_padding_end = 0;
			public static int lb_details_overview_actions_padding_start = 0;
			public static int lb_details_overview_description_margin_bottom = 0;
			public static int lb_details_overview_description_margin_end = 0;
			public static int lb_details_overview_description_margin_start = 0;
			public static int lb_details_overview_description_margin_top = 0;
			public static int lb_details_overview_height_large = 0;
			public static int lb_details_overview_height_small = 0;
			public static int lb_details_overview_image_margin_horizontal = 0;
			public static int lb_details_overview_image_margin_vertical = 0;
			public static int lb_details_overview_margin_bottom = 0;
			public static int lb_details_overview_margin_end = 0;
			public static int lb_details_overview_margin_start = 0;
			public static int lb_details_overview_z = 0;
			public static int lb_details_rows_align_top = 0;
			public static int lb_details_v2_actions_height = 0;
			public static int lb_details_v2_align_pos_for_actions = 0;
			public static int lb_details_v2_align_pos_for_description = 0;
			public static int lb_details_v2_blank_height = 0;
			public static int lb_details_v2_card_height = 0;
			public static int lb_details_v2_description_margin_end = 0;
			public static int lb_details_v2_description_margin_start = 0;
			public static int lb_details_v2_description_margin_top = 0;
			public static int lb_details_v2_left = 0;
			public static int lb_details_v2_logo_margin_start = 0;
			public static int lb_details_v2_logo_max_height = 0;
			public static int lb_details_v2_logo_max_width = 0;
			public static int lb_error_image_max_height = 0;
			public static int lb_error_message_max_width = 0;
			public static int lb_error_message_text_size = 0;
			public static int lb_error_under_image_baseline_margin = 0;
			public static int lb_error_under_message_baseline_margin = 0;
			/// <summary>
			/// lb_guidance_entry_translationX and lb_guidedactions_entry_translationX are different
			/// fields; the names differ only in the middle segment. Both end in a capital X, so a
			/// case-insensitive spelling does not bind to either.
			/// </summary>
			public static int lb_guidance_entry_translationX = 0;
			public static int lb_guidedactions_elevation = 0;
			public static int lb_guidedactions_entry_translationX = 0;
			public static int lb_guidedactions_item_checkmark_diameter = 0;
			public static int lb_guidedactions_item_delimiter_padding = 0;
			public static int lb_guidedactions_item_description_font_size = 0;
			public static int lb_guidedactions_item_end_padding = 0;
			public static int lb_guidedactions_item_icon_height = 0;
			public static int lb_guidedactions_item_icon_width = 0;
			public static int lb_guidedactions_item_min_height = 0;
			public static int lb_guidedactions_item_start_padding = 0;
			public static int lb_guidedactions_item_text_width = 0;
			public static int lb_guidedactions_item_text_width_no_icon = 0;
			public static int lb_guidedactions_item_title_font_size = 0;
			public static int lb_guidedactions_section_width = 0;
			public static int lb_guidedactions_section_width_with_shadow = 0;
			public static int lb_guidedactions_selector_min_height = 0;
			public static int lb_guidedactions_vertical_padding = 0;
			public static int lb_guidedstep_guidance_section_width = 0;
			public static int lb_guidedstep_slide_end_distance = 0;
			public static int lb_guidedstep_slide_start_distance = 0;
			public static int lb_list_row_height = 0;
			public static int lb_material_shadow_details_z = 0;
			public static int lb_material_shadow_focused_z = 0;
			public static int lb_material_shadow_normal_z = 0;
			public static int lb_playback_controls_align_bottom = 0;
			public static int lb_playback_controls_card_height = 0;
			public static int lb_playback_controls_child_margin_bigger = 0;
			public static int lb_playback_controls_child_margin_biggest = 0;
			public static int lb_playback_controls_child_margin_default = 0;
			public static int lb_playback_controls_margin_bottom = 0;
			public static int lb_playback_controls_margin_end = 0;
			public static int lb_playback_controls_margin_start = 0;
			public static int lb_playback_controls_padding_bottom = 0;
			public static int lb_playback_controls_time_text_size = 0;
			public static int lb_playback_controls_z = 0;
			public static int lb_playback_current_time_margin_start = 0;
			public static int lb_playback_description_margin_end = 0;
			public static int lb_playback_description_margin_start = 0;
			public static int lb_playback_description_margin_top = 0;
			public static int lb_playback_major_fade_translate_y = 0;
			public static int lb_playback_minor_fade_translate_y = 0;
			public static int lb_playback_time_padding_top = 0;
			public static int lb_playback_total_time_margin_end = 0;
			public static int lb_rounded_rect_corner_radius = 0;
			public static int lb_search_bar_edit_text_margin_start = 0;
			public static int lb_search_bar_height = 0;
			public static int lb_search_bar_hint_margin_start = 0;
			public static int lb_search_bar_icon_height = 0;
			public static int lb_search_bar_icon_margin_start = 0;
			public static int lb_search_bar_icon_width = 0;
			public static int lb_search_bar_inner_margin_bottom = 0;
			public static int lb_search_bar_inner_margin_top = 0;
			public static int lb_search_bar_items_height = 0;
			public static int lb_search_bar_items_layout_margin_top = 0;
			public static int lb_search_bar_items_margin_start = 0;
			public static int lb_search_bar_items_width = 0;
			public static int lb_search_bar_padding_start = 0;
			public static int lb_search_bar_padding_top = 0;
			public static int lb_search_bar_speech_orb_margin_start = 0;
			public static int lb_search_bar_speech_orb_size = 0;
			public static int lb_search_bar_text_size = 0;
			public static int lb_search_bar_unfocused_text_size = 0;
			public static int lb_search_browse_row_padding_start = 0;
			public static int lb_search_browse_rows_align_top = 0;
			public static int lb_search_orb_focused_z = 0;
			public static int lb_search_orb_margin_bottom = 0;
			public static int lb_search_orb_margin_end = 0;
			public static int lb_search_orb_margin_start = 0;
			public static int lb_search_orb_margin_top = 0;
			public static int lb_search_orb_size = 0;
			public static int lb_search_orb_unfocused_z = 0;
			public static int lb_vertical_grid_padding_bottom = 0;
			public static int line_thickness = 0;
			public static int list_item_workout_name_text_size = 0;
			public static int list_view_height = 0;
			public static int list_view_left_right_margins = 0;
			public static int logged_out_circle_header_text_margin_top = 0;
			public static int logged_out_circle_header_text_size = 0;
			public static int logged_out_circle_image_diameter = 0;
			public static int logged_out_circle_image_margin_top = 0;
			public static int logged_out_circle_subheader_text_margin_top = 0;
			public static int logged_out_circle_subheader_text_size = 0;
			public static int logged_out_finish_button_margin_top = 0;
			public static int logged_out_image_view_width = 0;
			public static int logged_out_join_button_margin_top = 0;
			public static int logged_out_join_button_width = 0;
			public static int logged_out_sep_view_margin_top = 0;
			public static int logged_out_share_button_margin_top = 0;
			public static int logged_out_stat_margin_top = 0;
			public static int logged_out_view_width = 0;
			public static int logged_out_workout_summary_circle_stroke_width = 0;
			public static int logged_out_workout_summary_margin_top = 0;
			public static int login_activity_login_text_width = 0;
			public static int login_activity_signin_edittext_height = 0;
			public static int login_activity_signin_edittext_width = 0;
			public static int logout_view_textSize = 0;
			public static int logout_view_text_marginEnd = 0;
			public static int logout_view_text_marginStart = 0;
			public static int logout_view_text_marginTopBottom = 0;
			public static int main_text_size = 0;
			public static int maintenance_fragment_padding = 0;
			public static int maintenance_info_text_size = 0;
			/// <summary>
			/// These map bounds fields and the dratenex_-prefixed map bounds fields further down
			/// are separate identifiers. A caller must pick the one its layout uses.
			/// </summary>
			public static int map_bounds_height = 0;
			public static int map_bounds_width = 0;
			public static int map_view_radio_buttons_margin = 0;
			public static int material_padding_large = 0;
			public static int max_heart_rate_dialog_drawablePadding = 0;
			public static int max_heart_rate_dialog_label_textSize = 0;
			public static int max_heart_rate_dialog_margin = 0;
			public static int max_heart_rate_dialog_minWidth = 0;
			public static int max_heart_rate_dialog_value_textSize = 0;
			public static int modify_bucket_padding_left_right = 0;
			public static int modify_bucket_padding_top_bottom = 0;
			public static int module_machine_dialog_button_text_size = 0;
			public static int module_machine_dialog_message_text_size = 0;
			public static int module_machine_dialog_text_margin = 0;
			public static int module_machine_dialog_width = 0;
			public static int nogms_map_marker_height = 0;
			public static int nogms_map_marker_width = 0;
			public static int notification_large_icon_height = 0;
			public static int notification_large_icon_width = 0;
			public static int notification_subtext_size = 0;
			public static int pair_dialog_bg_corner_radius = 0;
			public static int pair_dialog_button_textSize = 0;
			public static int pair_dialog_item_height = 0;
			public static int pair_dialog_item_info_marginStart = 0;
			public static int pair_dialog_item_padding = 0;
			public static int pair_dialog_okay_btn_marginEnd = 0;
			public static int pair_dialog_primary_textSize = 0;
			public static int pair_dialog_recyclerView_height = 0;
			public static int pair_dialog_sbtn_container_padding = 0;
			public static int pair_dialog_secondary_textSize = 0;
			public static int pair_dialog_sep_height = 0;
			public static int pair_dialog_title_marginBottom = 0;
			public static int pair_dialog_title_marginStart = 0;
			public static int pair_dialog_title_marginTop = 0;
			public static int pair_dialog_title_textSize = 0;
			public static int pair_dialog_width = 0;
			/// <summary>
			/// The dratenex_ entries are sorted under "b" but appear after the "p" entries. The
			/// order here is not strictly alphabetical, so a search should go by name, not by
			/// position.
			/// </summary>
			public static int dratenex_graph_view_axis_stroke = 0;
			public static int dratenex_graph_view_bottom = 0;
			public static int dratenex_graph_view_column_label_text_size = 0;
			public static int dratenex_graph_view_column_tick_mark_distance = 0;
			public static int dratenex_graph_view_column_tick_mark_length = 0;
			public static int dratenex_graph_view_default_legend_value_padding = 0;
			/// <summary>
			/// dratenex_graph_view_default_right_left_column and
			/// dratenex_graph_view_right_left_column are two independent fields. Reading the
			/// default one does not fall back to the other or the reverse, so both read 0 until
			/// each is assigned on its own.
			/// </summary>
			public static int dratenex_graph_view_default_right_left_column = 0;
			public static int dratenex_graph_view_default_sweep_bar_height = 0;
			public static int dratenex_graph_view_horizontal_line_padding = 0;
			public static int dratenex_graph_view_left_label_padding = 0;
			public static int dratenex_graph_view_legend_image_padding = 0;
			public static int dratenex_graph_view_legend_image_text_spacing = 0;
			public static int dratenex_graph_view_legend_padding = 0;
			public static int dratenex_graph_view_legend_text_size = 0;
			public static int dratenex_graph_view_line_stoke_width = 0;
			public static int dratenex_graph_view_right_left_column = 0;
			public static int dratenex_graph_view_row_label_text_size = 0;
			public static int dratenex_graph_view_sweep_bar_padding = 0;
			public static int dratenex_graph_view_sweep_bar_width = 0;
			public static int dratenex_graph_view_y_axis_padding = 0;
			public static int dratenex_map_bounds_height = 0;
			public static int dratenex_map_bounds_width = 0;
			/// <summary>
			/// dratenex_map_scroll_to_center holds an int like the rest of this class. Any meaning
			/// given to its value, including 0 versus non-zero, comes from the code that reads it,
			/// since nothing here interprets it.
			/// </summary>
			public static int dratenex_map_scroll_to_center = 0;
			public static int dratenex_workout_detail_graph_height = 0;
			public static int dratenex_workout_detail_graph_margin_left = 0;
			public static int dratenex_workout_detail_graph_margin_top = 0;
			public static int dratenex_workout_detail_graph_padding = 0;
			public static int dratenex_workout_detail_graph_width = 0;
			public static int dratenex_workout_details_adjust_speed_button_padding = 0;
			public static int dratenex_workout_details_calories_image_margin_side = 0;
			public static int dratenex_workout_details_container_margin_right = 0;
			public static int dratenex_workout_details_container_margin_top = 0;
			public static int dratenex_workout_details_container_padding = 0;
			public static int dratenex_workout_details_container_width = 0;
			public static int dratenex_workout_details_distance_time_image_margin_side = 0;
			public static int dratenex_workout_details_horizontal_separator_height = 0;
			public static int dratenex_workout_details_image_height = 0;
			public static int dratenex_workout_details_image_margin_top = 0;
			public static int dratenex_workout_details_info_label_margin_bottom = 0;
			public static int dratenex_workout_details_info_padding_sides = 0;
			public static int dratenex_workout_details_info_padding_top = 0;
			public static int dratenex_workout_details_info_row_height = 0;
			public static int dratenex_workout_details_info_row_padding = 0;
			public static int dratenex_workout_details_info_val_label_top_margin = 0;
			public static int dratenex_workout_details_info_val_top_margin = 0;
			public static int dratenex_workout_details_label_margin_right = 0;
			public static int dratenex_workout_details_label_margin_top = 0;
			public static int dratenex_workout_details_label_text_size = 0;
			public static int dratenex_workout_details_map_padding = 0;
			public static int dratenex_workout_details_speed_container_height = 0;
			public static int dratenex_workout_details_speed_image_margin_side = 0;
			public static int dratenex_workout_details_speed_label_margin_bottom = 0;
			public static int dratenex_workout_details_speed_label_margin_top = 0;
			public static int dratenex_workout_details_speed_label_text_size = 0;
			public static int dratenex_workout_details_speed_padding = 0;
			public static int dratenex_workout_details_speed_value_text_size = 0;
			public static int dratenex_workout_details_speed_vert_separator_width = 0;
			public static int dratenex_workout_details_speed_width = 0;
			public static int dratenex_workout_details_start_button_height = 0;
			public static int dratenex_workout_details_start_button_text_size = 0;
			public static int dratenex_workout_details_subtitle_margin_top = 0;
			public static int dratenex_workout_details_subtitle_text_size = 0;
			public static int dratenex_workout_details_title_container_height = 0;
			/// <summary>
			/// dratenex_workout_details_title_container_padding sorts before paddingBottom because
			/// a prefix comes first. paddingBottom then precedes paddingTop because 'B' (0x42)
			/// sorts before 'T' (0x54). All three are separate fields, so setting the plain padding
			/// field leaves the other two at 0.
			/// </summary>
			public static int dratenex_workout_details_title_container_padding = 0;
			public static int dratenex_workout_details_title_container_paddingBottom = 0;
			public static int dratenex_workout_details_title_container_paddingTop = 0;
			public static int dratenex_workout_details_title_text_size = 0;
			public static int dratenex_workout_details_value_margin_right = 0;
			public static int dratenex_workout_details_value_text_size = 0;
			/// <summary>
			/// schedule_logout_view_bg_corner_radius resumes the ordinal sequence that stopped at
			/// pair_dialog_width, since 's' follows 'p'. By that order, a field whose name starts
			/// with q or r falls just before this line, not inside the dratenex_ block above.
			/// </summary>
			public static int schedule_logout_view_bg_corner_radius = 0;
			public static int schedule_queue_divider_height = 0;
			public static int schedule_queue_item_height = 0;
			public static int schedule_queue_item_run_cycle_icon_size = 0;
			public static int schedule_queue_item_run_cycle_icon_top_end_margin = 0;
			public static int schedule_queue_item_stat_textSize = 0;
			public static int schedule_queue_item_stat_text_marginStart = 0;
			public static int schedule_queue_item_title_textSize = 0;
			public static int schedule_queue_item_title_text_end_margin = 0;
			public static int secret_borat_image_height = 0;
			public static int secret_borat_image_width = 0;
			public static int secret_button_height = 0;
			public static int secret_button_width = 0;
			public static int settings_base_fragment_margin_left_right = 0;
			public static int settings_btn_item_height = 0;
			public static int settings_button_end_margin = 0;
			public static int settings_button_layout_width = 0;
			public static int settings_grid_view_space_width = 0;
			public static int settings_header_button_width = 0;
			public static int settings_header_height = 0;
			public static int settings_list_item_text_size = 0;
			public static int settings_text_size = 0;
			public static int share_center_container_marginTop = 0;
			public static int share_center_container_width = 0;
			public static int share_center_separator_height = 0;
			public static int share_circle_margin = 0;
			public static int share_circle_or_textSize = 0;
			public static int share_circle_size = 0;
			public static int share_edge_container_marginEdge = 0;
			public static int share_edge_container_marginTop = 0;
			public static int share_email_marginBottom = 0;
			public static int share_email_paddingLeft = 0;
			public static int share_item_height = 0;
			public static int share_item_icon_small_edge = 0;
			public static int share_item_icon_smaller_edge = 0;
			public static int share_item_textSize = 0;
			public static int share_item_width = 0;
			public static int sign_in_container_corner_height = 0;
			public static int sign_in_container_corner_paddingBottom = 0;
			public static int sign_in_container_corner_paddingLeft = 0;
			public static int sign_in_container_corner_paddingRight = 0;
			public static int sign_in_container_corner_paddingTop = 0;
			public static int sign_in_container_corner_radius = 0;
			public static int sign_in_container_corner_width = 0;
			public static int sign_in_message_marginEnd = 0;
			public static int sign_in_message_textSize = 0;
			public static int sign_in_ok_btn_padding = 0;
			public static int sign_in_ok_btn_textSize = 0;
			public static int sign_in_title_text_marginEnd = 0;
			public static int sign_in_title_text_textSize = 0;
			public static int signup_imagetitleview_textsize = 0;
			public static int skinny_button_side_padding = 0;
			public static int skinny_button_top_bottom_padding = 0;
			/// <summary>
			/// The stand_alone_actionBar_ fields carry a capital B in the middle of their names. A
			/// reflection lookup such as
			/// typeof(Resource.Dimension).GetField("stand_alone_actionbar_height") returns null,
			/// because GetField matches names case-sensitively by default. With the exact spelling,
			/// GetValue(null) reads the static value, which is 0 until assigned.
			/// </summary>
			public static int stand_alone_actionBar_back_btn_marginStart = 0;
			public static int stand_alone_actionBar_height = 0;
			public static int stand_alone_actionBar_item_margin = 0;
			public static int stand_alone_actionBar_profileImage_size = 0;
			public static int stand_alone_actionBar_progressBar_size = 0;
			public static int stand_alone_actionBar_right_item_margin = 0;
			public static int stand_alone_actionBar_separator_height = 0;
			public static int stand_alone_actionBar_title_marginStart = 0;
			public static int stand_alone_actionBar_title_textSize = 0;
			public static int stand_alone_actionBar_username_textSize = 0;
			public static int stand_alone_queue_logout_margin = 0;
			public static int stand_alone_settings_container_height = 0;
			public static int stand_alone_settings_container_paddingLeft = 0;
			public static int stand_alone_settings_item_textSize = 0;
			public static int stand_alone_settings_units_drawablePadding = 0;
			public static int stand_alone_settings_units_marginEnd = 0;
			public static int startup_text_sizing = 0;
			public static int stat_info_box_avg_pace_height = 0;
			public static int stat_info_box_calories_height = 0;
			public static int stat_info_box_calories_value_width = 0;
			public static int stat_info_box_calories_width = 0;
			public static int stat_info_box_distance_height = 0;
			public static int stat_info_box_elevation_height = 0;
			public static int stat_info_box_firstbox_width = 0;
			public static int stat_info_box_heart_rate_value_width = 0;
			/// <summary>
			/// stat_info_box_heart_rate_width and stat_info_box_heartrate_height split the same
			/// words differently. They are separate identifiers, so pairing a width with a height
			/// in this group means writing each name exactly as declared.
			/// </summary>
			public static int stat_info_box_heart_rate_width = 0;
			public static int stat_info_box_heartrate_height = 0;
			public static int stat_info_box_height = 0;
			public static int stat_info_box_image_container_width = 0;
			/// <summary>
			/// stat_info_box_image_marginTop precedes stat_info_box_image_margin_right because,
			/// after margin, 'T' (0x54) sorts before '_' (0x5F). The same character-code rule puts
			/// camel-case names ahead of underscore names that share their prefix throughout this
			/// class.
			/// </summary>
			public static int stat_info_box_image_marginTop = 0;
			public static int stat_info_box_image_margin_right = 0;
			public static int stat_info_box_item_width = 0;
			public static int stat_info_box_label_margin_top = 0;
			public static int stat_info_box_label_text_size = 0;
			public static int stat_info_box_midbox_marginLeft = 0;
			public static int stat_info_box_pace_height = 0;
			public static int stat_info_box_secondarytextview_text_size = 0;
			public static int stat_info_box_secondarytextview_width = 0;
			public static int stat_info_box_textview_width = 0;
			public static int stat_info_box_time_height = 0;
			public static int stat_info_box_value_margin_right = 0;
			public static int stat_info_box_value_margin_top = 0;
			public static int stat_info_box_value_text_size = 0;
			public static int stat_info_box_width = 0;
			/// <summary>
			/// The stats_ fields follow every stat_info_box_ name because, at the fifth character,
			/// '_' (0x5F) sorts before 's' (0x73). Both groups are independent of each other's
			/// values.
			/// </summary>
			public static int stats_separator_height = 0;
			public static int stats_separator_margin_top = 0;
			public static int summary_activity_button_container_marginTop = 0;
			public static int summary_activity_finish_button_height = 0;
			public static int summary_activity_finish_button_margin_left = 0;
			public static int summary_activity_finish_button_text_size = 0;
			public static int summary_activity_finish_button_width = 0;
			public static int summary_activity_fragment_padding_top = 0;
			public static int summary_activity_fragment_row_width = 0;
			public static int summary_activity_icon_margin_right = 0;
			public static int summary_activity_ifit_dot_com_button_padding = 0;
			public static int summary_activity_ifit_dot_com_button_side_text_padding = 0;
			public static int summary_activity_ifit_dot_com_button_text_size = 0;
			public static int summary_activity_ifit_dot_com_label_text_size = 0;
			public static int summary_activity_info_box_spacing = 0;
			public static int summary_activity_share_button_padding = 0;
			public static int summary_activity_share_center_button_marginBottom = 0;
			public static int summary_activity_share_center_button_marginRight = 0;
			public static int summary_activity_share_container_height = 0;
			public static int summary_activity_share_container_width = 0;
			public static int summary_activity_share_facebook_button_marginLeft = 0;
			public static int summary_activity_share_facebook_button_marginTop = 0;
			public static int summary_activity_share_google_button_marginLeft = 0;
			public static int summary_activity_share_google_button_marginTop = 0;
			public static int summary_activity_share_twitter_button_marginLeft = 0;
			public static int summary_activity_share_twitter_button_marginTop = 0;
			public static int top_label_top_margin_heart = 0;
			public static int units_dialog_checkmark_margin = 0;
			public static int units_dialog_title_marginStart = 0;
			public static int user_drawer_arrow_height = 0;
			public static int user_drawer_arrow_width = 0;
			public static int user_drawer_item_height = 0;
			public static int user_drawer_item_layout_margin = 0;
			public static int user_drawer_item_thumbnail_left_margin = 0;
			public static int user_drawer_item_thumbnail_right_margin = 0;
			public static int user_drawer_margin_left = 0;
			public static int user_drawer_seperator_height = 0;
			public static int user_drawer_width = 0;
			public static int view_progress_bar_height = 0;
			public static int view_progress_bar_indicator_height = 0;
			public static int view_progress_bar_indicator_margin = 0;
			public static int view_progress_bar_indicator_offset = 0;
			public static int view_progress_bar_indicator_width = 0;
			public static int view_progress_bar_label_margin_top = 0;
			public static int view_progress_bar_label_text_size = 0;
			public static int view_progress_bar_large_font_size = 0;
			public static int view_progress_bar_tick_margin_right = 0;
			public static int view_progress_bar_tick_margin_top_bottom = 0;
			public static int view_progress_bar_tick_text_margin_right = 0;
			public static int wifi_subtext_textsize = 0;
			/// <summary>
			/// The workout_flipper_item_ fields are separate from the flipper_ fields higher up and
			/// from the workout_view_flipper_ fields below, even where the suffixes match. For
			/// example, workout_flipper_item_label_textSize and flipper_label_textSize are two
			/// slots, and writing one leaves the other at 0.
			/// </summary>
			public static int workout_flipper_item_image_height = 0;
			public static int workout_flipper_item_image_marginTop = 0;
			public static int workout_flipper_item_indicator_marginTop = 0;
			public static int workout_flipper_item_indicator_min_width = 0;
			public static int workout_flipper_item_indicator_radius = 0;
			public static int workout_flipper_item_indicator_space = 0;
			public static int workout_flipper_item_label_marginTop = 0;
			public static int workout_flipper_item_label_textSize = 0;
			public static int workout_flipper_item_padding_left_right = 0;
			public static int workout_flipper_item_separator_height = 0;
			public static int workout_flipper_item_separator_padding_top_bottom = 0;
			public static int workout_flipper_item_separator_width = 0;
			public static int workout_flipper_item_value_container_height = 0;
			/// <summary>
			/// workout_flipper_item_value_small_textSize, workout_flipper_item_value_textSize and
			/// workout_flipper_item_value_text_size_small are three distinct fields. The first
			/// comes first because 's' sorts before 't'. The second precedes the third because 'S'
			/// (0x53) sorts before '_' (0x5F).
			/// </summary>
			public static int workout_flipper_item_value_small_textSize = 0;
			public static int workout_flipper_item_value_textSize = 0;
			public static int workout_flipper_item_value_text_size_small = 0;
			public static int workout_flipper_item_value_width = 0;
			public static int workout_header_height = 0;
			public static int workout_header_left_right_label_margin_top = 0;
			public static int workout_header_left_right_label_size = 0;
			public static int workout_header_left_right_value_margin_top = 0;
			public static int workout_header_left_right_value_size = 0;
			public static int workout_header_margin_left_right = 0;
			public static int workout_view_flipper_secondaryText_marginBottom = 0;
			public static int workout_view_flipper_secondaryText_marginLeft = 0;
			public static int workout_view_flipper_secondaryText_textSize = 0;
			public static int workout_view_flipper_secondaryText_width = 0;
			public static int workout_view_flipper_textview_value_width = 0;
			public static int workout_view_flipper_value_marginTop = 0;
			public static int wotd_list_item_textSize = 0;
			/// <summary>
			/// The xlabel_ fields end the list because 'x' sorts after every other leading letter
			/// used here. Like every field in this class, they read 0 until some code assigns them.
			/// </summary>
			public static int xlabel_margin_top = 0;
			public static int xlabel_text_size = 0;
		}
	}
}
#pragma warning restore 1591
