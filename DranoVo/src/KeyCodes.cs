/*
 * Defines a fixed set of numbered console key commands as shared KeyCodes objects, and a lookup
 * that turns a raw integer back into one of those objects. Each public static readonly field calls
 * the private constructor while the type initializes, and the constructor adds the new instance to
 * a static concurrent dictionary keyed by its number. GetKeyCode then reads that dictionary and
 * returns NO_KEY for any number that no field registered. The codes sit in numeric bands by
 * category, and JSON serialization writes only the number of an instance.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;

namespace DranoVo
{
    /// <summary>
    /// With opt-in serialization, Newtonsoft.Json writes only members marked with JsonProperty,
    /// which here is just Key. ENTER, for example, is written as an object holding only Key 105.
    /// Name and Category are not in the output, so a reader of stored JSON gets the full details
    /// back only by mapping the number, for example through GetKeyCode.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class KeyCodes
    {

        /// <summary>
        /// Registry of every instance, filled by the constructor as each static field initializes.
        /// It must stay declared above all the instance fields: C# runs static field initializers
        /// in textual order, so if this moved below them, the first constructor call would index a
        /// null dictionary and the type initializer would throw. Entries are added only during type
        /// initialization, and nothing in this class removes them afterwards.
        /// </summary>
        private static readonly ConcurrentDictionary<int, KeyCodes> KEY_CODES_MAPPING = new ConcurrentDictionary<int, KeyCodes>();


        /// <summary>
        /// Numeric code of the command. It is the dictionary key used by GetKeyCode and the only
        /// member written to JSON.
        /// </summary>
        [JsonProperty]
        public readonly int Key;
        /// <summary>
        /// Holds the exact string passed to the constructor, which is not always the field name:
        /// MANUAL_WORKOUT has Name "MANUAL" and DUMMY_3_WORKOUT has Name "DUMMY3". It is not
        /// serialized.
        /// </summary>
        public readonly string Name;
        /// <summary>
        /// Free-form grouping label. Several bands share one label, such as "Maintenance" for both
        /// 500–503 and DUMMY at 9999, and no code in this class reads it.
        /// </summary>
        public readonly string Category;


        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Basic Commands *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes NO_KEY = new KeyCodes("NO_KEY", 0, "Basic");
        /// <summary>
        /// The Basic band covers 0–25. NO_KEY at 0 is also the fallback that GetKeyCode returns for
        /// unregistered numbers, so a lookup of 0 and a lookup of an unknown number give back the
        /// same instance.
        /// </summary>
        public readonly static KeyCodes STOP = new KeyCodes("STOP", 1, "Basic");
        public readonly static KeyCodes START = new KeyCodes("START", 2, "Basic");
        public readonly static KeyCodes SPEED_UP = new KeyCodes("SPEED_UP", 3, "Basic");
        public readonly static KeyCodes SPEED_DOWN = new KeyCodes("SPEED_DOWN", 4, "Basic");
        public readonly static KeyCodes INCLINE_UP = new KeyCodes("INCLINE_UP", 5, "Basic");
        public readonly static KeyCodes INCLINE_DOWN = new KeyCodes("INCLINE_DOWN", 6, "Basic");
        public readonly static KeyCodes RESISTANCE_UP = new KeyCodes("RESISTANCE_UP", 7, "Basic");
        public readonly static KeyCodes RESISTANCE_DOWN = new KeyCodes("RESISTANCE_DOWN", 8, "Basic");
        public readonly static KeyCodes GEAR_UP = new KeyCodes("GEAR_UP", 9, "Basic");
        public readonly static KeyCodes GEAR_DOWN = new KeyCodes("GEAR_DOWN", 10, "Basic");
        public readonly static KeyCodes WEIGHT_UP = new KeyCodes("WEIGHT_UP", 11, "Basic");
        public readonly static KeyCodes WEIGHT_DOWN = new KeyCodes("WEIGHT_DOWN", 12, "Basic");
        public readonly static KeyCodes AGE_UP = new KeyCodes("AGE_UP", 13, "Basic");
        public readonly static KeyCodes AGE_DOWN = new KeyCodes("AGE_DOWN", 14, "Basic");
        public readonly static KeyCodes SPEED_RESUME = new KeyCodes("SPEED_RESUME", 15, "Basic");
        public readonly static KeyCodes GRADE_RESUME = new KeyCodes("GRADE_RESUME", 16, "Basic");
        public readonly static KeyCodes BLE_KEY = new KeyCodes("BLE_KEY", 17, "Basic");
        public readonly static KeyCodes ON_RESET = new KeyCodes("ON_RESET", 18, "Basic");
        public readonly static KeyCodes PRIORITY_DISPLAY = new KeyCodes("PRIORITY_DISPLAY", 19, "Basic");
        public readonly static KeyCodes BURNRATE_UP = new KeyCodes("BURNRATE_UP", 20, "Basic");
        public readonly static KeyCodes BURNRATE_DOWN = new KeyCodes("BURNRATE_DOWN", 21, "Basic");
        public readonly static KeyCodes RECOVERY = new KeyCodes("RECOVERY", 22, "Basic");
        public readonly static KeyCodes WORK = new KeyCodes("WORK", 23, "Basic");
        public readonly static KeyCodes START_STOP = new KeyCodes("START_STOP", 24, "Basic");
        public readonly static KeyCodes POWER_ON_OFF = new KeyCodes("POWER_ON_OFF", 25, "Basic");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Fan Key Commands *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes FAN_UP = new KeyCodes("FAN_UP", 50, "Fan");
        /// <summary>
        /// The Fan band covers 50–59. The numbered fan levels follow FAN_n = 54 + n, so FAN_3 is 57
        /// and FAN_5 is 59. The value 60 is not registered, so GetKeyCode(60) gives NO_KEY.
        /// </summary>
        public readonly static KeyCodes FAN_DOWN = new KeyCodes("FAN_DOWN", 51, "Fan");
        public readonly static KeyCodes FAN_OFF = new KeyCodes("FAN_OFF", 52, "Fan");
        public readonly static KeyCodes FAN_MANUAL = new KeyCodes("FAN_MANUAL", 53, "Fan");
        public readonly static KeyCodes FAN_AUTO = new KeyCodes("FAN_AUTO", 54, "Fan");
        public readonly static KeyCodes FAN_1 = new KeyCodes("FAN_1", 55, "Fan");
        public readonly static KeyCodes FAN_2 = new KeyCodes("FAN_2", 56, "Fan");
        public readonly static KeyCodes FAN_3 = new KeyCodes("FAN_3", 57, "Fan");
        public readonly static KeyCodes FAN_4 = new KeyCodes("FAN_4", 58, "Fan");
        public readonly static KeyCodes FAN_5 = new KeyCodes("FAN_5", 59, "Fan");


        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Navigation Keypad Commands *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes PC_BACK = new KeyCodes("PC_BACK", 100, "Navigation");
        /// <summary>
        /// The Navigation band covers 100–109. The four direction keys are contiguous: UP 106, DOWN
        /// 107, LEFT 108, RIGHT 109.
        /// </summary>
        public readonly static KeyCodes PC_MENU = new KeyCodes("PC_MENU", 101, "Navigation");
        public readonly static KeyCodes PC_HOME = new KeyCodes("PC_HOME", 102, "Navigation");
        public readonly static KeyCodes KEYPAD = new KeyCodes("KEYPAD", 103, "Navigation");
        public readonly static KeyCodes DISPLAY = new KeyCodes("DISPLAY", 104, "Navigation");
        public readonly static KeyCodes ENTER = new KeyCodes("ENTER", 105, "Navigation");
        public readonly static KeyCodes UP = new KeyCodes("UP", 106, "Navigation");
        public readonly static KeyCodes DOWN = new KeyCodes("DOWN", 107, "Navigation");
        public readonly static KeyCodes LEFT = new KeyCodes("LEFT", 108, "Navigation");
        public readonly static KeyCodes RIGHT = new KeyCodes("RIGHT", 109, "Navigation");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* TV Console *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes TV_POWER = new KeyCodes("TV_POWER", 120, "Tv");
        /// <summary>
        /// The TV band covers 120–130 with no gaps, from TV_POWER through TV_MUTE.
        /// </summary>
        public readonly static KeyCodes TV_CHANNEL_UP = new KeyCodes("TV_CHANNEL_UP", 121, "Tv");
        public readonly static KeyCodes TV_CHANNEL_DOWN = new KeyCodes("TV_CHANNEL_DOWN", 122, "Tv");
        public readonly static KeyCodes TV_RECALL = new KeyCodes("TV_RECALL", 123, "Tv");
        public readonly static KeyCodes TV_MENU = new KeyCodes("TV_MENU", 124, "Tv");
        public readonly static KeyCodes TV_SOURCE = new KeyCodes("TV_SOURCE", 125, "Tv");
        public readonly static KeyCodes TV_SEEK = new KeyCodes("TV_SEEK", 126, "Tv");
        public readonly static KeyCodes TV_CLOSE_CAPTION = new KeyCodes("TV_CLOSE_CAPTION", 127, "Tv");
        public readonly static KeyCodes TV_VOLUME_UP = new KeyCodes("TV_VOLUME_UP", 128, "Tv");
        public readonly static KeyCodes TV_VOLUME_DOWN = new KeyCodes("TV_VOLUME_DOWN", 129, "Tv");
        public readonly static KeyCodes TV_MUTE = new KeyCodes("TV_MUTE", 130, "Tv");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Bike Console *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes RIGHT_GEAR_UP = new KeyCodes("RIGHT_GEAR_UP", 150, "Bike");
        /// <summary>
        /// The Bike band covers 150–153. Right-side gear keys come before left-side ones, and up
        /// comes before down within each side.
        /// </summary>
        public readonly static KeyCodes RIGHT_GEAR_DOWN = new KeyCodes("RIGHT_GEAR_DOWN", 151, "Bike");
        public readonly static KeyCodes LEFT_GEAR_UP = new KeyCodes("LEFT_GEAR_UP", 152, "Bike");
        public readonly static KeyCodes LEFT_GEAR_DOWN = new KeyCodes("LEFT_GEAR_DOWN", 153, "Bike");


        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Audio Console *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes AUDIO_VOLUME_UP = new KeyCodes("AUDIO_VOLUME_UP", 200, "Audio");
        /// <summary>
        /// The Audio band covers 200–204. Numbers 154–199 between the Bike and Audio bands are not
        /// registered and look up as NO_KEY.
        /// </summary>
        public readonly static KeyCodes AUDIO_VOLUME_DOWN = new KeyCodes("AUDIO_VOLUME_DOWN", 201, "Bike");
        public readonly static KeyCodes AUDIO_MUTE = new KeyCodes("AUDIO_MUTE", 202, "Bike");
        public readonly static KeyCodes AUDIO_EQUALIZER = new KeyCodes("AUDIO_EQUALIZER", 203, "Bike");
        public readonly static KeyCodes AUDIO_SOURCE = new KeyCodes("AUDIO_SOURCE", 204, "Bike");


        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Number Pad Console *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes NUMBER_PAD_0 = new KeyCodes("NUMBER_PAD_0", 300, "Number Pad");
        /// <summary>
        /// For the Number Pad band, digits map as 300 + digit, so NUMBER_PAD_7 is 307. The star,
        /// dot, hash, OK and enter keys follow the digits at 310–314.
        /// </summary>
        public readonly static KeyCodes NUMBER_PAD_1 = new KeyCodes("NUMBER_PAD_1", 301, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_2 = new KeyCodes("NUMBER_PAD_2", 302, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_3 = new KeyCodes("NUMBER_PAD_3", 303, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_4 = new KeyCodes("NUMBER_PAD_4", 304, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_5 = new KeyCodes("NUMBER_PAD_5", 305, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_6 = new KeyCodes("NUMBER_PAD_6", 306, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_7 = new KeyCodes("NUMBER_PAD_7", 307, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_8 = new KeyCodes("NUMBER_PAD_8", 308, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_9 = new KeyCodes("NUMBER_PAD_9", 309, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_STAR = new KeyCodes("NUMBER_PAD_STAR", 310, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_DOT = new KeyCodes("NUMBER_PAD_DOT", 311, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_HASH = new KeyCodes("NUMBER_PAD_HASH", 312, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_OK = new KeyCodes("NUMBER_PAD_OK", 313, "Number Pad");
        public readonly static KeyCodes NUMBER_PAD_ENTER = new KeyCodes("NUMBER_PAD_ENTER", 314, "Number Pad");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Ergo Fit Keys *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes ERGOFIT_TILT_FORWARD = new KeyCodes("ERGOFIT_TILT_FORWARD", 400, "Ergo Fit Keys");
        /// <summary>
        /// The Ergo Fit band covers 400–408. The user slots follow ERGOFIT_USER_n = 404 + n, so
        /// ERGOFIT_USER_2 is 406, right after ERGOFIT_MEMORY at 404.
        /// </summary>
        public readonly static KeyCodes ERGOFIT_TILT_BACK = new KeyCodes("ERGOFIT_TILT_BACK", 401, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_UPRIGHT_UP = new KeyCodes("ERGOFIT_UPRIGHT_UP", 402, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_UPRIGHT_DOWN = new KeyCodes("ERGOFIT_UPRIGHT_DOWN", 403, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_MEMORY = new KeyCodes("ERGOFIT_MEMORY", 404, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_USER_1 = new KeyCodes("ERGOFIT_USER_1", 405, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_USER_2 = new KeyCodes("ERGOFIT_USER_2", 406, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_USER_3 = new KeyCodes("ERGOFIT_USER_3", 407, "Ergo Fit Keys");
        public readonly static KeyCodes ERGOFIT_USER_4 = new KeyCodes("ERGOFIT_USER_4", 408, "Ergo Fit Keys");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Maintenance *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes SET_TO_SHIP = new KeyCodes("SET_TO_SHIP", 500, "Maintenance");
        /// <summary>
        /// The Maintenance band covers 500–503. DUMMY at 9999 further down shares this Category
        /// string.
        /// </summary>
        public readonly static KeyCodes DEBUG_MODE = new KeyCodes("DEBUG_MODE", 501, "Maintenance");
        public readonly static KeyCodes LOG_MODE = new KeyCodes("LOG_MODE", 502, "Maintenance");
        public readonly static KeyCodes SETTINGS = new KeyCodes("SETTINGS", 503, "Maintenance");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Data display *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes GRADE_DISPLAY = new KeyCodes("GRADE_DISPLAY", 600, "Display");
        /// <summary>
        /// The Display band covers 600–608, one code per displayed value and a final SCAN_DISPLAY
        /// at 608.
        /// </summary>
        public readonly static KeyCodes PULSE_DISPLAY = new KeyCodes("PULSE_DISPLAY", 601, "Display");
        public readonly static KeyCodes WATTS_DISPLAY = new KeyCodes("WATTS_DISPLAY", 602, "Display");
        public readonly static KeyCodes SPEED_DISPLAY = new KeyCodes("SPEED_DISPLAY", 603, "Display");
        public readonly static KeyCodes TIME_DISPLAY = new KeyCodes("TIME_DISPLAY", 604, "Display");
        public readonly static KeyCodes PACE_DISPLAY = new KeyCodes("PACE_DISPLAY", 605, "Display");
        public readonly static KeyCodes CALORIES_DISPLAY = new KeyCodes("CALORIES_DISPLAY", 606, "Display");
        public readonly static KeyCodes DISTANCE_DISPLAY = new KeyCodes("DISTANCE_DISPLAY", 607, "Display");
        public readonly static KeyCodes SCAN_DISPLAY = new KeyCodes("SCAN_DISPLAY", 608, "Display");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Speed keys *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes MPH_1 = new KeyCodes("MPH_1", 1000, "Speed");
        /// <summary>
        /// Speed keys come in two runs. MPH_n = 999 + n covers 1000–1014 for n from 1 to 15. KPH_n
        /// = 1099 + n covers 1100–1123 for n from 1 to 24. The numbers in the gap between them,
        /// such as 1015–1099, are not registered, so GetKeyCode returns NO_KEY for them.
        /// </summary>
        public readonly static KeyCodes MPH_2 = new KeyCodes("MPH_2", 1001, "Speed");
        public readonly static KeyCodes MPH_3 = new KeyCodes("MPH_3", 1002, "Speed");
        public readonly static KeyCodes MPH_4 = new KeyCodes("MPH_4", 1003, "Speed");
        public readonly static KeyCodes MPH_5 = new KeyCodes("MPH_5", 1004, "Speed");
        public readonly static KeyCodes MPH_6 = new KeyCodes("MPH_6", 1005, "Speed");
        public readonly static KeyCodes MPH_7 = new KeyCodes("MPH_7", 1006, "Speed");
        public readonly static KeyCodes MPH_8 = new KeyCodes("MPH_8", 1007, "Speed");
        public readonly static KeyCodes MPH_9 = new KeyCodes("MPH_9", 1008, "Speed");
        public readonly static KeyCodes MPH_10 = new KeyCodes("MPH_10", 1009, "Speed");
        public readonly static KeyCodes MPH_11 = new KeyCodes("MPH_11", 1010, "Speed");
        public readonly static KeyCodes MPH_12 = new KeyCodes("MPH_12", 1011, "Speed");
        public readonly static KeyCodes MPH_13 = new KeyCodes("MPH_13", 1012, "Speed");
        public readonly static KeyCodes MPH_14 = new KeyCodes("MPH_14", 1013, "Speed");
        public readonly static KeyCodes MPH_15 = new KeyCodes("MPH_15", 1014, "Speed");
        public readonly static KeyCodes KPH_1 = new KeyCodes("KPH_1", 1100, "Speed");
        public readonly static KeyCodes KPH_2 = new KeyCodes("KPH_2", 1101, "Speed");
        public readonly static KeyCodes KPH_3 = new KeyCodes("KPH_3", 1102, "Speed");
        public readonly static KeyCodes KPH_4 = new KeyCodes("KPH_4", 1103, "Speed");
        public readonly static KeyCodes KPH_5 = new KeyCodes("KPH_5", 1104, "Speed");
        public readonly static KeyCodes KPH_6 = new KeyCodes("KPH_6", 1105, "Speed");
        public readonly static KeyCodes KPH_7 = new KeyCodes("KPH_7", 1106, "Speed");
        public readonly static KeyCodes KPH_8 = new KeyCodes("KPH_8", 1107, "Speed");
        public readonly static KeyCodes KPH_9 = new KeyCodes("KPH_9", 1108, "Speed");
        public readonly static KeyCodes KPH_10 = new KeyCodes("KPH_10", 1109, "Speed");
        public readonly static KeyCodes KPH_11 = new KeyCodes("KPH_11", 1110, "Speed");
        public readonly static KeyCodes KPH_12 = new KeyCodes("KPH_12", 1111, "Speed");
        public readonly static KeyCodes KPH_13 = new KeyCodes("KPH_13", 1112, "Speed");
        public readonly static KeyCodes KPH_14 = new KeyCodes("KPH_14", 1113, "Speed");
        public readonly static KeyCodes KPH_15 = new KeyCodes("KPH_15", 1114, "Speed");
        public readonly static KeyCodes KPH_16 = new KeyCodes("KPH_16", 1115, "Speed");
        public readonly static KeyCodes KPH_17 = new KeyCodes("KPH_17", 1116, "Speed");
        public readonly static KeyCodes KPH_18 = new KeyCodes("KPH_18", 1117, "Speed");
        public readonly static KeyCodes KPH_19 = new KeyCodes("KPH_19", 1118, "Speed");
        public readonly static KeyCodes KPH_20 = new KeyCodes("KPH_20", 1119, "Speed");
        public readonly static KeyCodes KPH_21 = new KeyCodes("KPH_21", 1120, "Speed");
        public readonly static KeyCodes KPH_22 = new KeyCodes("KPH_22", 1121, "Speed");
        public readonly static KeyCodes KPH_23 = new KeyCodes("KPH_23", 1122, "Speed");
        public readonly static KeyCodes KPH_24 = new KeyCodes("KPH_24", 1123, "Speed");



        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Incline keys *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes INCLINE_NEG_30 = new KeyCodes("INCLINE_NEG_30", 1200, "Incline");
        /// <summary>
        /// Incline levels use an offset of 1230: INCLINE_x = 1230 + x for x from -30 to 50. So
        /// INCLINE_NEG_30 is 1200, INCLINE_NEG_5 is 1225, INCLINE_0 is 1230 and INCLINE_50 is 1280.
        /// Subtracting 1230 from a Key in 1200–1280 gives the signed level, and no incline level
        /// has a zero Key.
        /// </summary>
        public readonly static KeyCodes INCLINE_NEG_29 = new KeyCodes("INCLINE_NEG_29", 1201, "Incline");
        public readonly static KeyCodes INCLINE_NEG_28 = new KeyCodes("INCLINE_NEG_28", 1202, "Incline");
        public readonly static KeyCodes INCLINE_NEG_27 = new KeyCodes("INCLINE_NEG_27", 1203, "Incline");
        public readonly static KeyCodes INCLINE_NEG_26 = new KeyCodes("INCLINE_NEG_26", 1204, "Incline");
        public readonly static KeyCodes INCLINE_NEG_25 = new KeyCodes("INCLINE_NEG_25", 1205, "Incline");
        public readonly static KeyCodes INCLINE_NEG_24 = new KeyCodes("INCLINE_NEG_24", 1206, "Incline");
        public readonly static KeyCodes INCLINE_NEG_23 = new KeyCodes("INCLINE_NEG_23", 1207, "Incline");
        public readonly static KeyCodes INCLINE_NEG_22 = new KeyCodes("INCLINE_NEG_22", 1208, "Incline");
        public readonly static KeyCodes INCLINE_NEG_21 = new KeyCodes("INCLINE_NEG_21", 1209, "Incline");
        public readonly static KeyCodes INCLINE_NEG_20 = new KeyCodes("INCLINE_NEG_20", 1210, "Incline");
        public readonly static KeyCodes INCLINE_NEG_19 = new KeyCodes("INCLINE_NEG_19", 1211, "Incline");
        public readonly static KeyCodes INCLINE_NEG_18 = new KeyCodes("INCLINE_NEG_18", 1212, "Incline");
        public readonly static KeyCodes INCLINE_NEG_17 = new KeyCodes("INCLINE_NEG_17", 1213, "Incline");
        public readonly static KeyCodes INCLINE_NEG_16 = new KeyCodes("INCLINE_NEG_16", 1214, "Incline");
        public readonly static KeyCodes INCLINE_NEG_15 = new KeyCodes("INCLINE_NEG_15", 1215, "Incline");
        public readonly static KeyCodes INCLINE_NEG_14 = new KeyCodes("INCLINE_NEG_14", 1216, "Incline");
        public readonly static KeyCodes INCLINE_NEG_13 = new KeyCodes("INCLINE_NEG_13", 1217, "Incline");
        public readonly static KeyCodes INCLINE_NEG_12 = new KeyCodes("INCLINE_NEG_12", 1218, "Incline");
        public readonly static KeyCodes INCLINE_NEG_11 = new KeyCodes("INCLINE_NEG_11", 1219, "Incline");
        public readonly static KeyCodes INCLINE_NEG_10 = new KeyCodes("INCLINE_NEG_10", 1220, "Incline");
        public readonly static KeyCodes INCLINE_NEG_9 = new KeyCodes("INCLINE_NEG_9", 1221, "Incline");
        public readonly static KeyCodes INCLINE_NEG_8 = new KeyCodes("INCLINE_NEG_8", 1222, "Incline");
        public readonly static KeyCodes INCLINE_NEG_7 = new KeyCodes("INCLINE_NEG_7", 1223, "Incline");
        public readonly static KeyCodes INCLINE_NEG_6 = new KeyCodes("INCLINE_NEG_6", 1224, "Incline");
        public readonly static KeyCodes INCLINE_NEG_5 = new KeyCodes("INCLINE_NEG_5", 1225, "Incline");
        public readonly static KeyCodes INCLINE_NEG_4 = new KeyCodes("INCLINE_NEG_4", 1226, "Incline");
        public readonly static KeyCodes INCLINE_NEG_3 = new KeyCodes("INCLINE_NEG_3", 1227, "Incline");
        public readonly static KeyCodes INCLINE_NEG_2 = new KeyCodes("INCLINE_NEG_2", 1228, "Incline");
        public readonly static KeyCodes INCLINE_NEG_1 = new KeyCodes("INCLINE_NEG_1", 1229, "Incline");
        public readonly static KeyCodes INCLINE_0 = new KeyCodes("INCLINE_0", 1230, "Incline");
        public readonly static KeyCodes INCLINE_1 = new KeyCodes("INCLINE_1", 1231, "Incline");
        public readonly static KeyCodes INCLINE_2 = new KeyCodes("INCLINE_2", 1232, "Incline");
        public readonly static KeyCodes INCLINE_3 = new KeyCodes("INCLINE_3", 1233, "Incline");
        public readonly static KeyCodes INCLINE_4 = new KeyCodes("INCLINE_4", 1234, "Incline");
        public readonly static KeyCodes INCLINE_5 = new KeyCodes("INCLINE_5", 1235, "Incline");
        public readonly static KeyCodes INCLINE_6 = new KeyCodes("INCLINE_6", 1236, "Incline");
        public readonly static KeyCodes INCLINE_7 = new KeyCodes("INCLINE_7", 1237, "Incline");
        public readonly static KeyCodes INCLINE_8 = new KeyCodes("INCLINE_8", 1238, "Incline");
        public readonly static KeyCodes INCLINE_9 = new KeyCodes("INCLINE_9", 1239, "Incline");
        public readonly static KeyCodes INCLINE_10 = new KeyCodes("INCLINE_10", 1240, "Incline");
        public readonly static KeyCodes INCLINE_11 = new KeyCodes("INCLINE_11", 1241, "Incline");
        public readonly static KeyCodes INCLINE_12 = new KeyCodes("INCLINE_12", 1242, "Incline");
        public readonly static KeyCodes INCLINE_13 = new KeyCodes("INCLINE_13", 1243, "Incline");
        public readonly static KeyCodes INCLINE_14 = new KeyCodes("INCLINE_14", 1244, "Incline");
        public readonly static KeyCodes INCLINE_15 = new KeyCodes("INCLINE_15", 1245, "Incline");
        public readonly static KeyCodes INCLINE_16 = new KeyCodes("INCLINE_16", 1246, "Incline");
        public readonly static KeyCodes INCLINE_17 = new KeyCodes("INCLINE_17", 1247, "Incline");
        public readonly static KeyCodes INCLINE_18 = new KeyCodes("INCLINE_18", 1248, "Incline");
        public readonly static KeyCodes INCLINE_19 = new KeyCodes("INCLINE_19", 1249, "Incline");
        public readonly static KeyCodes INCLINE_20 = new KeyCodes("INCLINE_20", 1250, "Incline");
        public readonly static KeyCodes INCLINE_21 = new KeyCodes("INCLINE_21", 1251, "Incline");
        public readonly static KeyCodes INCLINE_22 = new KeyCodes("INCLINE_22", 1252, "Incline");
        public readonly static KeyCodes INCLINE_23 = new KeyCodes("INCLINE_23", 1253, "Incline");
        public readonly static KeyCodes INCLINE_24 = new KeyCodes("INCLINE_24", 1254, "Incline");
        public readonly static KeyCodes INCLINE_25 = new KeyCodes("INCLINE_25", 1255, "Incline");
        public readonly static KeyCodes INCLINE_26 = new KeyCodes("INCLINE_26", 1256, "Incline");
        public readonly static KeyCodes INCLINE_27 = new KeyCodes("INCLINE_27", 1257, "Incline");
        public readonly static KeyCodes INCLINE_28 = new KeyCodes("INCLINE_28", 1258, "Incline");
        public readonly static KeyCodes INCLINE_29 = new KeyCodes("INCLINE_29", 1259, "Incline");
        public readonly static KeyCodes INCLINE_30 = new KeyCodes("INCLINE_30", 1260, "Incline");
        public readonly static KeyCodes INCLINE_31 = new KeyCodes("INCLINE_31", 1261, "Incline");
        public readonly static KeyCodes INCLINE_32 = new KeyCodes("INCLINE_32", 1262, "Incline");
        public readonly static KeyCodes INCLINE_33 = new KeyCodes("INCLINE_33", 1263, "Incline");
        public readonly static KeyCodes INCLINE_34 = new KeyCodes("INCLINE_34", 1264, "Incline");
        public readonly static KeyCodes INCLINE_35 = new KeyCodes("INCLINE_35", 1265, "Incline");
        public readonly static KeyCodes INCLINE_36 = new KeyCodes("INCLINE_36", 1266, "Incline");
        public readonly static KeyCodes INCLINE_37 = new KeyCodes("INCLINE_37", 1267, "Incline");
        public readonly static KeyCodes INCLINE_38 = new KeyCodes("INCLINE_38", 1268, "Incline");
        public readonly static KeyCodes INCLINE_39 = new KeyCodes("INCLINE_39", 1269, "Incline");
        public readonly static KeyCodes INCLINE_40 = new KeyCodes("INCLINE_40", 1270, "Incline");
        public readonly static KeyCodes INCLINE_41 = new KeyCodes("INCLINE_41", 1271, "Incline");
        public readonly static KeyCodes INCLINE_42 = new KeyCodes("INCLINE_42", 1272, "Incline");
        public readonly static KeyCodes INCLINE_43 = new KeyCodes("INCLINE_43", 1273, "Incline");
        public readonly static KeyCodes INCLINE_44 = new KeyCodes("INCLINE_44", 1274, "Incline");
        public readonly static KeyCodes INCLINE_45 = new KeyCodes("INCLINE_45", 1275, "Incline");
        public readonly static KeyCodes INCLINE_46 = new KeyCodes("INCLINE_46", 1276, "Incline");
        public readonly static KeyCodes INCLINE_47 = new KeyCodes("INCLINE_47", 1277, "Incline");
        public readonly static KeyCodes INCLINE_48 = new KeyCodes("INCLINE_48", 1278, "Incline");
        public readonly static KeyCodes INCLINE_49 = new KeyCodes("INCLINE_49", 1279, "Incline");
        public readonly static KeyCodes INCLINE_50 = new KeyCodes("INCLINE_50", 1280, "Incline");





        //*-*-*-*-*-*-*-*-*-*-*-*-*-* Resistance keys *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes RESISTANCE_0 = new KeyCodes("RESISTANCE_0", 1300, "Resistance");
        /// <summary>
        /// Resistance levels map as 1300 + level for levels 0 to 30, so RESISTANCE_12 is 1312. A
        /// level of 31 would be 1331, which is not registered and looks up as NO_KEY.
        /// </summary>
        public readonly static KeyCodes RESISTANCE_1 = new KeyCodes("RESISTANCE_1", 1301, "Resistance");
        public readonly static KeyCodes RESISTANCE_2 = new KeyCodes("RESISTANCE_2", 1302, "Resistance");
        public readonly static KeyCodes RESISTANCE_3 = new KeyCodes("RESISTANCE_3", 1303, "Resistance");
        public readonly static KeyCodes RESISTANCE_4 = new KeyCodes("RESISTANCE_4", 1304, "Resistance");
        public readonly static KeyCodes RESISTANCE_5 = new KeyCodes("RESISTANCE_5", 1305, "Resistance");
        public readonly static KeyCodes RESISTANCE_6 = new KeyCodes("RESISTANCE_6", 1306, "Resistance");
        public readonly static KeyCodes RESISTANCE_7 = new KeyCodes("RESISTANCE_7", 1307, "Resistance");
        public readonly static KeyCodes RESISTANCE_8 = new KeyCodes("RESISTANCE_8", 1308, "Resistance");
        public readonly static KeyCodes RESISTANCE_9 = new KeyCodes("RESISTANCE_9", 1309, "Resistance");
        public readonly static KeyCodes RESISTANCE_10 = new KeyCodes("RESISTANCE_10", 1310, "Resistance");
        public readonly static KeyCodes RESISTANCE_11 = new KeyCodes("RESISTANCE_11", 1311, "Resistance");
        public readonly static KeyCodes RESISTANCE_12 = new KeyCodes("RESISTANCE_12", 1312, "Resistance");
        public readonly static KeyCodes RESISTANCE_13 = new KeyCodes("RESISTANCE_13", 1313, "Resistance");
        public readonly static KeyCodes RESISTANCE_14 = new KeyCodes("RESISTANCE_14", 1314, "Resistance");
        public readonly static KeyCodes RESISTANCE_15 = new KeyCodes("RESISTANCE_15", 1315, "Resistance");
        public readonly static KeyCodes RESISTANCE_16 = new KeyCodes("RESISTANCE_16", 1316, "Resistance");
        public readonly static KeyCodes RESISTANCE_17 = new KeyCodes("RESISTANCE_17", 1317, "Resistance");
        public readonly static KeyCodes RESISTANCE_18 = new KeyCodes("RESISTANCE_18", 1318, "Resistance");
        public readonly static KeyCodes RESISTANCE_19 = new KeyCodes("RESISTANCE_19", 1319, "Resistance");
        public readonly static KeyCodes RESISTANCE_20 = new KeyCodes("RESISTANCE_20", 1320, "Resistance");
        public readonly static KeyCodes RESISTANCE_21 = new KeyCodes("RESISTANCE_21", 1321, "Resistance");
        public readonly static KeyCodes RESISTANCE_22 = new KeyCodes("RESISTANCE_22", 1322, "Resistance");
        public readonly static KeyCodes RESISTANCE_23 = new KeyCodes("RESISTANCE_23", 1323, "Resistance");
        public readonly static KeyCodes RESISTANCE_24 = new KeyCodes("RESISTANCE_24", 1324, "Resistance");
        public readonly static KeyCodes RESISTANCE_25 = new KeyCodes("RESISTANCE_25", 1325, "Resistance");
        public readonly static KeyCodes RESISTANCE_26 = new KeyCodes("RESISTANCE_26", 1326, "Resistance");
        public readonly static KeyCodes RESISTANCE_27 = new KeyCodes("RESISTANCE_27", 1327, "Resistance");
        public readonly static KeyCodes RESISTANCE_28 = new KeyCodes("RESISTANCE_28", 1328, "Resistance");
        public readonly static KeyCodes RESISTANCE_29 = new KeyCodes("RESISTANCE_29", 1329, "Resistance");
        public readonly static KeyCodes RESISTANCE_30 = new KeyCodes("RESISTANCE_30", 1330, "Resistance");


        //*-*-*-*-*-*-*-*-*-*-*-*-*-* User Navigation *-*-*-*-*-*-*-*-*-*-*-*-*-*//
        public readonly static KeyCodes MANUAL_WORKOUT = new KeyCodes("MANUAL", 11000, "Workout");
        /// <summary>
        /// Workout keys cover 11000–11018, and the "Dummy Workout" keys cover 11100–11109 as
        /// DUMMY_n_WORKOUT = 11099 + n. In both runs the Name drops the field's _WORKOUT suffix and
        /// the dummy Names drop the underscore ("DUMMY10"), so code that matches on Name must use
        /// these strings rather than the field names.
        /// </summary>
        public readonly static KeyCodes MAP_WORKOUT = new KeyCodes("MAP", 11001, "Workout");
        public readonly static KeyCodes TRAIN_WORKOUT = new KeyCodes("TRAIN", 11002, "Workout");
        public readonly static KeyCodes COMPETE_WORKOUT = new KeyCodes("COMPETE", 11003, "Workout");
        public readonly static KeyCodes TRACK_WORKOUT = new KeyCodes("TRACK", 11004, "Workout");
        public readonly static KeyCodes SET_A_GOAL_WORKOUT = new KeyCodes("SET_A_GOAL", 11005, "Workout");
        public readonly static KeyCodes VIDEO_WORKOUT = new KeyCodes("VIDEO", 11006, "Workout");
        public readonly static KeyCodes LOSE_WT_WORKOUT = new KeyCodes("LOSE_WT", 11007, "Workout");
        public readonly static KeyCodes CALORIES_WORKOUT = new KeyCodes("CALORIES", 11008, "Workout");
        public readonly static KeyCodes INTENSITY_WORKOUT = new KeyCodes("INTENSITY", 11009, "Workout");
        public readonly static KeyCodes INCLINE_WORKOUT = new KeyCodes("INCLINE", 11010, "Workout");
        public readonly static KeyCodes SPEED_WORKOUT = new KeyCodes("SPEED", 11011, "Workout");
        public readonly static KeyCodes PULSE_WORKOUT = new KeyCodes("PULSE", 11012, "Workout");
        public readonly static KeyCodes PERFORMANCE_WORKOUT = new KeyCodes("PERFORMANCE", 11013, "Workout");
        public readonly static KeyCodes DAY_WORKOUT = new KeyCodes("DAY", 11014, "Workout");
        public readonly static KeyCodes WEEK_WORKOUT = new KeyCodes("WEEK", 11015, "Workout");
        public readonly static KeyCodes MONTH_WORKOUT = new KeyCodes("MONTH", 11016, "Workout");
        public readonly static KeyCodes INTERVAL_WORKOUT = new KeyCodes("INTERVAL", 11017, "Workout");
        public readonly static KeyCodes TEMPO_WORKOUT = new KeyCodes("TEMPO", 11018, "Workout");
        public readonly static KeyCodes DUMMY_1_WORKOUT = new KeyCodes("DUMMY1", 11100, "Dummy Workout");
        public readonly static KeyCodes DUMMY_2_WORKOUT = new KeyCodes("DUMMY2", 11101, "Dummy Workout");
        public readonly static KeyCodes DUMMY_3_WORKOUT = new KeyCodes("DUMMY3", 11102, "Dummy Workout");
        public readonly static KeyCodes DUMMY_4_WORKOUT = new KeyCodes("DUMMY4", 11103, "Dummy Workout");
        public readonly static KeyCodes DUMMY_5_WORKOUT = new KeyCodes("DUMMY5", 11104, "Dummy Workout");
        public readonly static KeyCodes DUMMY_6_WORKOUT = new KeyCodes("DUMMY6", 11105, "Dummy Workout");
        public readonly static KeyCodes DUMMY_7_WORKOUT = new KeyCodes("DUMMY7", 11106, "Dummy Workout");
        public readonly static KeyCodes DUMMY_8_WORKOUT = new KeyCodes("DUMMY8", 11107, "Dummy Workout");
        public readonly static KeyCodes DUMMY_9_WORKOUT = new KeyCodes("DUMMY9", 11108, "Dummy Workout");
        public readonly static KeyCodes DUMMY_10_WORKOUT = new KeyCodes("DUMMY10", 11109, "Dummy Workout");

        // Cal & Time Numerial Keys 
        public readonly static KeyCodes CALORIES_WORKOUT_0 = new KeyCodes("CALORIES_WORKOUT_0", 12000, "Cal Workout");
        /// <summary>
        /// Only the two ends of each numeric workout range are registered: 12000 and 12999 for
        /// calories, 13000 and 13099 for time. A number in between, such as 12500 or 13045, is not
        /// in the dictionary, so GetKeyCode returns NO_KEY for it rather than a calorie or time
        /// key.
        /// </summary>
        public readonly static KeyCodes CALORIES_WORKOUT_999 = new KeyCodes("CALORIES_WORKOUT_999", 12999, "Cal Workout");
        public readonly static KeyCodes TIME_WORKOUT_0 = new KeyCodes("TIME_WORKOUT_0", 13000, "Time Workout");
        public readonly static KeyCodes TIME_WORKOUT_99 = new KeyCodes("TIME_WORKOUT_99", 13099, "Time Workout");

        /// <summary>
        /// DUMMY at 9999 lies outside every other band and carries the "Maintenance" label used by
        /// 500–503.
        /// </summary>
        public readonly static KeyCodes DUMMY = new KeyCodes("DUMMY", 9999, "Maintenance");


        /// <summary>
        /// The constructor is private, so the static fields of this class are the only source of
        /// instances and the set of codes is fixed once the type has initialized. Because each
        /// instance registers itself here, adding a new static field is enough to make its number
        /// findable through GetKeyCode, with no separate table to update.
        /// </summary>
        private KeyCodes(string name, Int32 keyValue, string category)
        {
            // All three fields are assigned before the instance goes into the shared dictionary,
            // so any lookup sees a fully set Name, Key and Category.
            this.Name = name;
            this.Key = keyValue;
            this.Category = category;

            // Indexer assignment adds or overwrites without throwing. If two fields were given the
            // same number, the one later in the text would be what GetKeyCode returns, and the
            // earlier one would be reachable only through its own field. Keep numbers unique when
            // adding codes.
            KEY_CODES_MAPPING[keyValue] = this;
        }

        /// <summary>
        /// Maps a raw number to its registered instance. Reading KEY_CODES_MAPPING here makes the
        /// runtime finish static initialization first, so every field above has been registered
        /// before the first lookup runs. Each registered number leads to one shared object, and the
        /// class does not override equality, so == on results compares references, which works for
        /// instances taken from the fields or from this method. For example, GetKeyCode(105) is
        /// ENTER and GetKeyCode(1231) is INCLINE_1.
        /// </summary>
        public static KeyCodes GetKeyCode(Int32 value)
        {
            // Since entries are never removed after type initialization, a number that passes this
            // check is still present when the indexer reads it on the next line.
            if (KEY_CODES_MAPPING.ContainsKey(value))
            {
                // Returns the same shared object stored by the constructor, not a copy, so results
                // can be compared by reference with the static fields.
                return KEY_CODES_MAPPING[value];
            }

            // This method never returns null. Any unregistered number, including negatives and the
            // unregistered numbers between bands, comes back as NO_KEY with Key 0, so a caller
            // cannot tell an unknown input from an explicit 0 by the result alone.
            return NO_KEY;
        }
    }
}
