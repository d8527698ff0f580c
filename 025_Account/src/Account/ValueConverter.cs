namespace Account;

using System;

/// <summary>
/// Reads the settings' values back from the text the registry keeps them as.
/// </summary>
internal static class ValueConverter {
    /// <summary>
    /// "True" in any case is true; anything else, or nothing, is false.
    /// </summary>
    public static Boolean ToBoolean(String? value) {
        return Boolean.TryParse(value, out Boolean result) && result;
    }
}
