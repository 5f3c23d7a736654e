/*
 * Encrypts and decrypts the password part of login strings of the form "user/password@server"
 * through two functions of a native library, while keeping the user and server parts as plain
 * text. The Login variants split at the first slash and then at any "@" after it. The Password
 * variants only split when a slash comes before the first "@", and otherwise pass the whole input
 * to the native function. GeenWachtwoordTonen masks the password for display, and
 * PasswordDifference extracts the characters added to a password.
 */
using System;
using System.Runtime.InteropServices;

namespace TorlaTec
{
    public class PassWord
    {
        /// <summary>
        /// Both native functions take an ANSI string and return a pointer to an ANSI string, which
        /// the callers copy into a managed string with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("NGCrypt_VC10_32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ngcrypt_encrypt_plain_text([MarshalAs(UnmanagedType.LPStr)] string password);
        [DllImport("NGCrypt_VC10_32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr ngcrypt_decrypt_chipper_text([MarshalAs(UnmanagedType.LPStr)] string password);

        public string EncryptUsernamePassword(string strPassWord)
        {
            string strResult = string.Empty;
            string connectUser = string.Empty;
            string strSuffix = string.Empty;
            bool bFound = false;
            // Everything after the first slash counts as the password, including any "@server", so
            // "usr/pw@db" encrypts "pw@db" and returns "usr/" followed by the result.
            int i = strPassWord.IndexOf(@"/");
            if (i != -1)
            {
                // is SQLPLUS path
                bFound = true;
                connectUser = strPassWord.Substring(0, i + 1);
                strSuffix = strPassWord.Substring(i + 1);
            }
            else
            {
                strSuffix = strPassWord;
            }
            // strSuffix bevat nu het te wijzigen wachtwoord
            // voorlopig wordt alleen gecontroleerd op lengte
            if (strSuffix.Length > 40 || strSuffix.Length == 0)
            {
                return strPassWord;
            }
            IntPtr ptrResult = ngcrypt_encrypt_plain_text(strSuffix);
            string strEncrypted = Marshal.PtrToStringAnsi(ptrResult);

            if (bFound)
            {
                strResult = connectUser + strEncrypted;
            }
            else
            {
                strResult = strEncrypted;
            }
            return strResult;
        }

        public string EncryptPassword(string csPassWord)
        {
            string strResult;
            string connectUser = string.Empty;
            string suffix = string.Empty;
            string strNgrdwPassword = string.Empty;
            bool bFound = false;
            int iSchuinstreep = csPassWord.IndexOf(@"/");
            int iAt = csPassWord.IndexOf(@"@");
            // For "usr/pw@db", iSchuinstreep is 3 and iAt is 6, giving connectUser "usr/", suffix
            // "@db" and password Substring(4).Substring(0, 2) = "pw". Without a slash before the
            // "@", the whole input is encrypted.
            if (iSchuinstreep != -1 && iAt != -1 && iSchuinstreep < iAt)
            {
                // is SQLPLUS path
                bFound = true;
                connectUser = csPassWord.Substring(0, iSchuinstreep + 1);
                suffix = csPassWord.Substring(iAt);
                strNgrdwPassword = csPassWord.Substring(iSchuinstreep + 1).Substring(0, iAt - iSchuinstreep - 1);
            }
            else
            {
                strNgrdwPassword = csPassWord;
            }
            // strNgrdwPassword bevat nu het te wijzigen wachtwoord
            // voorlopig wordt alleen gecontroleerd op lengte
            if (strNgrdwPassword.Length > 40 || strNgrdwPassword.Length == 0)
            {
                return csPassWord;
            }
            IntPtr ptrResult = ngcrypt_encrypt_plain_text(strNgrdwPassword);
            string strEncrypted = Marshal.PtrToStringAnsi(ptrResult);

            if (bFound)
            {
                strResult = connectUser + strEncrypted + suffix;
            }
            else
            {
                strResult = strEncrypted;
            }
            return strResult;
        }

        public string DecryptLogin(string csPassWord)
        {
            string strResult;
            string connectUser = string.Empty;
            string suffix = string.Empty;
            string strNgrdwPassword = string.Empty;
            bool bFound = false;
            // "usr/enc@db" splits into "usr/", "enc" and "@db". Without an "@" the whole rest is
            // decrypted. There is no length check here, so an empty part is also passed to the
            // native function.
            int i = csPassWord.IndexOf(@"/");
            if (i != -1)
            {
                // is SQLPLUS path
                bFound = true;
                connectUser = csPassWord.Substring(0, i + 1);
                strNgrdwPassword = csPassWord.Substring(i + 1);
                int j = strNgrdwPassword.IndexOf(@"@");
                if (j != -1)
                {
                    suffix = strNgrdwPassword.Substring(j);
                    strNgrdwPassword = strNgrdwPassword.Substring(0, j);
                }
            }
            else
            {
                strNgrdwPassword = csPassWord;
            }

            IntPtr ptrResult = ngcrypt_decrypt_chipper_text(strNgrdwPassword);
            string strDecrypted = Marshal.PtrToStringAnsi(ptrResult);

            if (bFound)
            {
                strResult = connectUser + strDecrypted + suffix;
            }
            else
            {
                strResult = strDecrypted;
            }
            return strResult;
        }

        public string DecryptPassword(string csPassWord)
        {
            string strResult;
            string connectUser = string.Empty;
            string suffix = string.Empty;
            string strNgrdwPassword = string.Empty;
            bool bFound = false;
            int iSchuinstreep = csPassWord.IndexOf(@"/");
            int iAt = csPassWord.IndexOf(@"@");
            // Splits the same way as EncryptPassword, so when "@" is missing or comes before the
            // slash, the whole input is decrypted.
            if (iSchuinstreep != -1 && iAt != -1 && iSchuinstreep < iAt)
            {
                // is SQLPLUS path
                bFound = true;
                connectUser = csPassWord.Substring(0, iSchuinstreep + 1);
                suffix = csPassWord.Substring(iAt);
                strNgrdwPassword = csPassWord.Substring(iSchuinstreep + 1).Substring(0, iAt - iSchuinstreep - 1);
            }
            else
            {
                strNgrdwPassword = csPassWord;
            }

            IntPtr ptrResult = ngcrypt_decrypt_chipper_text(strNgrdwPassword);
            string strDecrypted = Marshal.PtrToStringAnsi(ptrResult);

            if (bFound)
            {
                strResult = connectUser + strDecrypted + suffix;
            }
            else
            {
                strResult = strDecrypted;
            }

            return strResult;
        }

        public string GeenWachtwoordTonen(string csLogin)
        {
            string strTonen = string.Empty;
            char cAsterisk = '*';
            int iSchuinstreep = csLogin.IndexOf(@"/");
            int iAt = csLogin.IndexOf(@"@");
            if (iSchuinstreep == -1 || iAt == -1 || iAt < iSchuinstreep)
            {
                for (int i = 0; i < csLogin.Length; i++)
                {
                    strTonen += cAsterisk.ToString();
                }
            }
            else
            {
                strTonen = csLogin.Substring(0,iSchuinstreep + 1);
                for (int i = 1; i < iAt - iSchuinstreep; i++)
                {
                    strTonen += cAsterisk.ToString();
                }
                strTonen += csLogin.Substring(iAt);
            }
            return strTonen;
        }

        /// <summary>
        /// Walks the new password and matches its characters in order against the original.
        /// Unmatched characters are collected. With original "abc" and new "aXbc", only "X" fails
        /// to match, so the result is "X". A new password shorter than the original is returned
        /// whole.
        /// </summary>
        public string PasswordDifference(string csOrigPassword, string csPassword)
        {
            string diff = string.Empty;
            int i = 0;
            int j = 0;
            int lPassword = csPassword.Length;
            int lOrigPassword = csOrigPassword.Length;
            if (lPassword < lOrigPassword)
            {
                diff = csPassword;
            }
            else
            {
                while (j < lPassword)
                {
                    string c = csPassword.Substring(j, 1);
                    if (i < lOrigPassword && c == csOrigPassword.Substring(i, 1))
                    {
                        j++;
                        i++;
                    }
                    else
                    {
                        diff += c;
                        j++;
                    }
                }
            }
            return diff;
        }
    }
}
