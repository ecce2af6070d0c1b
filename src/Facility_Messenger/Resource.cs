/*
 * Maps Android resource names to the integer ids that app code passes to Android APIs, with one
 * nested class for each resource kind: attributes, booleans, colors, dimensions, drawables, view
 * ids, integers, layouts, menus, strings, styles and styleable attribute sets. The assembly
 * attribute names Resource as the application's resource designer class, so the Xamarin.Android
 * runtime can locate it. Every class here has a static constructor that calls
 * ResourceIdManager.UpdateIdValues before its first non-const static member is used. Almost all
 * entries are const ints, so the compiler copies their values into calling code and they stay
 * fixed there. Only Styleable's four int arrays are built at run time, and the index constants
 * beside each array give the position of one Attribute value inside that array.
 */
[assembly: global::Android.Runtime.ResourceDesignerAttribute("Facility_Messenger.Resource", IsApplication=true)]

#pragma warning disable 1591

namespace Facility_Messenger {

/// <summary>
/// The type is marked as produced by the Xamarin.Android build tasks, so hand edits here should be
/// expected to be replaced when resources are rebuilt. The name is written with global:: so that it
/// cannot bind to a nested class such as Attribute below.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public class Resource {
    /// <summary>
    /// Runs once, before the first use of Resource's own static members such as UpdateIdValues. It
    /// passes control to the runtime's ResourceIdManager. Accessing a nested class does not run
    /// this initializer, because each nested class has its own.
    /// </summary>
    static Resource() {
        Android.Runtime.ResourceIdManager.UpdateIdValues();
    }
    /// <summary>
    /// Public static method with an empty body, so calling it changes nothing in this class. The
    /// const fields could not be reassigned by it in any case, because a const has no storage to
    /// write to after compilation.
    /// </summary>
    public static void UpdateIdValues() {
    }
    /// <summary>
    /// Ids of custom XML attributes. The same numbers reappear as elements of the Styleable arrays.
    /// For example, fontProviderAuthority, 2130771974, is FontFamily[0].
    /// </summary>
    public class Attribute {
        public const int buttonSize = 2130771971;
        public const int circleCrop = 2130771970;
        public const int colorScheme = 2130771972;
        public const int font = 2130771981;
        public const int fontProviderAuthority = 2130771974;
        public const int fontProviderCerts = 2130771977;
        public const int fontProviderFetchStrategy = 2130771978;
        public const int fontProviderFetchTimeout = 2130771979;
        public const int fontProviderPackage = 2130771975;
        public const int fontProviderQuery = 2130771976;
        public const int fontStyle = 2130771980;
        public const int fontWeight = 2130771982;
        public const int imageAspectRatio = 2130771969;
        public const int imageAspectRatioAdjust = 2130771968;
        public const int scopeUris = 2130771973;
        /// <summary>
        /// Calls the runtime id manager from the type initializer, as every class here does.
        /// Reading a const does not run a type initializer, so a read such as Attribute.font
        /// returns the compiled value whether or not this has run.
        /// </summary>
        static Attribute() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        /// <summary>
        /// The private constructor means that code outside this class cannot create instances, so
        /// the class works only as a holder of constants. Every nested class below has the same
        /// private constructor.
        /// </summary>
        private Attribute() {
        }
    }
    
    /// <summary>
    /// Inside Resource, the bare names Boolean, String and Attribute refer to these nested classes
    /// rather than to the System types. Code placed within Resource must therefore write
    /// System.String, or use a global:: name as the attributes above do.
    /// </summary>
    public class Boolean {
        
        /// <summary>
        /// This is the id of a boolean resource, not the boolean itself. The true or false value
        /// has to be read from the app's resources at run time.
        /// </summary>
        public const int abc_action_bar_embed_tabs = 2131230720;

        static Boolean() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Boolean() {
        }
    }

    /// <summary>
    /// Ids of color resources. They are ids and not packed ARGB colors, so they belong in APIs that
    /// take a color resource id and must be resolved before being used as a color.
    /// </summary>
    public class Color {
        /// <summary>
        /// The entries without a state suffix, such as this one and common_google_signin_btn_tint,
        /// have values above the range used by the suffixed entries. Neither the ids' order nor
        /// their closeness says anything about the colors.
        /// </summary>
        public const int common_google_signin_btn_text_dark = 2131099663;
        public const int common_google_signin_btn_text_dark_default = 2131099648;
        public const int common_google_signin_btn_text_dark_disabled = 2131099649;
        public const int common_google_signin_btn_text_dark_focused = 2131099650;
        public const int common_google_signin_btn_text_dark_pressed = 2131099651;
        public const int common_google_signin_btn_text_light = 2131099664;
        public const int common_google_signin_btn_text_light_default = 2131099652;
        public const int common_google_signin_btn_text_light_disabled = 2131099653;
        public const int common_google_signin_btn_text_light_focused = 2131099654;
        public const int common_google_signin_btn_text_light_pressed = 2131099655;
        public const int common_google_signin_btn_tint = 2131099665;
        public const int notification_action_color_filter = 2131099659;
        public const int notification_icon_bg_color = 2131099660;
        public const int notification_material_background_media_default_color = 2131099656;
        public const int primary_text_default_material_dark = 2131099657;
        public const int ripple_material_light = 2131099661;
        public const int secondary_text_default_material_dark = 2131099658;
        public const int secondary_text_default_material_light = 2131099662;
        
        /// <summary>
        /// This is the same type-initializer call as the classes above. Reading a color id does not
        /// trigger it, because each field here is const.
        /// </summary>
        static Color() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Color() {
        }
    }
    
    /// <summary>
    /// Ids of dimension resources. The actual size is looked up from the device's resources at run
    /// time, so the same id can give different pixel values on different screens.
    /// </summary>
    public class Dimension {
        
        public const int compat_button_inset_horizontal_material = 2131296260;
        
        public const int compat_button_inset_vertical_material = 2131296261;
        
        public const int compat_button_padding_horizontal_material = 2131296262;
        
        public const int compat_button_padding_vertical_material = 2131296263;
        
        public const int compat_control_corner_material = 2131296264;
        
        public const int notification_action_icon_size = 2131296265;
        
        public const int notification_action_text_size = 2131296266;
        
        public const int notification_big_circle_margin = 2131296267;
        
        /// <summary>
        /// Ids here are not in declaration order: notification_content_margin_start is 2131296257,
        /// which is lower than the entries above it. Code must not compute one dimension id from
        /// another.
        /// </summary>
        public const int notification_content_margin_start = 2131296257;
        
        public const int notification_large_icon_height = 2131296268;
        
        public const int notification_large_icon_width = 2131296269;
        
        public const int notification_main_column_padding_top = 2131296258;
        
        public const int notification_media_narrow_margin = 2131296259;
        
        public const int notification_right_icon_size = 2131296270;
        
        public const int notification_right_side_padding_top = 2131296256;
        
        public const int notification_small_icon_background_padding = 2131296271;
        
        public const int notification_small_icon_size_as_large = 2131296272;
        
        public const int notification_subtext_size = 2131296273;
        
        public const int notification_top_pad = 2131296274;
        
        public const int notification_top_pad_large_text = 2131296275;
        
        static Dimension() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Dimension() {
        }
    }
    
    /// <summary>
    /// Ids for the app's own images and icons, listed together with entries that carry
    /// library-style names.
    /// </summary>
    public class Drawable {
        public const int GALVARA_Logo = 2130837504;
        public const int BigBlue_48x48 = 2130837505;
        public const int BigGrey_48x48 = 2130837506;
        public const int BigOrange_48x48 = 2130837507;
        public const int BigPurple_48x48 = 2130837508;
        public const int common_full_open_on_phone = 2130837509;
        public const int common_google_signin_btn_icon_dark = 2130837510;
        public const int common_google_signin_btn_icon_dark_focused = 2130837511;
        public const int common_google_signin_btn_icon_dark_normal = 2130837512;
        public const int common_google_signin_btn_icon_dark_normal_background = 2130837513;
        public const int common_google_signin_btn_icon_disabled = 2130837514;
        public const int common_google_signin_btn_icon_light = 2130837515;
        public const int common_google_signin_btn_icon_light_focused = 2130837516;
        public const int common_google_signin_btn_icon_light_normal = 2130837517;
        public const int common_google_signin_btn_icon_light_normal_background = 2130837518;
        public const int common_google_signin_btn_text_dark = 2130837519;
        public const int common_google_signin_btn_text_dark_focused = 2130837520;
        public const int common_google_signin_btn_text_dark_normal = 2130837521;
        public const int common_google_signin_btn_text_dark_normal_background = 2130837522;
        public const int common_google_signin_btn_text_disabled = 2130837523;
        public const int common_google_signin_btn_text_light = 2130837524;
        public const int common_google_signin_btn_text_light_focused = 2130837525;
        public const int common_google_signin_btn_text_light_normal = 2130837526;
        public const int common_google_signin_btn_text_light_normal_background = 2130837527;
        /// <summary>
        /// The values are not sequential. FM1_Icon_White is 2130837528, but FM1_Icon, declared just
        /// below, is 2130837545. Treat every id as opaque and never derive one from a neighbour.
        /// </summary>
        public const int FM1_Icon_White = 2130837528;
        public const int FM1_Icon = 2130837545;
        public const int FM1_Icon_CPM = 2130837546;
        public const int FM1_Icon_Forge = 2130837547;
        public const int FM1_Icon_Misc = 2130837548;
        public const int FM1_Icon_Support = 2130837549;
        public const int googleg_disabled_color_18 = 2130837529;
        public const int googleg_standard_color_18 = 2130837530;
        public const int lightning_48x48 = 2130837531;
        public const int notification_action_background = 2130837532;
        public const int notification_bg = 2130837533;
        public const int notification_bg_low = 2130837534;
        public const int notification_bg_low_normal = 2130837535;
        public const int notification_bg_low_pressed = 2130837536;
        public const int notification_bg_normal = 2130837537;
        public const int notification_bg_normal_pressed = 2130837538;
        public const int notification_icon_background = 2130837539;
        public const int notification_template_icon_bg = 2130837543;
        public const int notification_template_icon_low_bg = 2130837544;
        public const int notification_tile_bg = 2130837540;
        public const int notify_panel_notification_icon_bg = 2130837541;
        public const int Wrench_48x48 = 2130837542;
        
        static Drawable() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Drawable() {
        }
    }
    
    /// <summary>
    /// Ids of views and menu items, used to find elements after a layout or menu has been inflated.
    /// The name alone does not say which layout holds the element. A lookup in the wrong layout
    /// does not fail at compile time, because every entry is just an int.
    /// </summary>
    public class Id {
        public const int RowImage = 2131361815;
        public const int TxtAssigned = 2131361814;
        public const int TxtDownTime = 2131361813;
        public const int TxtMachineNumber = 2131361812;
        public const int action0 = 2131361835;
        public const int action_container = 2131361832;
        public const int action_divider = 2131361839;
        public const int action_image = 2131361833;
        public const int action_text = 2131361834;
        public const int actions = 2131361849;
        public const int adjust_height = 2131361797;
        public const int adjust_width = 2131361798;
        /// <summary>
        /// The @ prefix makes async a plain identifier for this field. Code can refer to it as
        /// Resource.Id.@async.
        /// </summary>
        public const int @async = 2131361806;
        public const int auto = 2131361803;
        public const int blocking = 2131361807;
        public const int buttonEquipUp = 2131361819;
        public const int buttonOnCall = 2131361818;
        public const int cancel_action = 2131361836;
        public const int checkBoxCPM = 2131361825;
        public const int checkBoxDev = 2131361828;
        public const int checkBoxForge = 2131361826;
        public const int checkBoxNetwork = 2131361827;
        public const int chronometer = 2131361844;
        public const int cpmListView = 2131361811;
        public const int dark = 2131361804;
        public const int end_padder = 2131361851;
        public const int forever = 2131361808;
        public const int forgeListView = 2131361821;
        public const int icon = 2131361846;
        public const int icon_group = 2131361850;
        public const int icon_only = 2131361800;
        public const int info = 2131361845;
        public const int italic = 2131361809;
        public const int itemUser = 2131361854;
        public const int light = 2131361805;
        public const int line1 = 2131361792;
        public const int line3 = 2131361793;
        public const int mainPager = 2131361852;
        public const int media_actions = 2131361838;
        public const int miscListView = 2131361831;
        public const int none = 2131361799;
        public const int normal = 2131361810;
        public const int notification_background = 2131361848;
        public const int notification_main_column = 2131361841;
        public const int notification_main_column_container = 2131361840;
        public const int reportDownButton = 2131361829;
        public const int reportHistoryListView = 2131361830;
        public const int right_icon = 2131361847;
        public const int right_side = 2131361842;
        public const int standard = 2131361801;
        public const int status_bar_latest_event_content = 2131361837;
        public const int supportListView = 2131361853;
        public const int text = 2131361794;
        public const int text2 = 2131361795;
        public const int textViewEquip = 2131361816;
        public const int textViewFType = 2131361820;
        public const int time = 2131361843;
        public const int title = 2131361796;
        public const int txtDescription = 2131361817;
        public const int txtUserName = 2131361822;
        public const int txtWebIPAddress = 2131361824;
        public const int txtWebService = 2131361823;
        public const int wide = 2131361802;
        /// <summary>
        /// The entries from here to the end of the class carry the highest values in Id but are
        /// declared after the alphabetical block above. As elsewhere, the order of declaration
        /// carries no meaning.
        /// </summary>
        public const int AssignButt = 2131361855;
        public const int btnSave = 2131361856;
        public const int dateText = 2131361857;
        public const int descText = 2131361858;
        public const int DownButt = 2131361859;
        public const int equipID = 2131361860;
        public const int image = 2131361861;
        public const int mType = 2131361862;
        public const int nameText = 2131361863;
        public const int viewpager = 2131361864;
        
        static Id() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Id() {
        }
    }
    
    /// <summary>
    /// Ids of integer resources, not the integers themselves. google_play_services_version, for
    /// example, holds 2131034112, which is an id; the version number must be fetched from
    /// resources.
    /// </summary>
    public class Integer {
        
        public const int cancel_button_image_alpha = 2131034113;
        
        public const int google_play_services_version = 2131034112;
        
        public const int status_bar_notification_info_maxnum = 2131034114;
        
        static Integer() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Integer() {
        }
    }

    /// <summary>
    /// Layout ids that are passed when setting an activity's content or inflating a view. The app's
    /// own layouts share one numbering with the library notification templates.
    /// </summary>
    public class Layout {
        public const int cpmLayout = 2130903040;
        public const int CustomView = 2130903041;
        public const int DownDetail = 2130903042;
        public const int forgeLayout = 2130903043;
        public const int FSettings = 2130903044;
        public const int Main = 2130903045;
        public const int miscLayout = 2130903046;
        public const int notification_action = 2130903047;
        public const int notification_action_tombstone = 2130903048;
        public const int notification_media_action = 2130903049;
        public const int notification_media_cancel_action = 2130903050;
        public const int notification_template_big_media = 2130903051;
        public const int notification_template_big_media_custom = 2130903052;
        public const int notification_template_big_media_narrow = 2130903053;
        public const int notification_template_big_media_narrow_custom = 2130903054;
        public const int notification_template_custom_big = 2130903055;
        public const int notification_template_icon_group = 2130903056;
        public const int notification_template_lines_media = 2130903057;
        public const int notification_template_media = 2130903058;
        public const int notification_template_media_custom = 2130903059;
        public const int notification_template_part_chronometer = 2130903060;
        public const int notification_template_part_time = 2130903061;
        /// <summary>
        /// openMenu and Main, although both sit in this class, refer to layout resources and not to
        /// the menu resource in Menu.
        /// </summary>
        public const int openMenu = 2130903062;
        public const int supportLayout = 2130903063;
        public const int EquipLookup = 2130903064;
        public const int rowview = 2130903065;

        static Layout() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Layout() {
        }
    }

    /// <summary>
    /// Ids of menu resources. mymenu is the only entry, and it is inflated into an options menu.
    /// </summary>
    public class Menu {
        public const int mymenu = 2131427328;
        static Menu()
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Menu() {
        }
    }

    /// <summary>
    /// Ids of string resources. The text itself is resolved at run time, so it can differ by
    /// locale.
    /// </summary>
    public class String {
        public const int app_name = 2130968602;
        public const int common_google_play_services_enable_button = 2130968584;
        public const int common_google_play_services_enable_text = 2130968585;
        public const int common_google_play_services_enable_title = 2130968586;
        public const int common_google_play_services_install_button = 2130968587;
        public const int common_google_play_services_install_text = 2130968588;
        public const int common_google_play_services_install_title = 2130968589;
        public const int common_google_play_services_notification_ticker = 2130968590;
        public const int common_google_play_services_unknown_issue = 2130968583;
        public const int common_google_play_services_unsupported_text = 2130968591;
        public const int common_google_play_services_update_button = 2130968592;
        public const int common_google_play_services_update_text = 2130968593;
        public const int common_google_play_services_update_title = 2130968594;
        public const int common_google_play_services_updating_text = 2130968595;
        public const int common_google_play_services_wear_update_text = 2130968596;
        public const int common_open_on_phone = 2130968597;
        public const int common_signin_button_text = 2130968598;
        public const int common_signin_button_text_long = 2130968599;
        /// <summary>
        /// Entries such as this one and google_api_key hold only a resource id. The configured text
        /// is stored in the app's resources, not in this class.
        /// </summary>
        public const int default_web_client_id = 2130968578;
        public const int fcm_fallback_notification_channel_label = 2130968600;
        public const int firebase_database_url = 2130968579;
        public const int gcm_defaultSenderId = 2130968576;
        public const int google_api_key = 2130968580;
        public const int google_app_id = 2130968577;
        public const int google_crash_reporting_api_key = 2130968581;
        public const int google_storage_bucket = 2130968582;
        public const int status_bar_notification_info_overflow = 2130968601;

        static String() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private String() {
        }
    }

    /// <summary>
    /// Ids of style resources. The dots in each style name become underscores in these field names,
    /// because a C# identifier cannot contain a dot.
    /// </summary>
    public class Style {
        public const int TextAppearance_Compat_Notification = 2131165189;
        public const int TextAppearance_Compat_Notification_Info = 2131165190;
        public const int TextAppearance_Compat_Notification_Info_Media = 2131165184;
        public const int TextAppearance_Compat_Notification_Line2 = 2131165195;
        public const int TextAppearance_Compat_Notification_Line2_Media = 2131165188;
        public const int TextAppearance_Compat_Notification_Media = 2131165185;
        public const int TextAppearance_Compat_Notification_Time = 2131165191;
        public const int TextAppearance_Compat_Notification_Time_Media = 2131165186;
        public const int TextAppearance_Compat_Notification_Title = 2131165192;
        public const int TextAppearance_Compat_Notification_Title_Media = 2131165187;
        public const int Widget_Compat_NotificationActionContainer = 2131165193;
        public const int Widget_Compat_NotificationActionText = 2131165194;

        static Style() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        private Style() {
        }
    }
    
    /// <summary>
    /// Groups related attribute ids into arrays for reading styled attributes. The array is passed
    /// when the attributes are obtained, and each Name_attribute constant is the index of that
    /// attribute's value in the result.
    /// </summary>
    public class Styleable {
        /// <summary>
        /// This is a static array and cannot be const, so it is null until Styleable's static
        /// constructor has run. Reading it from outside triggers that constructor first.
        /// </summary>
        public static int[] FontFamily;
        /// <summary>
        /// This is an index into FontFamily, not a resource id. FontFamily[0] is 2130771974, which
        /// equals Attribute.fontProviderAuthority.
        /// </summary>
        public const int FontFamily_fontProviderAuthority = 0;
        /// <summary>
        /// The indices follow the array's element order, not the order of declaration. Certs is 3
        /// because FontFamily[3] is 2130771977, which is Attribute.fontProviderCerts, while Package
        /// is 1 because FontFamily[1] is 2130771975.
        /// </summary>
        public const int FontFamily_fontProviderCerts = 3;
        public const int FontFamily_fontProviderFetchStrategy = 4;
        public const int FontFamily_fontProviderFetchTimeout = 5;
        public const int FontFamily_fontProviderPackage = 1;
        public const int FontFamily_fontProviderQuery = 2;
        /// <summary>
        /// Holds the three font attribute ids in the order that the index constants below expect.
        /// </summary>
        public static int[] FontFamilyFont;
        /// <summary>
        /// FontFamilyFont[1] is 2130771981, which is Attribute.font. fontStyle is 0 because it
        /// comes first in the array as 2130771980.
        /// </summary>
        public const int FontFamilyFont_font = 1;
        public const int FontFamilyFont_fontStyle = 0;
        public const int FontFamilyFont_fontWeight = 2;
        /// <summary>
        /// Holds the image attribute ids. The array begins with 2130771968, which is
        /// Attribute.imageAspectRatioAdjust, so that attribute gets index 0.
        /// </summary>
        public static int[] LoadingImageView;
        /// <summary>
        /// LoadingImageView[2] is 2130771970, which equals Attribute.circleCrop.
        /// </summary>
        public const int LoadingImageView_circleCrop = 2;
        public const int LoadingImageView_imageAspectRatio = 1;
        public const int LoadingImageView_imageAspectRatioAdjust = 0;
        /// <summary>
        /// Holds the sign-in button attribute ids in the order buttonSize, colorScheme, scopeUris.
        /// </summary>
        public static int[] SignInButton;
        /// <summary>
        /// SignInButton[0] is 2130771971, which is Attribute.buttonSize. colorScheme is 1
        /// (2130771972) and scopeUris is 2 (2130771973).
        /// </summary>
        public const int SignInButton_buttonSize = 0;
        public const int SignInButton_colorScheme = 1;
        public const int SignInButton_scopeUris = 2;
        /// <summary>
        /// Runs before the first read of any of the four arrays. This is the only type initializer
        /// in the document that assigns fields.
        /// </summary>
        static Styleable() {
            // Element order is what gives the index constants their meaning. Reordering these
            // values without changing the matching FontFamily_ constants would make an index
            // return a different attribute's value.
            FontFamily = new int[] {
                        2130771974,
                        2130771975,
                        2130771976,
                        2130771977,
                        2130771978,
                        2130771979};
            // The three values are fontStyle, font and fontWeight, at indices 0, 1 and 2.
            FontFamilyFont = new int[] {
                        2130771980,
                        2130771981,
                        2130771982};
            // The values run in ascending order, and their indices are 0, 1 and 2 as declared
            // above.
            LoadingImageView = new int[] {
                        2130771968,
                        2130771969,
                        2130771970};
            // The ids are the three consecutive Attribute values from 2130771971 to 2130771973.
            SignInButton = new int[] {
                        2130771971,
                        2130771972,
                        2130771973};
            // The arrays are filled before this call, so they are already non-null if the runtime
            // id manager, or anything it triggers, reads Styleable.
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        private Styleable() {
        }
    }
}
}
#pragma warning restore 1591
