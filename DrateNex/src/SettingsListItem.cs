/*
 * Describes one row of a settings list: its text, what kind of row it is, and optional extras. The
 * extras are a sub-label, an image resource, a Wi-Fi BSSID and signal strength, and whether a
 * check mark shows. Every constructor runs InitValues, so unset extras start as empty strings or
 * -1 rather than null or 0.
 */
using System;

namespace DrateNex
{
    /// <summary>
    /// Data about rows that are in the list.
    /// </summary>
    public class SettingsListItem : Java.Lang.Object
    {
        /// <summary>
        /// One enum covers every kind of row: top-level settings, time zones, languages, on/off
        /// choices, reset and pause timeouts, and Wi-Fi and diagnostic entries. LANGUAGE is the
        /// first member and so the default value, which means a row built without an ItemType
        /// reports LANGUAGE.
        /// </summary>
        public enum ItemType
        {
            LANGUAGE,
            TIMEZONE,
            DISPLAY_UNITS,
            DEMO_MODE,
            MACHINE_INFORMATION,
            UPDATES,
            AUTO_RELOGIN,
            KEY_CODE,
            CALIBRATE_INCLINE,
            BELT_INFO,
            HEART_INFO,
            DEVICE_VERSION_INFO,

            BAKER_ISLAND,
            SAMOA,
            HAWAII_ALEUTIAN,
            ALASKA,
            PACIFIC,
            MOUNTAIN,
            CENTRAL,
            EASTERN,
            ATLANTIC,
            BRASILIA,
            SOUTH_GEORGIA_AND_THE_SOUTH_SANDWICH_ISLANDS,
            CAPE_VERDE,
            GREENWICH_MEAN,
            CENTRAL_EUROPEAN,
            EASTERN_EUROPEAN,
            MOSCOW,
            AZERBAIJAN_TIME,
            YEKATERINBURG,
            BANGLADESH,
            INDOCHINA,
            PHILIPPINE,
            JAPAN,
            CHAMORRO,
            SOLOMON_ISLANDS,
            FIJI,

            GERMAN,
            ENGLISH,
            FRENCH,
            ITALIAN,
            DUTCH,
            RUSSIAN,
            PORTUGUESE,
            CHINESE,

            DEMO_ON,
            DEMO_OFF,

            DISPLAY_UNITS_ON,
            DISPLAY_UNITS_OFF,

            RESET_30_SEC,
            RESET_1_MIN,
            RESET_2_MIN,
            RESET_3_MIN,
            RESET_5_MIN,
            RESET_NEVER,
            PAUSE_30_SEC,
            PAUSE_1_MIN,
            PAUSE_2_MIN,
            PAUSE_3_MIN,
            PAUSE_5_MIN,
            PAUSE_10_MIN,
            PAUSE_30_MIN,

            SAFETY_ENABLED,
            SAFETY_DISABLED,
            WIFI_NETWORK,
            WIFI_CONNECT,
            WIFI_CONNECTED,
            SPEED_INCLINE_DIAGNOSTICS,
            BUILT_IN_WORKOUTS,
            FIRMWARE_DEBUG,
            ENABLED,
            DISABLED
        }

        /// <summary>
        /// A public field rather than a property; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        public string Text;
        public ItemType ItemName { get; set; }
        public string BSSID { get; set; }
        public string SubText { get; set; }
        public int ImageDrawable { get; set; }
        public int WifiSignalStrength { get; set; }
        public bool ShowCheck { get; set; }

        /// <summary>
        /// Touches neither Text nor ItemName, so the shorter constructors can set those before
        /// calling it.
        /// </summary>
        void InitValues()
        {
            BSSID = string.Empty;
            SubText = string.Empty;
            ImageDrawable = -1;
            WifiSignalStrength = -1;
            ShowCheck = false;
        }

        public SettingsListItem() 
        {
            InitValues();
        }

        public SettingsListItem(string text)
        {
            Text = text;
            InitValues();
        }

        public SettingsListItem(ItemType itemName, string text)
        {
            Text = text;
            ItemName = itemName;
            InitValues();
        }

        public SettingsListItem(ItemType itemName, string text, int imageDrawable, int wifiSignalStrength, bool showCheck, string subText)
        {
            // This call must come first here; placed after the assignments, it would reset the
            // passed image, signal strength, check mark and sub-text.
            InitValues();
            Text = text;
            ItemName = itemName;
            ImageDrawable = imageDrawable;
            WifiSignalStrength = wifiSignalStrength;
            ShowCheck = showCheck;
            SubText = subText;
        }
    }
}
