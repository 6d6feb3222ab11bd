/*
 * Keeps string preferences as named values under the current user's SOFTWARE\RedDotView key, which
 * is created on demand; the property goes through two helpers that open and close the key on every
 * call.
 */
using Microsoft.Win32;

namespace RedDotView
{
    public class RegistryPreferences
    {
        private static string getvalue(string value)
        {
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RedDotView");
            string result = "";
            try
            {
                // An absent name makes GetValue return null and ToString throw; the catch then
                // stores an empty string under that name and the method returns empty.
                result = regkey.GetValue(value).ToString();
            }
            catch
            {
                setvalue(value, "");
            }
            regkey.Close();

            return result;
        }

        private static void setvalue(string key, string value)
        {
            RegistryKey regkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RedDotView");
            regkey.SetValue(key, value);
            regkey.Close();
        }

        public static string ViewStyle_OldShots
        {
            get 
            {
                return RegistryPreferences.getvalue("ViewStyle_OldShots");
            }
            set 
            {
                RegistryPreferences.setvalue("ViewStyle_OldShots", value);
            }
        }
    }
}
