using System;

namespace GalroNix.Windows.Input
{
    /// <summary>
    /// Data carried by a drag or the clipboard, in one or more formats.
    /// </summary>
    public interface IDataObject
    {
        object GetData(Type format);
        object GetData(string format);
        object GetData(string format, bool autoConvert);
        bool GetDataPresent(string format);
        bool GetDataPresent(Type format);
        bool GetDataPresent(string format, bool autoConvert);
        string[] GetFormats(bool autoConvert);
        string[] GetFormats();
        void SetData(string format, bool autoConvert, object data);
        void SetData(Type format, object data);
        void SetData(object data);
        void SetData(string format, object data);
    }
}
