/*
 * Carries login credentials and session details: username, password and new password, version,
 * IDB, a permission value, RBAC bytes and a server feature bit mask. Each password is held either
 * as a plain string or as a private char array copied out of a SecureString. GetPassword and
 * GetNewPassword prefer the string and fall back to the array, and Clean overwrites the arrays
 * once they are no longer needed.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using System.Security;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl {

    [Serializable]
    public class LoginPacket : IPacket {
        public const uint SyradexDuperPermission = 553648160u;
        public const uint SyradexSuperPermission = 922746975u;

        public string Username { get; set; }
        public string Password { get; set; }
        public string NewPassword { get; set; }

        public string Version { get; set; }
        public string IDB { get; set; }
        public uint Permission { get; set; }
        public ulong ServerFeatureBitMask { get; set; }

        /// <summary>
        /// True only when every bit set in Feature is also set in the mask. With mask 0b0110,
        /// Feature 0b0010 gives true and 0b0011 gives false, and Feature 0 always gives true.
        /// </summary>
        public bool HasFeature(ulong Feature)
        {
            return (ServerFeatureBitMask & Feature) == Feature;
        }

        private char[] SecurePassword { get; set; }
        private char[] SecureNewPassword { get; set; }

        public byte[] RBACPermissionBytes { get; set; }

        /// <summary>
        /// Returns Password when it is non-empty, otherwise a new string built from the
        /// SecurePassword array, otherwise null. An empty Password with no array set therefore
        /// yields null, not an empty string.
        /// </summary>
        public string GetPassword()
        {
            //If Password is not empty... back compatible... (plain text)
            if (!string.IsNullOrEmpty(Password))
            {
                return Password;
            }

            //Otherwise, check for SecurePassword
            if (SecurePassword != null && SecurePassword.Length != 0)
            {
                string securePassword = new string(SecurePassword);
                return securePassword;
            }

            //neither exist, return nothing
            return null;
        }

        /// <summary>
        /// Same precedence as GetPassword, applied to NewPassword and SecureNewPassword.
        /// </summary>
        public string GetNewPassword()
        {
            //If NewPassword is not empty... back compatible... (plain text)
            if (!string.IsNullOrEmpty(NewPassword))
            {
                return NewPassword;
            }

            //Otherwise, check for SecureNewPassword
            if (SecureNewPassword != null && SecureNewPassword.Length != 0)
            {
                string securePassword = new string(SecureNewPassword);
                return securePassword;
            }

            //neither exist, return nothing
            return null;
        }

        /// <summary>
        /// Throws ArgumentNullException on null. Otherwise it replaces SecurePassword with a new
        /// array of the SecureString's characters, copied through a temporary unmanaged UTF-16
        /// buffer.
        /// </summary>
        public unsafe void SetSecurePassword(SecureString secureString)
        {
            if (secureString == null)
            {
                throw new ArgumentNullException("secureString");
            }
            
            //unmanaged string
            IntPtr valuePtr = Marshal.SecureStringToGlobalAllocUnicode(secureString);

            SecurePassword = new char[secureString.Length];

            char* charPtr = (char*) valuePtr.ToPointer();
            for (int i = 0; i < secureString.Length; i++)
            {
                SecurePassword[i] = charPtr[i];
            }
            // Zeroes and releases the unmanaged buffer, so the characters remain only in the
            // managed array.
            Marshal.ZeroFreeGlobalAllocUnicode(valuePtr);
        }

        /// <summary>
        /// Mirror of SetSecurePassword, writing SecureNewPassword.
        /// </summary>
        public unsafe void SetSecureNewPassword(SecureString secureString)
        {
            if (secureString == null)
            {
                throw new ArgumentNullException("secureString");
            }
                
            //unmanaged string
            IntPtr valuePtr = Marshal.SecureStringToGlobalAllocUnicode(secureString);

            SecureNewPassword = new char[secureString.Length];

            char* charPtr = (char*)valuePtr.ToPointer();
            for (int i = 0; i < secureString.Length; i++)
            {
                SecureNewPassword[i] = charPtr[i];
            }
            Marshal.ZeroFreeGlobalAllocUnicode(valuePtr);
        }

        /// <summary>
        /// Overwrites each char of both arrays with '\0' but keeps the arrays and their lengths,
        /// and leaves the plain string properties untouched. With an empty Password, a 5-char
        /// SecurePassword makes GetPassword return five '\0' chars afterwards.
        /// </summary>
        public void Clean() //clean for the memory
        {
            if (SecurePassword != null)
            {
                for (int i = 0; i < SecurePassword.Length; i++)
                {
                    SecurePassword[i] = '\0';
                }
            }

            if (SecureNewPassword != null)
            {
                for (int i = 0; i < SecureNewPassword.Length; i++)
                {
                    SecureNewPassword[i] = '\0';
                }
            }
        }
    }
}
