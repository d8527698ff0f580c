/*
 * Stores the username, password and auto-login flag as values under a per-user registry subkey
 * whose path and value names come from StringTable. Each property reopens that subkey through
 * GetKey, which creates it the first time. The password is encrypted with DPAPI for the current
 * user and written as binary, then decrypted when read back.
 */
namespace Account;

using Microsoft.Win32;

using System;
using System.Security.Cryptography;
using System.Text;

using Support;

/// <summary>
/// 用户设置
/// </summary>
public class AccountSettings : SettingsBase {
    public String Username {
        // Reads back an empty string when the value is absent.
        get => (String) this.GetKey().GetValue(StringTable.UsernameValueName(), String.Empty);
        set => this.GetKey().SetValue(StringTable.UsernameValueName(), value);
    }

    public String Password {
        get => UnprotectPassword(this.GetKey().GetValue(StringTable.PasswordValueName(), String.Empty));
        // Passing RegistryValueKind.Binary keeps the encrypted bytes as a byte array, so
        // UnprotectPassword's byte[] branch picks them up on the next read.
        set => this.GetKey().SetValue(StringTable.PasswordValueName(), ProtectPassword(value), RegistryValueKind.Binary);
    }

    private static byte[] ProtectPassword(String value) {
        // No extra entropy is passed, so decryption only needs the same Windows user account.
        return ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
    }

    private static String UnprotectPassword(object? stored) {
        if (stored is byte[] data) {
            try {
                // A blob that fails to decrypt reads back as an empty password instead of
                // throwing.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
            } catch (CryptographicException) {
                return String.Empty;
            }
        }
        // A value that isn't binary, including the empty-string default when nothing is stored, is
        // returned unchanged.
        return (String) stored;
    }

    public Boolean IsAutoLogin {
        get => ValueConverter.ToBoolean((String) this.GetKey().GetValue(StringTable.AutoLoginValueName(), StringTable.AutoLoginDefault()));
        // Setting a Boolean through SetValue stores its string form, which matches the getter's
        // cast to String before ValueConverter parses it.
        set => this.GetKey().SetValue(StringTable.AutoLoginValueName(), value);
    }

    /// <summary>
    /// 获取注册键
    /// </summary>
    /// <returns></returns>
    private RegistryKey GetKey() {
        // The subkey is opened writable on every access so the setters can write to it, and
        // CreateSubKey runs only when it does not exist yet.
        RegistryKey? mRegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(StringTable.RegistrySubKeyPath(), true);
        if(mRegKey == null) {
            mRegKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(StringTable.RegistrySubKeyPath());
        }
        return mRegKey;
    }
}
