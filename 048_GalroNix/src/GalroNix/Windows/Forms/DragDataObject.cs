/*
 * Adapts a Windows Forms data object to the library's own IDataObject interface, so code written
 * against that interface can read and write drag-and-drop or clipboard payloads. Every member
 * forwards its arguments unchanged to the wrapped object and returns its result. Format lookup,
 * conversion and presence checks therefore behave exactly as the wrapped object defines them.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms
{
    public class DragDataObject : GalroNix.Windows.Input.IDataObject
    {
        /// <summary>
        /// The wrapped object, stored as given by the constructor; no member checks it for null, so
        /// a null here throws on the first call.
        /// </summary>
        private System.Windows.Forms.IDataObject dataObject;

        public DragDataObject(System.Windows.Forms.IDataObject dataObject)
        {
            this.dataObject = dataObject;
        }

        public object GetData(Type format)
        {
            return dataObject.GetData(format);
        }

        public object GetData(string format)
        {
            return dataObject.GetData(format);
        }

        public object GetData(string format, bool autoConvert)
        {
            return dataObject.GetData(format, autoConvert);
        }

        public bool GetDataPresent(string format)
        {
            return dataObject.GetDataPresent(format);
        }

        public bool GetDataPresent(Type format)
        {
            return dataObject.GetDataPresent(format);
        }

        public bool GetDataPresent(string format, bool autoConvert)
        {
            return dataObject.GetDataPresent(format, autoConvert);
        }

        public string[] GetFormats(bool autoConvert)
        {
            return dataObject.GetFormats(autoConvert);
        }

        public string[] GetFormats()
        {
            return dataObject.GetFormats();
        }

        public void SetData(string format, bool autoConvert, object data)
        {
            dataObject.SetData(format, autoConvert, data);
        }

        public void SetData(Type format, object data)
        {
            dataObject.SetData(format, data);
        }

        public void SetData(object data)
        {
            dataObject.SetData(data);
        }

        public void SetData(string format, object data)
        {
            dataObject.SetData(format, data);
        }


    }
}
