/*
 * Keeps the student app's persisted preferences in the platform settings store through the
 * Settings plugin. These cover the app version, remembered credentials, auto-login, the Wi-Fi
 * switch, the help and agreement flags and the last app selection. Each property reads its key on
 * every get with a fallback default and writes through on every set, so this class caches no
 * value.
 */
using System.Collections.Generic;
namespace RaldeVik.Student
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// These key strings identify the stored values; renaming one leaves earlier saved values
        /// unread, and the getter returns its default instead.
        /// </summary>
        private const string KEY_APP_VERSION = "app_version";
        private const string KEY_REMEMBER_PASSWORD = "remember_password";
        private const string KEY_AUTO_LOGIN = "auto_login";
        private const string KEY_LAST_USERNAME = "last_username";
        private const string KEY_LAST_PASSWORD = "last_password";
        private const string KEY_WIFI_SWITCH = "wifi_switch";
        private const string KEY_HELP_1 = "help_1";
        private const string KEY_LAST_APPSELECT = "last_appselect";
        private const string KEY_SHOWN_USER_AGREEMENT = "shown_user_agreement";

        /// <summary>
        /// Resolved from CrossSettings.Current on every access rather than held in a field.
        /// </summary>
        private static Plugin.Settings.Abstractions.ISettings AppSettings
        {
            get
            {
                return Plugin.Settings.CrossSettings.Current;
            }
        }

        public static double AppVersion
        {
            get
            {
                // Returns 0.0 when no version has been stored yet.
                return AppSettings.GetValueOrDefault(KEY_APP_VERSION, 0.0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_APP_VERSION, value);
            }
        }

        public static bool RememberPassword
        {
            get
            {
                return AppSettings.GetValueOrDefault(KEY_REMEMBER_PASSWORD, false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_REMEMBER_PASSWORD, value);
            }
        }

        public static bool AutoLogin
        {
            get
            {
                return AppSettings.GetValueOrDefault(KEY_AUTO_LOGIN, false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_AUTO_LOGIN, value);
            }
        }

        public static string LastUsername
        {
            get
            {
                // An empty string means no username has been saved.
                return AppSettings.GetValueOrDefault(KEY_LAST_USERNAME, string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_LAST_USERNAME, value);
            }
        }

        public static string LastPassword
        {
            get
            {
                return AppSettings.GetValueOrDefault(KEY_LAST_PASSWORD, string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_LAST_PASSWORD, value);
            }
        }


        public static bool WifiSwitch
        {
            get
            {
                // Unlike the other flags, this one defaults to true when it has never been set.
                return AppSettings.GetValueOrDefault(KEY_WIFI_SWITCH, true);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_WIFI_SWITCH, value);
            }
        }

        public static bool Help1Displayed
        {
            get
            {
                // Stored under the help_1 key and reads false until it is set.
                return AppSettings.GetValueOrDefault(KEY_HELP_1, false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_HELP_1, value);
            }
        }

        public static string LastAppSelect
        {
            get
            {
                return AppSettings.GetValueOrDefault(KEY_LAST_APPSELECT, string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_LAST_APPSELECT, value);
            }
        }

        public static bool ShownUserAgreement
        {
            get
            {
                // False until set, so a fresh install reports the agreement as not yet shown.
                return AppSettings.GetValueOrDefault(KEY_SHOWN_USER_AGREEMENT, false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(KEY_SHOWN_USER_AGREEMENT, value);
            }
        }
    }
}
