/*
 * Exposes the images and the one icon embedded in the assembly's resource set as typed static
 * properties. Every property getter goes through the shared ResourceManager property, which builds
 * one ResourceManager on first use and stores it in resourceMan. The getter then asks that manager
 * for an object by a fixed key string and casts the result to Bitmap or Icon. The lookup culture
 * is the static resourceCulture field, which callers can set through Culture before reading
 * properties; it stays null until set. No call order is required, because whichever property is
 * read first triggers creation of the manager.
 */
namespace App {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat these members as non-user code, so stepping
    /// with Just My Code enabled skips over them; GeneratedCode names StronglyTypedResourceBuilder
    /// as the tool behind classes of this shape.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal sealed class Resources2 {
        
        /// <summary>
        /// Holds the manager once the ResourceManager getter has built it. It is null until then
        /// and is assigned nowhere else, so the base name and assembly stay fixed for the life of
        /// the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetObject call below. It is null by default, in which case
        /// ResourceManager resolves resources for the thread's current UI culture and falls back to
        /// the neutral resources when no satellite assembly matches.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal constructor with an empty body. Every member is static, so an instance carries
        /// no state and nothing needs to create one.
        /// </summary>
        internal Resources2() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this property from IntelliSense unless advanced members
        /// are shown; it can still be called normally.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the manager is built on the first read of this property, and
                // later reads find resourceMan set and return the stored instance.
                if ((object.ReferenceEquals(resourceMan, null))) {
                    // The base name and the assembly together decide what the manager opens: a
                    // manifest resource named "장터등록기.Resources.Image.resources" in the assembly
                    // that holds Resources2. The base name does not use this class's namespace
                    // App, so moving this class leaves the lookup unchanged, while renaming the
                    // embedded resource breaks it. A missing resource does not fail here; it
                    // surfaces later, when GetObject throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("장터등록기.Resources.Image", typeof(Resources2).Assembly);
                    resourceMan = temp;
                }
                // Returns the stored manager; every read after the first skips construction.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Because resourceCulture is static, setting this changes the culture for every later
        /// property read in the whole process. Bitmaps that were already fetched are unaffected.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // No validation is done: null is accepted and restores the default
                // current-UI-culture lookup.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Resource keys that start with a digit get an underscore prefix on the property name, so
        /// _18_logo_active reads key "18_logo_active". The string passed to GetObject is what must
        /// match the resource entry, not the property name.
        /// </summary>
        internal static global::System.Drawing.Bitmap _18_logo_active {
            get {
                // GetObject returns null when the key is absent from the resource set and from
                // every fallback culture, so this property then returns null instead of throwing.
                object obj = ResourceManager.GetObject("18_logo_active", resourceCulture);
                // The cast throws InvalidCastException if the entry under this key is stored as
                // something other than a Bitmap, for example an icon or a string.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is a separate entry from _18_logo_active; the trailing 1 is part of the key, so the
        /// two may hold different images.
        /// </summary>
        internal static global::System.Drawing.Bitmap _18_logo_active1 {
            get {
                object obj = ResourceManager.GetObject("18_logo_active1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key contains Hangul characters and must match the resource entry character for
        /// character. This class never sets IgnoreCase on the manager, so case matters as well.
        /// </summary>
        internal static global::System.Drawing.Bitmap _18_장터등록기 {
            get {
                object obj = ResourceManager.GetObject("18_장터등록기", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Like every property below, this runs a GetObject lookup on each read. Callers that draw
        /// the image repeatedly can keep the returned value instead of reading the property again.
        /// </summary>
        internal static global::System.Drawing.Bitmap bar_chart_square {
            get {
                object obj = ResourceManager.GetObject("bar_chart_square", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// btn_close_off, btn_max_off and btn_mini_off are three distinct keys; only their names
        /// group them, and nothing in this class ties them together.
        /// </summary>
        internal static global::System.Drawing.Bitmap btn_close_off {
            get {
                object obj = ResourceManager.GetObject("btn_close_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap btn_max_off {
            get {
                object obj = ResourceManager.GetObject("btn_max_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap btn_mini_off {
            get {
                object obj = ResourceManager.GetObject("btn_mini_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Document_off and Document_on are read independently. Nothing here keeps them in sync, so
        /// code that switches between them must read each property itself.
        /// </summary>
        internal static global::System.Drawing.Bitmap Document_off {
            get {
                object obj = ResourceManager.GetObject("Document_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Document_on {
            get {
                object obj = ResourceManager.GetObject("Document_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Document_text {
            get {
                object obj = ResourceManager.GetObject("Document_text", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_alert {
            get {
                object obj = ResourceManager.GetObject("Ico_alert", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Hyphens are not legal in C# identifiers, so the key "Ico_arrow-right" is exposed as
        /// Ico_arrow_right. Renaming the entry to use an underscore would require changing the
        /// string here too.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_arrow_right {
            get {
                object obj = ResourceManager.GetObject("Ico_arrow-right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_bankbook_off {
            get {
                object obj = ResourceManager.GetObject("Ico_bankbook_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_bankbook_on {
            get {
                object obj = ResourceManager.GetObject("Ico_bankbook_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_cached {
            get {
                object obj = ResourceManager.GetObject("Ico_cached", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_calendar {
            get {
                object obj = ResourceManager.GetObject("Ico_calendar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Chart {
            get {
                object obj = ResourceManager.GetObject("Ico_Chart", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ico_Chart_off sits by name next to Ico_Chartbox_on, since this class has no
        /// Ico_Chart_on; Ico_Chart is a third, separate key.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Chart_off {
            get {
                object obj = ResourceManager.GetObject("Ico_Chart_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Chartbox_on {
            get {
                object obj = ResourceManager.GetObject("Ico_Chartbox_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is another hyphenated key: the property Ico_check_circle reads "Ico_check-circle".
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_check_circle {
            get {
                object obj = ResourceManager.GetObject("Ico_check-circle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Some keys differ from their neighbours only in case, such as ico_check_off beside
        /// Ico_control. Names are matched exactly, so the lower-case prefix must be kept in the key
        /// string.
        /// </summary>
        internal static global::System.Drawing.Bitmap ico_check_off {
            get {
                object obj = ResourceManager.GetObject("ico_check_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_control {
            get {
                object obj = ResourceManager.GetObject("Ico_control", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ico_credit_card_off {
            get {
                object obj = ResourceManager.GetObject("ico_credit_card_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ico_credit_card_on {
            get {
                object obj = ResourceManager.GetObject("ico_credit_card_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ico_data_off has no matching _on property in this class, so any "on" look has to come
        /// from some other image or none.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_data_off {
            get {
                object obj = ResourceManager.GetObject("Ico_data_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_edit {
            get {
                object obj = ResourceManager.GetObject("Ico_edit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ico_fast_arrow_left and Ico_fast_arrow_right follow the same hyphen-to-underscore
        /// mapping for the keys "Ico_fast-arrow-left" and "Ico_fast-arrow-right".
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_fast_arrow_left {
            get {
                object obj = ResourceManager.GetObject("Ico_fast-arrow-left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_fast_arrow_right {
            get {
                object obj = ResourceManager.GetObject("Ico_fast-arrow-right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Folder {
            get {
                object obj = ResourceManager.GetObject("Ico_Folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The property Ico_home_fill reads the hyphenated key "Ico_home-fill".
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_home_fill {
            get {
                object obj = ResourceManager.GetObject("Ico_home-fill", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ico_Login_off has no Ico_Login_on counterpart here; Ico_Logout below is a different key.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_Login_off {
            get {
                object obj = ResourceManager.GetObject("Ico_Login_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Logout {
            get {
                object obj = ResourceManager.GetObject("Ico_Logout", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Menu {
            get {
                object obj = ResourceManager.GetObject("Ico_Menu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Minus {
            get {
                object obj = ResourceManager.GetObject("Ico_Minus", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_O {
            get {
                object obj = ResourceManager.GetObject("Ico_O", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Pause {
            get {
                object obj = ResourceManager.GetObject("Ico_Pause", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap ico_payment {
            get {
                object obj = ResourceManager.GetObject("ico_payment", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The property Ico_person_outline reads "Ico_person-outline"; the hyphen in the string
        /// must stay as is.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_person_outline {
            get {
                object obj = ResourceManager.GetObject("Ico_person-outline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The property Ico_play_circle reads the key "Ico_play-circle".
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_play_circle {
            get {
                object obj = ResourceManager.GetObject("Ico_play-circle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_restore {
            get {
                object obj = ResourceManager.GetObject("Ico_restore", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Save {
            get {
                object obj = ResourceManager.GetObject("Ico_Save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Search {
            get {
                object obj = ResourceManager.GetObject("Ico_Search", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Star {
            get {
                object obj = ResourceManager.GetObject("Ico_Star", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_ticket {
            get {
                object obj = ResourceManager.GetObject("Ico_ticket", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_toc_18dp {
            get {
                object obj = ResourceManager.GetObject("Ico_toc_18dp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Trash {
            get {
                object obj = ResourceManager.GetObject("Ico_Trash", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ico_volum and Ico_Volume read two different keys, "Ico_volum" and "Ico_Volume". They are
        /// not aliases, so replacing one image leaves the other as it was.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ico_volum {
            get {
                object obj = ResourceManager.GetObject("Ico_volum", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_Volume {
            get {
                object obj = ResourceManager.GetObject("Ico_Volume", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ico_X {
            get {
                object obj = ResourceManager.GetObject("Ico_X", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the only property typed as Icon: the entry under "ICON" is cast to
        /// System.Drawing.Icon, which suits places that need an Icon, such as a form's Icon
        /// property. Storing a bitmap under this key would make the cast throw.
        /// </summary>
        internal static global::System.Drawing.Icon ICON {
            get {
                object obj = ResourceManager.GetObject("ICON", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// icon_error and icon_img use the prefix icon_ rather than Ico_ and are returned as
        /// Bitmap, not Icon; the type comes from the cast, not from the name.
        /// </summary>
        internal static global::System.Drawing.Bitmap icon_error {
            get {
                object obj = ResourceManager.GetObject("icon_error", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap icon_img {
            get {
                object obj = ResourceManager.GetObject("icon_img", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// img_Check_off and ico_check_off are separate keys with different prefixes and case, so
        /// they are not interchangeable.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_Check_off {
            get {
                object obj = ResourceManager.GetObject("img_Check_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap img_Check_on {
            get {
                object obj = ResourceManager.GetObject("img_Check_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap img_completion {
            get {
                object obj = ResourceManager.GetObject("img_completion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Img_Live {
            get {
                object obj = ResourceManager.GetObject("Img_Live", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The three Img_process_step properties are independent lookups by keys ending in 01, 02
        /// and 03; any ordering of the steps is left to calling code.
        /// </summary>
        internal static global::System.Drawing.Bitmap Img_process_step01 {
            get {
                object obj = ResourceManager.GetObject("Img_process_step01", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Img_process_step02 {
            get {
                object obj = ResourceManager.GetObject("Img_process_step02", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Img_process_step03 {
            get {
                object obj = ResourceManager.GetObject("Img_process_step03", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap img_SmallBox_off {
            get {
                object obj = ResourceManager.GetObject("img_SmallBox_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// img_SmallBox_on and img_SmallBox_off are fetched separately, and the caller chooses
        /// which one to show.
        /// </summary>
        internal static global::System.Drawing.Bitmap img_SmallBox_on {
            get {
                object obj = ResourceManager.GetObject("img_SmallBox_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap kakao_talk {
            get {
                object obj = ResourceManager.GetObject("kakao_talk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap pager_left_left {
            get {
                object obj = ResourceManager.GetObject("pager_left_left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// pager_left_lright reads the key "pager_left_lright" exactly as spelled; it is paired
        /// with pager_left_left only in callers.
        /// </summary>
        internal static global::System.Drawing.Bitmap pager_left_lright {
            get {
                object obj = ResourceManager.GetObject("pager_left_lright", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap photo {
            get {
                object obj = ResourceManager.GetObject("photo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key "Plus-circle" becomes Plus_circle under the same hyphen rule as the Ico_
        /// properties.
        /// </summary>
        internal static global::System.Drawing.Bitmap Plus_circle {
            get {
                object obj = ResourceManager.GetObject("Plus-circle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Profile_Icon {
            get {
                object obj = ResourceManager.GetObject("Profile_Icon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Search and Ico_Search are different keys, so the two properties may hold different
        /// images.
        /// </summary>
        internal static global::System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap settings {
            get {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap watch_later {
            get {
                object obj = ResourceManager.GetObject("watch_later", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 로고1 and 로고2 keep their Hangul keys as property names because those characters are legal
        /// in C# identifiers; unlike keys that start with a digit, they get no prefix.
        /// </summary>
        internal static global::System.Drawing.Bitmap 로고1 {
            get {
                object obj = ResourceManager.GetObject("로고1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Adding an entry to the resource set does not add a property here, so a new image can be
        /// reached only through ResourceManager.GetObject until a matching property is written.
        /// </summary>
        internal static global::System.Drawing.Bitmap 로고2 {
            get {
                object obj = ResourceManager.GetObject("로고2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
