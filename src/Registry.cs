/*
 * Reads and writes string values in HKCU and HKLM through Microsoft.Win32.Registry, which is named
 * in full because this class shares its name. Reads prefer HKCU and fall back to HKLM, returning
 * an empty string when neither holds the value. Writes go to HKCU, or to HKLM after the HKCU copy
 * is removed, with a fallback to HKCU when the HKLM write fails.
 */
using System;
using Microsoft.Win32;               //Registry
using System.Windows.Forms;         //MessageBox

namespace TorlaTec
{
    public static class Registry
    {
        public static string[] GetHKLMSubKeyNames(string parent_key)
        {
            // A missing key gives null here, unlike the value readers below, which return an empty
            // string.
            RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(parent_key);
            using (rk)
            {
                if (rk != null)
                    return rk.GetSubKeyNames();
            }

            return null;
        }

        public static string GetRegistry(string subkey, string key_name)
        {
            // eerst proberen via HKCU
            string tmp = GetHKCURegistry(subkey, key_name);

            // An empty string also counts as missing, so a value stored as "" in HKCU falls
            // through to HKLM.
            if (string.IsNullOrEmpty(tmp))
            {
                // als laatste via HKLM
                tmp = GetHKLMRegistry(subkey, key_name);
            }

            return tmp;
        }

        public static string GetHKCURegistry(string subkey, string key_name)
        {
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey);
            using (rk)
            {
                if (rk != null)
                {
                    object obj = rk.GetValue(key_name);
                    rk.Close();
                    if (obj != null)
                        return obj.ToString();
                }
            }

            return string.Empty;
        }

        public static string GetHKLMRegistry(string subkey, string key_name)
        {
            RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey);
            using (rk)
            {
                if (rk != null)
                {
                    object obj = rk.GetValue(key_name);
                    rk.Close();
                    if (obj != null)
                        return obj.ToString();
                }
            }

            return string.Empty;
        }

        public static bool SetRegistry(string subkey, string key_name, object value)
        {
            bool bResult = false;
            try
            {
                // Opens the key for writing or creates it. Any failure is shown in a message box,
                // and the method then returns false.
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey, true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(subkey);
                }
                using (rk)
                {
                    if (rk != null)
                    {
                        rk.SetValue(key_name, value);
                        rk.Close();
                        bResult = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Registry", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return bResult;
        }

        public static bool SetHKLMRegistry(string subkey, string key_name, object value)
        {
            bool bResult = false;
            try
            {
                RegistryKey rk = null;
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey, true);
                if( rk != null )
                {
                    // Removing the HKCU copy first lets GetRegistry, which reads HKCU before HKLM,
                    // see the new HKLM value. Passing false means a missing value raises no error.
                    rk.DeleteValue(key_name, false);
                    rk.Close();
                }
                rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey, true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subkey);
                }
                using (rk)
                {
                    if (rk != null)
                    {
                        rk.SetValue(key_name, value);
                        bResult = true;
                        rk.Close();
                    }
                    else
                    {
                        bResult = SetRegistry(subkey, key_name, value);
                    }
                }
            }
            catch
            {
                // If writing to HKLM throws, the value is written to HKCU instead.
                bResult = SetRegistry(subkey, key_name, value);
            }
            return bResult;
        }
    }
}
