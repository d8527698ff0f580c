/*
 * Reads, writes and deletes values named by a key inside a section of the file at Path. Most
 * getters take a default value alongside the section and key, while one GetString and one GetInt32
 * overload take none. Values come back as strings, as numbers, or as a whole section, and writes
 * accept a string or one of several numeric types.
 */
using System.Collections.Generic;

namespace GalroNix.Framework.IO
{
    public interface IIniFile
    {
        void DeleteKey(string sectionName, string keyName);
        void DeleteSection(string sectionName);

        double GetDouble(string sectionName, string keyName, double defaultValue);
        /// <summary>
        /// Takes a short default but returns an int.
        /// </summary>
        int GetInt16(string sectionName, string keyName, short defaultValue);
        int GetInt32(string section, string key);
        int GetInt32(string sectionName, string keyName, int defaultValue);

        string[] GetKeyNames(string sectionName);
        string[] GetSectionNames();
        Dictionary<string, string> GetSectionValues(string sectionName);
        /// <summary>
        /// Unlike a Dictionary, a list of pairs can hold the same key twice and keeps insertion
        /// order.
        /// </summary>
        List<KeyValuePair<string, string>> GetSectionValuesAsList(string sectionName);
        string GetString(string sectionName, string keyName, string defaultValue);
        string GetString(string section, string key);

        string Path { get; set; }

        void WriteValue(string sectionName, string keyName, string value);
        void WriteValue(string sectionName, string keyName, int value);
        void WriteValue(string sectionName, string keyName, double value);
        void WriteValue(string sectionName, string keyName, short value);
        void WriteValue(string sectionName, string keyName, float value);
    }
}
