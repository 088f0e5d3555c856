#pragma warning disable 1591

namespace DrateNex
{
	public partial class Resource
	{
		
		public partial class Style
		{
			
			static Style()
			{
				ActionBarWhite = 2131558780;
				AlertDialog_AppCompat = 2131558519;
				AlertDialog_AppCompat_Light = 2131558520;
				Animation_AppCompat_Dialog = 2131558521;
				Animation_AppCompat_DropDownUp = 2131558522;
				AppTheme = 2131558772;
				Base_AlertDialog_AppCompat = 2131558523;
				Base_AlertDialog_AppCompat_Light = 2131558524;
				Base_Animation_AppCompat_Dialog = 2131558525;
				Base_Animation_AppCompat_DropDownUp = 2131558526;
				Base_DialogWindowTitle_AppCompat = 2131558527;
				Base_DialogWindowTitleBackground_AppCompat = 2131558528;
				Base_TextAppearance_AppCompat = 2131558448;
				Base_TextAppearance_AppCompat_Body1 = 2131558449;
				Base_TextAppearance_AppCompat_Body2 = 2131558450;
				Base_TextAppearance_AppCompat_Button = 2131558427;
				Base_TextAppearance_AppCompat_Caption = 2131558451;
				Base_TextAppearance_AppCompat_Display1 = 2131558452;
				Base_TextAppearance_AppCompat_Display2 = 2131558453;
				Base_TextAppearance_AppCompat_Display3 = 2131558454;
				Base_TextAppearance_AppCompat_Display4 = 2131558455;
				Base_TextAppearance_AppCompat_Headline = 2131558456;
				Base_TextAppearance_AppCompat_Inverse = 2131558406;
				Base_TextAppearance_AppCompat_Large = 2131558457;
				Base_TextAppearance_AppCompat_Large_Inverse = 2131558407;
				Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131558458;
				Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131558459;
				Base_TextAppearance_AppCompat_Medium = 2131558460;
				Base_TextAppearance_AppCompat_Medium_Inverse = 2131558408;
				Base_TextAppearance_AppCompat_Menu = 2131558461;
				Base_TextAppearance_AppCompat_SearchResult = 2131558529;
				Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131558462;
				Base_TextAppearance_AppCompat_SearchResult_Title = 2131558463;
				Base_TextAppearance_AppCompat_Small = 2131558464;
				Base_TextAppearance_AppCompat_Small_Inverse = 2131558409;
				Base_TextAppearance_AppCompat_Subhead = 2131558465;
				Base_TextAppearance_AppCompat_Subhead_Inverse = 2131558410;
				Base_TextAppearance_AppCompat_Title = 2131558466;
				Base_TextAppearance_AppCompat_Title_Inverse = 2131558411;
				Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131558467;
				Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131558468;
				Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131558469;
				Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131558470;
				Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131558471;
				Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131558472;
				Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131558473;
				Base_TextAppearance_AppCompat_Widget_Button = 2131558474;
				Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131558530;
				Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131558531;
				Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131558475;
				Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131558476;
				Base_TextAppearance_AppCompat_Widget_Switch = 2131558477;
				Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131558478;
				Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131558532;
				Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131558479;
				Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131558480;
				Base_Theme_AppCompat = 2131558481;
				Base_Theme_AppCompat_CompactMenu = 2131558533;
				Base_Theme_AppCompat_Dialog = 2131558412;
				Base_Theme_AppCompat_Dialog_Alert = 2131558534;
				Base_Theme_AppCompat_Dialog_FixedSize = 2131558535;
				Base_Theme_AppCompat_Dialog_MinWidth = 2131558536;
				Base_Theme_AppCompat_DialogWhenLarge = 2131558404;
				Base_Theme_AppCompat_Light = 2131558482;
				Base_Theme_AppCompat_Light_DarkActionBar = 2131558537;
				Base_Theme_AppCompat_Light_Dialog = 2131558413;
				Base_Theme_AppCompat_Light_Dialog_Alert = 2131558538;
				Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131558539;
				Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131558540;
				Base_Theme_AppCompat_Light_DialogWhenLarge = 2131558405;
				Base_ThemeOverlay_AppCompat = 2131558541;
				Base_ThemeOverlay_AppCompat_ActionBar = 2131558542;
				Base_ThemeOverlay_AppCompat_Dark = 2131558543;
				Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131558544;
				Base_ThemeOverlay_AppCompat_Light = 2131558545;
				Base_V11_Theme_AppCompat_Dialog = 2131558414;
				Base_V11_Theme_AppCompat_Light_Dialog = 2131558415;
				Base_V12_Widget_AppCompat_AutoCompleteTextView = 2131558423;
				Base_V12_Widget_AppCompat_EditText = 2131558424;
				Base_V21_Theme_AppCompat = 2131558483;
				Base_V21_Theme_AppCompat_Dialog = 2131558484;
				Base_V21_Theme_AppCompat_Light = 2131558485;
				Base_V21_Theme_AppCompat_Light_Dialog = 2131558486;
				Base_V7_Theme_AppCompat = 2131558546;
				Base_V7_Theme_AppCompat_Dialog = 2131558547;
				Base_V7_Theme_AppCompat_Light = 2131558548;
				Base_V7_Theme_AppCompat_Light_Dialog = 2131558549;
				Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131558550;
				Base_V7_Widget_AppCompat_EditText = 2131558551;
				Base_Widget_AppCompat_ActionBar = 2131558552;
				Base_Widget_AppCompat_ActionBar_Solid = 2131558553;
				Base_Widget_AppCompat_ActionBar_TabBar = 2131558554;
				Base_Widget_AppCompat_ActionBar_TabText = 2131558487;
				Base_Widget_AppCompat_ActionBar_TabView = 2131558488;
				Base_Widget_AppCompat_ActionButton = 2131558489;
				Base_Widget_AppCompat_ActionButton_CloseMode = 2131558490;
				Base_Widget_AppCompat_ActionButton_Overflow = 2131558491;
				Base_Widget_AppCompat_ActionMode = 2131558555;
				Base_Widget_AppCompat_ActivityChooserView = 2131558556;
				Base_Widget_AppCompat_AutoCompleteTextView = 2131558425;
				Base_Widget_AppCompat_Button = 2131558492;
				Base_Widget_AppCompat_Button_Borderless = 2131558493;
				Base_Widget_AppCompat_Button_Borderless_Colored = 2131558494;
				Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131558557;
				Base_Widget_AppCompat_Button_Colored = 2131558558;
				Base_Widget_AppCompat_Button_Small = 2131558495;
				Base_Widget_AppCompat_ButtonBar = 2131558496;
				Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131558559;
				Base_Widget_AppCompat_CompoundButton_CheckBox = 2131558497;
				Base_Widget_AppCompat_CompoundButton_RadioButton = 2131558498;
				Base_Widget_AppCompat_CompoundButton_Switch = 2131558560;
				Base_Widget_AppCompat_DrawerArrowToggle = 2131558403;
				Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131558561;
				Base_Widget_AppCompat_DropDownItem_Spinner = 2131558499;
				Base_Widget_AppCompat_EditText = 2131558426;
				Base_Widget_AppCompat_Light_ActionBar = 2131558562;
				Base_Widget_AppCompat_Light_ActionBar_Solid = 2131558563;
				Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131558564;
				Base_Widget_AppCompat_Light_ActionBar_TabText = 2131558500;
				Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131558501;
				Base_Widget_AppCompat_Light_ActionBar_TabView = 2131558502;
				Base_Widget_AppCompat_Light_PopupMenu = 2131558503;
				Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131558504;
				Base_Widget_AppCompat_ListPopupWindow = 2131558505;
				Base_Widget_AppCompat_ListView = 2131558506;
				Base_Widget_AppCompat_ListView_DropDown = 2131558507;
				Base_Widget_AppCompat_ListView_Menu = 2131558508;
				Base_Widget_AppCompat_PopupMenu = 2131558509;
				Base_Widget_AppCompat_PopupMenu_Overflow = 2131558510;
				Base_Widget_AppCompat_PopupWindow = 2131558565;
				Base_Widget_AppCompat_ProgressBar = 2131558416;
				Base_Widget_AppCompat_ProgressBar_Horizontal = 2131558417;
				Base_Widget_AppCompat_RatingBar = 2131558511;
				Base_Widget_AppCompat_SearchView = 2131558566;
				Base_Widget_AppCompat_SearchView_ActionBar = 2131558567;
				Base_Widget_AppCompat_Spinner = 2131558512;
				Base_Widget_AppCompat_Spinner_Underlined = 2131558513;
				Base_Widget_AppCompat_TextView_SpinnerItem = 2131558514;
				Base_Widget_AppCompat_Toolbar = 2131558568;
				Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131558515;
				CardView = 2131558400;
				CardView_Dark = 2131558401;
				CardView_Light = 2131558402;
				ChatHeadFlipperContainerStyle = 2131558777;
				ConsoleResumeButtonStyle = 2131558795;
				ConsoleTrackLabelTextViewStyle = 2131558790;
				ConsoleTrackValueTextViewStyle = 2131558789;
				DefaultStatInfoBoxContainerStyle = 2131558792;
				DefaultStatInfoBoxStyle = 2131558791;
				DialogTheme = 2131558774;
				DrawMapViewTypeRadioButtonStyle = 2131558797;
				FlipperItemTextStyle = 2131558775;
				FlipperItemValueTextStyle = 2131558776;
				GraphYLabelStyle = 2131558778;
				GraphYLabelStyle_Heart = 2131558779;
				MachineInfoTextViewStyle = 2131558798;
				NoTitleText = 2131558781;
				Platform_AppCompat = 2131558418;
				Platform_AppCompat_Light = 2131558419;
				Platform_ThemeOverlay_AppCompat = 2131558516;
				Platform_ThemeOverlay_AppCompat_Dark = 2131558517;
				Platform_ThemeOverlay_AppCompat_Light = 2131558518;
				Platform_V11_AppCompat = 2131558420;
				Platform_V11_AppCompat_Light = 2131558421;
				Platform_V14_AppCompat = 2131558428;
				Platform_V14_AppCompat_Light = 2131558429;
				Platform_Widget_AppCompat_Spinner = 2131558422;
				DrateNexTheme = 2131558773;
				RtlOverlay_DialogWindowTitle_AppCompat = 2131558435;
				RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131558436;
				RtlOverlay_Widget_AppCompat_ActionButton_Overflow = 2131558437;
				RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131558438;
				RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131558439;
				RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131558440;
				RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131558441;
				RtlOverlay_Widget_AppCompat_Search_DropDown = 2131558442;
				RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131558443;
				RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131558444;
				RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131558445;
				RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131558446;
				RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131558447;
				SkinnyButtonStyle = 2131558796;
				StandAloneSeparatorStyle = 2131558800;
				StandAloneSettingsContainerStyle = 2131558801;
				StandAloneSettingsItemsStyle = 2131558799;
				StatInfoBoxSeparatorStyle = 2131558794;
				SummaryActivityStatInfoBoxContainerStyle = 2131558793;
				TextAppearance_AppCompat = 2131558569;
				TextAppearance_AppCompat_Body1 = 2131558570;
				TextAppearance_AppCompat_Body2 = 2131558571;
				TextAppearance_AppCompat_Button = 2131558572;
				TextAppearance_AppCompat_Caption = 2131558573;
				TextAppearance_AppCompat_Display1 = 2131558574;
				TextAppearance_AppCompat_Display2 = 2131558575;
				TextAppearance_AppCompat_Display3 = 2131558576;
				TextAppearance_AppCompat_Display4 = 2131558577;
				TextAppearance_AppCompat_Headline = 2131558578;
				TextAppearance_AppCompat_Inverse = 2131558579;
				TextAppearance_AppCompat_Large = 2131558580;
				TextAppearance_AppCompat_Large_Inverse = 2131558581;
				TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131558582;
				TextAppearance_AppCompat_Light_SearchResult_Title = 2131558583;
				TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131558584;
				TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131558585;
				TextAppearance_AppCompat_Medium = 2131558586;
				TextAppearance_AppCompat_Medium_Inverse = 2131558587;
				TextAppearance_AppCompat_Menu = 2131558588;
				TextAppearance_AppCompat_SearchResult_Subtitle = 2131558589;
				TextAppearance_AppCompat_SearchResult_Title = 2131558590;
				TextAppearance_AppCompat_Small = 2131558591;
				TextAppearance_AppCompat_Small_Inverse = 2131558592;
				TextAppearance_AppCompat_Subhead = 2131558593;
				TextAppearance_AppCompat_Subhead_Inverse = 2131558594;
				TextAppearance_AppCompat_Title = 2131558595;
				TextAppearance_AppCompat_Title_Inverse = 2131558596;
				TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131558597;
				TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131558598;
				TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131558599;
				TextAppearance_AppCompat_Widget_ActionBar_Title = 2131558600;
				TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131558601;
				TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131558602;
				TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131558603;
				TextAppearance_AppCompat_Widget_ActionMode_Title = 2131558604;
				TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131558605;
				TextAppearance_AppCompat_Widget_Button = 2131558606;
				TextAppearance_AppCompat_Widget_Button_Inverse = 2131558607;
				TextAppearance_AppCompat_Widget_DropDownItem = 2131558608;
				TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131558609;
				TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131558610;
				TextAppearance_AppCompat_Widget_Switch = 2131558611;
				TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131558612;
				TextAppearance_Leanback = 2131558705;
				TextAppearance_Leanback_DetailsActionButton = 2131558706;
				TextAppearance_Leanback_DetailsDescriptionBody = 2131558707;
				TextAppearance_Leanback_DetailsDescriptionSubtitle = 2131558708;
				TextAppearance_Leanback_DetailsDescriptionTitle = 2131558709;
				TextAppearance_Leanback_ErrorMessage = 2131558710;
				TextAppearance_Leanback_Header = 2131558711;
				TextAppearance_Leanback_PlaybackControlLabel = 2131558712;
				TextAppearance_Leanback_PlaybackControlsTime = 2131558713;
				TextAppearance_Leanback_Row_Header = 2131558714;
				TextAppearance_Leanback_Row_HoverCardDescription = 2131558715;
				TextAppearance_Leanback_Row_HoverCardTitle = 2131558716;
				TextAppearance_Leanback_SearchTextEdit = 2131558717;
				TextAppearance_Leanback_Title = 2131558718;
				TextAppearance_LeanbackBase = 2131558702;
				TextAppearance_StatusBar_EventContent = 2131558430;
				TextAppearance_StatusBar_EventContent_Info = 2131558431;
				TextAppearance_StatusBar_EventContent_Line2 = 2131558432;
				TextAppearance_StatusBar_EventContent_Time = 2131558433;
				TextAppearance_StatusBar_EventContent_Title = 2131558434;
				TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131558613;
				TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131558614;
				TextAppearance_Widget_AppCompat_Toolbar_Title = 2131558615;
				Theme_AppCompat = 2131558616;
				Theme_AppCompat_CompactMenu = 2131558617;
				Theme_AppCompat_Dialog = 2131558618;
				Theme_AppCompat_Dialog_Alert = 2131558619;
				Theme_AppCompat_Dialog_MinWidth = 2131558620;
				Theme_AppCompat_DialogWhenLarge = 2131558621;
				Theme_AppCompat_Light = 2131558622;
				Theme_AppCompat_Light_DarkActionBar = 2131558623;
				Theme_AppCompat_Light_Dialog = 2131558624;
				Theme_AppCompat_Light_Dialog_Alert = 2131558625;
				Theme_AppCompat_Light_Dialog_MinWidth = 2131558626;
				Theme_AppCompat_Light_DialogWhenLarge = 2131558627;
				Theme_AppCompat_Light_NoActionBar = 2131558628;
				Theme_AppCompat_NoActionBar = 2131558629;
				Theme_Leanback = 2131558719;
				Theme_Leanback_Browse = 2131558720;
				Theme_Leanback_Details = 2131558721;
				Theme_Leanback_Details_NoSharedElementTransition = 2131558722;
				Theme_Leanback_GuidedStep = 2131558723;
				Theme_LeanbackBase = 2131558701;
				ThemeOverlay_AppCompat = 2131558630;
				ThemeOverlay_AppCompat_ActionBar = 2131558631;
				ThemeOverlay_AppCompat_Dark = 2131558632;
				ThemeOverlay_AppCompat_Dark_ActionBar = 2131558633;
				ThemeOverlay_AppCompat_Light = 2131558634;
				Transparent = 2131558782;
				Transparent_NoTitle = 2131558783;
				UnitDialogImageViewStyle = 2131558802;
				Widget_AppCompat_ActionBar = 2131558635;
				Widget_AppCompat_ActionBar_Solid = 2131558636;
				Widget_AppCompat_ActionBar_TabBar = 2131558637;
				Widget_AppCompat_ActionBar_TabText = 2131558638;
				Widget_AppCompat_ActionBar_TabView = 2131558639;
				Widget_AppCompat_ActionButton = 2131558640;
				Widget_AppCompat_ActionButton_CloseMode = 2131558641;
				Widget_AppCompat_ActionButton_Overflow = 2131558642;
				Widget_AppCompat_ActionMode = 2131558643;
				Widget_AppCompat_ActivityChooserView = 2131558644;
				Widget_AppCompat_AutoCompleteTextView = 2131558645;
				Widget_AppCompat_Button = 2131558646;
				Widget_AppCompat_Button_Borderless = 2131558647;
				Widget_AppCompat_Button_Borderless_Colored = 2131558648;
				Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131558649;
				Widget_AppCompat_Button_Colored = 2131558650;
				Widget_AppCompat_Button_Small = 2131558651;
				Widget_AppCompat_ButtonBar = 2131558652;
				Widget_AppCompat_ButtonBar_AlertDialog = 2131558653;
				Widget_AppCompat_CompoundButton_CheckBox = 2131558654;
				Widget_AppCompat_CompoundButton_RadioButton = 2131558655;
				Widget_AppCompat_CompoundButton_Switch = 2131558656;
				Widget_AppCompat_DrawerArrowToggle = 2131558657;
				Widget_AppCompat_DropDownItem_Spinner = 2131558658;
				Widget_AppCompat_EditText = 2131558659;
				Widget_AppCompat_Light_ActionBar = 2131558660;
				Widget_AppCompat_Light_ActionBar_Solid = 2131558661;
				Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131558662;
				Widget_AppCompat_Light_ActionBar_TabBar = 2131558663;
				Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131558664;
				Widget_AppCompat_Light_ActionBar_TabText = 2131558665;
				Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131558666;
				Widget_AppCompat_Light_ActionBar_TabView = 2131558667;
				Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131558668;
				Widget_AppCompat_Light_ActionButton = 2131558669;
				Widget_AppCompat_Light_ActionButton_CloseMode = 2131558670;
				Widget_AppCompat_Light_ActionButton_Overflow = 2131558671;
				Widget_AppCompat_Light_ActionMode_Inverse = 2131558672;
				Widget_AppCompat_Light_ActivityChooserView = 2131558673;
				Widget_AppCompat_Light_AutoCompleteTextView = 2131558674;
				Widget_AppCompat_Light_DropDownItem_Spinner = 2131558675;
				Widget_AppCompat_Light_ListPopupWindow = 2131558676;
				Widget_AppCompat_Light_ListView_DropDown = 2131558677;
				Widget_AppCompat_Light_PopupMenu = 2131558678;
				Widget_AppCompat_Light_PopupMenu_Overflow = 2131558679;
				Widget_AppCompat_Light_SearchView = 2131558680;
				Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131558681;
				Widget_AppCompat_ListPopupWindow = 2131558682;
				Widget_AppCompat_ListView = 2131558683;
				Widget_AppCompat_ListView_DropDown = 2131558684;
				Widget_AppCompat_ListView_Menu = 2131558685;
				Widget_AppCompat_PopupMenu = 2131558686;
				Widget_AppCompat_PopupMenu_Overflow = 2131558687;
				Widget_AppCompat_PopupWindow = 2131558688;
				Widget_AppCompat_ProgressBar = 2131558689;
				Widget_AppCompat_ProgressBar_Horizontal = 2131558690;
				Widget_AppCompat_RatingBar = 2131558691;
				Widget_AppCompat_SearchView = 2131558692;
				Widget_AppCompat_SearchView_ActionBar = 2131558693;
				Widget_AppCompat_Spinner = 2131558694;
				Widget_AppCompat_Spinner_DropDown = 2131558695;
				Widget_AppCompat_Spinner_DropDown_ActionBar = 2131558696;
				Widget_AppCompat_Spinner_Underlined = 2131558697;
				Widget_AppCompat_TextView_SpinnerItem = 2131558698;
				Widget_AppCompat_Toolbar = 2131558699;
				Widget_AppCompat_Toolbar_Button_Navigation = 2131558700;
				Widget_Leanback = 2131558724;
				Widget_Leanback_BaseCardViewStyle = 2131558725;
				Widget_Leanback_DetailsActionButtonStyle = 2131558726;
				Widget_Leanback_DetailsActionButtonStyleBase = 2131558703;
				Widget_Leanback_DetailsDescriptionBodyStyle = 2131558727;
				Widget_Leanback_DetailsDescriptionSubtitleStyle = 2131558728;
				Widget_Leanback_DetailsDescriptionTitleStyle = 2131558729;
				Widget_Leanback_ErrorMessageStyle = 2131558730;
				Widget_Leanback_GridItems = 2131558731;
				Widget_Leanback_GridItems_VerticalGridView = 2131558732;
				Widget_Leanback_GuidanceBreadcrumbStyle = 2131558733;
				Widget_Leanback_GuidanceContainerStyle = 2131558734;
				Widget_Leanback_GuidanceDescriptionStyle = 2131558735;
				Widget_Leanback_GuidanceIconStyle = 2131558736;
				Widget_Leanback_GuidanceTitleStyle = 2131558737;
				Widget_Leanback_GuidedActionItemCheckmarkStyle = 2131558738;
				Widget_Leanback_GuidedActionItemChevronStyle = 2131558739;
				Widget_Leanback_GuidedActionItemContainerStyle = 2131558740;
				Widget_Leanback_GuidedActionItemContentStyle = 2131558741;
				Widget_Leanback_GuidedActionItemDescriptionStyle = 2131558742;
				Widget_Leanback_GuidedActionItemIconStyle = 2131558743;
				Widget_Leanback_GuidedActionItemTitleStyle = 2131558744;
				Widget_Leanback_GuidedActionsContainerStyle = 2131558745;
				Widget_Leanback_GuidedActionsListStyle = 2131558746;
				Widget_Leanback_GuidedActionsSelectorStyle = 2131558747;
				Widget_Leanback_Header = 2131558748;
				Widget_Leanback_Headers = 2131558749;
				Widget_Leanback_Headers_VerticalGridView = 2131558750;
				Widget_Leanback_ImageCardViewStyle = 2131558751;
				Widget_Leanback_PlaybackControlLabelStyle = 2131558752;
				Widget_Leanback_PlaybackControlsActionIconsStyle = 2131558753;
				Widget_Leanback_PlaybackControlsButtonStyle = 2131558754;
				Widget_Leanback_PlaybackControlsTimeStyle = 2131558755;
				Widget_Leanback_Row = 2131558756;
				Widget_Leanback_Row_Header = 2131558757;
				Widget_Leanback_Row_HeaderDock = 2131558758;
				Widget_Leanback_Row_HorizontalGridView = 2131558759;
				Widget_Leanback_Row_HoverCardDescription = 2131558760;
				Widget_Leanback_Row_HoverCardTitle = 2131558761;
				Widget_Leanback_Rows = 2131558762;
				Widget_Leanback_Rows_VerticalGridView = 2131558763;
				Widget_Leanback_SearchOrbViewStyle = 2131558764;
				Widget_Leanback_Title = 2131558765;
				Widget_Leanback_Title_Icon = 2131558766;
				Widget_Leanback_Title_Text = 2131558767;
				Widget_Leanback_TitleView = 2131558768;
				Widget_LeanbackBase = 2131558704;
				WorkoutHeaderFlipperStyle = 2131558788;
				WorkoutHeaderLeftRightContainerStyle = 2131558786;
				WorkoutHeaderLeftRightLabelStyle = 2131558785;
				WorkoutHeaderLeftRightValueStyle = 2131558784;
				WorkoutHeaderSeparatorStyle = 2131558787;
				com_facebook_loginview_default_style = 2131558769;
				com_facebook_loginview_silver_style = 2131558770;
				tooltip_bubble_text = 2131558771;
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Transition
		{
			
			// aapt resource value: 0x7f040000
			public static int lb_browse_enter_transition;
			
			// aapt resource value: 0x7f040001
			public static int lb_browse_entrance_transition;
			
			// aapt resource value: 0x7f040002
			public static int lb_browse_headers_in;
			
			// aapt resource value: 0x7f040003
			public static int lb_browse_headers_out;
			
			// aapt resource value: 0x7f040004
			public static int lb_browse_return_transition;
			
			// aapt resource value: 0x7f040005
			public static int lb_details_enter_transition;
			
			// aapt resource value: 0x7f040006
			public static int lb_details_return_transition;
			
			// aapt resource value: 0x7f040007
			public static int lb_enter_transition;
			
			// aapt resource value: 0x7f040008
			public static int lb_return_transition;
			
			// aapt resource value: 0x7f040009
			public static int lb_shared_element_enter_transition;
			
			// aapt resource value: 0x7f04000a
			public static int lb_shared_element_return_transition;
			
			// aapt resource value: 0x7f04000b
			public static int lb_title_in;
			
			// aapt resource value: 0x7f04000c
			public static int lb_title_out;
			
			static Transition()
			{
				lb_browse_enter_transition = 2131099648;
				lb_browse_entrance_transition = 2131099649;
				lb_browse_headers_in = 2131099650;
				lb_browse_headers_out = 2131099651;
				lb_browse_return_transition = 2131099652;
				lb_details_enter_transition = 2131099653;
				lb_details_return_transition = 2131099654;
				lb_enter_transition = 2131099655;
				lb_return_transition = 2131099656;
				lb_shared_element_enter_transition = 2131099657;
				lb_shared_element_return_transition = 2131099658;
				lb_title_in = 2131099659;
				lb_title_out = 2131099660;
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Transition()
			{
			}
		}
	}
}
#pragma warning restore 1591
