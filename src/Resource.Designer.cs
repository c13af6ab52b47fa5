#pragma warning disable 1591

namespace CrossPlatformApp.Droid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public static void UpdateIdValues() {
		}
		
		public class Attribute {
			
			public const int ambientEnabled = 2130771984;
			
			public const int buttonSize = 2130771988;
			
			public const int cameraBearing = 2130771969;
			
			public const int cameraTargetLat = 2130771970;
			
			public const int cameraTargetLng = 2130771971;
			
			public const int cameraTilt = 2130771972;
			
			public const int cameraZoom = 2130771973;
			
			public const int circleCrop = 2130771987;
			
			public const int colorScheme = 2130771989;
			
			public const int imageAspectRatio = 2130771986;
			
			public const int imageAspectRatioAdjust = 2130771985;
			
			public const int liteMode = 2130771974;
			
			public const int mapType = 2130771968;
			
			public const int scopeUris = 2130771990;
			
			public const int uiCompass = 2130771975;
			
			public const int uiMapToolbar = 2130771983;
			
			public const int uiRotateGestures = 2130771976;
			
			public const int uiScrollGestures = 2130771977;
			
			public const int uiTiltGestures = 2130771978;
			
			public const int uiZoomControls = 2130771979;
			
			public const int uiZoomGestures = 2130771980;
			
			public const int useViewLifecycle = 2130771981;
			
			public const int zOrderOnTop = 2130771982;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			public const int common_action_bar_splitter = 2130968590;
			
			public const int common_google_signin_btn_text_dark = 2130968599;
			
			public const int common_google_signin_btn_text_dark_default = 2130968591;
			
			public const int common_google_signin_btn_text_dark_disabled = 2130968593;
			
			public const int common_google_signin_btn_text_dark_focused = 2130968594;
			
			public const int common_google_signin_btn_text_dark_pressed = 2130968592;
			
			public const int common_google_signin_btn_text_light = 2130968600;
			
			public const int common_google_signin_btn_text_light_default = 2130968595;
			
			public const int common_google_signin_btn_text_light_disabled = 2130968597;
			
			public const int common_google_signin_btn_text_light_focused = 2130968598;
			
			public const int common_google_signin_btn_text_light_pressed = 2130968596;
			
			public const int common_plus_signin_btn_text_dark = 2130968601;
			
			public const int common_plus_signin_btn_text_dark_default = 2130968582;
			
			public const int common_plus_signin_btn_text_dark_disabled = 2130968584;
			
			public const int common_plus_signin_btn_text_dark_focused = 2130968585;
			
			public const int common_plus_signin_btn_text_dark_pressed = 2130968583;
			
			public const int common_plus_signin_btn_text_light = 2130968602;
			
			public const int common_plus_signin_btn_text_light_default = 2130968586;
			
			public const int common_plus_signin_btn_text_light_disabled = 2130968588;
			
			public const int common_plus_signin_btn_text_light_focused = 2130968589;
			
			public const int common_plus_signin_btn_text_light_pressed = 2130968587;
			
			public const int place_autocomplete_prediction_primary_text = 2130968578;
			
			public const int place_autocomplete_prediction_primary_text_highlight = 2130968579;
			
			public const int place_autocomplete_prediction_secondary_text = 2130968580;
			
			public const int place_autocomplete_search_hint = 2130968577;
			
			public const int place_autocomplete_search_text = 2130968576;
			
			public const int place_autocomplete_separator = 2130968581;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int place_autocomplete_button_padding = 2131034112;
			
			public const int place_autocomplete_powered_by_google_height = 2131034120;
			
			public const int place_autocomplete_powered_by_google_start = 2131034121;
			
			public const int place_autocomplete_prediction_height = 2131034115;
			
			public const int place_autocomplete_prediction_horizontal_margin = 2131034116;
			
			public const int place_autocomplete_prediction_primary_text = 2131034117;
			
			public const int place_autocomplete_prediction_secondary_text = 2131034118;
			
			public const int place_autocomplete_progress_horizontal_margin = 2131034114;
			
			public const int place_autocomplete_progress_size = 2131034113;
			
			public const int place_autocomplete_separator_start = 2131034119;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public const int common_full_open_on_phone = 2130837504;
			
			public const int common_google_signin_btn_icon_dark = 2130837505;
			
			public const int common_google_signin_btn_icon_dark_disabled = 2130837506;
			
			public const int common_google_signin_btn_icon_dark_focused = 2130837507;
			
			public const int common_google_signin_btn_icon_dark_normal = 2130837508;
			
			public const int common_google_signin_btn_icon_dark_pressed = 2130837509;
			
			public const int common_google_signin_btn_icon_light = 2130837510;
			
			public const int common_google_signin_btn_icon_light_disabled = 2130837511;
			
			public const int common_google_signin_btn_icon_light_focused = 2130837512;
			
			public const int common_google_signin_btn_icon_light_normal = 2130837513;
			
			public const int common_google_signin_btn_icon_light_pressed = 2130837514;
			
			public const int common_google_signin_btn_text_dark = 2130837515;
			
			public const int common_google_signin_btn_text_dark_disabled = 2130837516;
			
			public const int common_google_signin_btn_text_dark_focused = 2130837517;
			
			public const int common_google_signin_btn_text_dark_normal = 2130837518;
			
			public const int common_google_signin_btn_text_dark_pressed = 2130837519;
			
			public const int common_google_signin_btn_text_light = 2130837520;
			
			public const int common_google_signin_btn_text_light_disabled = 2130837521;
			
			public const int common_google_signin_btn_text_light_focused = 2130837522;
			
			public const int common_google_signin_btn_text_light_normal = 2130837523;
			
			public const int common_google_signin_btn_text_light_pressed = 2130837524;
			
			public const int common_ic_googleplayservices = 2130837525;
			
			public const int common_plus_signin_btn_icon_dark = 2130837526;
			
			public const int common_plus_signin_btn_icon_dark_disabled = 2130837527;
			
			public const int common_plus_signin_btn_icon_dark_focused = 2130837528;
			
			public const int common_plus_signin_btn_icon_dark_normal = 2130837529;
			
			public const int common_plus_signin_btn_icon_dark_pressed = 2130837530;
			
			public const int common_plus_signin_btn_icon_light = 2130837531;
			
			public const int common_plus_signin_btn_icon_light_disabled = 2130837532;
			
			public const int common_plus_signin_btn_icon_light_focused = 2130837533;
			
			public const int common_plus_signin_btn_icon_light_normal = 2130837534;
			
			public const int common_plus_signin_btn_icon_light_pressed = 2130837535;
			
			public const int common_plus_signin_btn_text_dark = 2130837536;
			
			public const int common_plus_signin_btn_text_dark_disabled = 2130837537;
			
			public const int common_plus_signin_btn_text_dark_focused = 2130837538;
			
			public const int common_plus_signin_btn_text_dark_normal = 2130837539;
			
			public const int common_plus_signin_btn_text_dark_pressed = 2130837540;
			
			public const int common_plus_signin_btn_text_light = 2130837541;
			
			public const int common_plus_signin_btn_text_light_disabled = 2130837542;
			
			public const int common_plus_signin_btn_text_light_focused = 2130837543;
			
			public const int common_plus_signin_btn_text_light_normal = 2130837544;
			
			public const int common_plus_signin_btn_text_light_pressed = 2130837545;
			
			public const int Icon = 2130837546;
			
			public const int mail = 2130837547;
			
			public const int places_ic_clear = 2130837548;
			
			public const int places_ic_search = 2130837549;
			
			public const int powered_by_google_dark = 2130837550;
			
			public const int powered_by_google_light = 2130837551;
			
			public const int setting = 2130837552;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int EconomicalMode = 2131230756;
			
			public const int GPSState = 2131230747;
			
			public const int SendPath = 2131230741;
			
			public const int SendSms = 2131230757;
			
			public const int Setting = 2131230759;
			
			public const int Switcher = 2131230743;
			
			public const int UniqId = 2131230734;
			
			public const int accuracy_coordinates = 2131230752;
			
			public const int adjust_height = 2131230725;
			
			public const int adjust_width = 2131230726;
			
			public const int auto = 2131230730;
			
			public const int dark = 2131230731;
			
			public const int editTextDialogUserInput = 2131230770;
			
			public const int frequencyCoords = 2131230737;
			
			public const int geolocation_status = 2131230746;
			
			public const int hybrid = 2131230720;
			
			public const int icon_only = 2131230727;
			
			public const int last_put_coorditates = 2131230754;
			
			public const int last_send_coordinates = 2131230755;
			
			public const int layout_root = 2131230768;
			
			public const int light = 2131230732;
			
			public const int none = 2131230721;
			
			public const int normal = 2131230722;
			
			public const int passSettings = 2131230735;
			
			public const int place_autocomplete_clear_button = 2131230762;
			
			public const int place_autocomplete_powered_by_google = 2131230764;
			
			public const int place_autocomplete_prediction_primary_text = 2131230766;
			
			public const int place_autocomplete_prediction_secondary_text = 2131230767;
			
			public const int place_autocomplete_progress = 2131230765;
			
			public const int place_autocomplete_search_button = 2131230760;
			
			public const int place_autocomplete_search_input = 2131230761;
			
			public const int place_autocomplete_separator = 2131230763;
			
			public const int relativeLayout1 = 2131230758;
			
			public const int requestFocus1 = 2131230736;
			
			public const int runService = 2131230733;
			
			public const int satellite = 2131230723;
			
			public const int satellites = 2131230749;
			
			public const int saveCustomSettings = 2131230742;
			
			public const int sputniks = 2131230748;
			
			public const int standard = 2131230728;
			
			public const int tableLayout1 = 2131230744;
			
			public const int tableRow1 = 2131230745;
			
			public const int tableRow2 = 2131230750;
			
			public const int tableRow3 = 2131230753;
			
			public const int telSos1 = 2131230739;
			
			public const int telSos2 = 2131230740;
			
			public const int terrain = 2131230724;
			
			public const int textView1 = 2131230769;
			
			public const int textView6 = 2131230751;
			
			public const int treasholdCoords = 2131230738;
			
			public const int wide = 2131230729;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int google_play_services_version = 2131165184;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			public const int CustomSettings = 2130903040;
			
			public const int Main = 2130903041;
			
			public const int place_autocomplete_fragment = 2130903042;
			
			public const int place_autocomplete_item_powered_by_google = 2130903043;
			
			public const int place_autocomplete_item_prediction = 2130903044;
			
			public const int place_autocomplete_progress = 2130903045;
			
			public const int Prompt = 2130903046;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			public const int app_name = 2131099682;
			
			public const int auth_google_play_services_client_facebook_display_name = 2131099651;
			
			public const int auth_google_play_services_client_google_display_name = 2131099650;
			
			public const int common_google_play_services_api_unavailable_text = 2131099674;
			
			public const int common_google_play_services_enable_button = 2131099660;
			
			public const int common_google_play_services_enable_text = 2131099659;
			
			public const int common_google_play_services_enable_title = 2131099658;
			
			public const int common_google_play_services_install_button = 2131099657;
			
			public const int common_google_play_services_install_text_phone = 2131099655;
			
			public const int common_google_play_services_install_text_tablet = 2131099656;
			
			public const int common_google_play_services_install_title = 2131099654;
			
			public const int common_google_play_services_invalid_account_text = 2131099669;
			
			public const int common_google_play_services_invalid_account_title = 2131099668;
			
			public const int common_google_play_services_network_error_text = 2131099667;
			
			public const int common_google_play_services_network_error_title = 2131099666;
			
			public const int common_google_play_services_notification_ticker = 2131099653;
			
			public const int common_google_play_services_restricted_profile_text = 2131099678;
			
			public const int common_google_play_services_restricted_profile_title = 2131099677;
			
			public const int common_google_play_services_sign_in_failed_text = 2131099676;
			
			public const int common_google_play_services_sign_in_failed_title = 2131099675;
			
			public const int common_google_play_services_unknown_issue = 2131099652;
			
			public const int common_google_play_services_unsupported_text = 2131099671;
			
			public const int common_google_play_services_unsupported_title = 2131099670;
			
			public const int common_google_play_services_update_button = 2131099672;
			
			public const int common_google_play_services_update_text = 2131099662;
			
			public const int common_google_play_services_update_title = 2131099661;
			
			public const int common_google_play_services_updating_text = 2131099665;
			
			public const int common_google_play_services_updating_title = 2131099664;
			
			public const int common_google_play_services_wear_update_text = 2131099663;
			
			public const int common_open_on_phone = 2131099673;
			
			public const int common_signin_button_text = 2131099679;
			
			public const int common_signin_button_text_long = 2131099680;
			
			public const int coordinates = 2131099684;
			
			public const int hello = 2131099681;
			
			public const int last_coordinates = 2131099685;
			
			public const int place_autocomplete_clear_button = 2131099649;
			
			public const int place_autocomplete_search_hint = 2131099648;
			
			public const int stopSevice = 2131099683;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Styleable {
			
			public static int[] LoadingImageView = new int[] {
					2130771985,
					2130771986,
					2130771987};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] MapAttrs = new int[] {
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
					2130771983,
					2130771984};
			
			// aapt resource value: 16
			public const int MapAttrs_ambientEnabled = 16;
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_liteMode = 6;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 7
			public const int MapAttrs_uiCompass = 7;
			
			// aapt resource value: 15
			public const int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 8
			public const int MapAttrs_uiRotateGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiScrollGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiTiltGestures = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomControls = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_uiZoomGestures = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_useViewLifecycle = 13;
			
			// aapt resource value: 14
			public const int MapAttrs_zOrderOnTop = 14;
			
			public static int[] SignInButton = new int[] {
					2130771988,
					2130771989,
					2130771990};
			
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
