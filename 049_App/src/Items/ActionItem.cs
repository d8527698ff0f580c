using System;
using System.Drawing;

namespace App.Items
{
    /// <summary>
    /// Represents an item/button to click.
    /// </summary>
    public class ActionItem : ICloneable
    {
        private string _text;
        private string _key;
        private EventHandler _click;
        private Image _image;
        private Object _tag;

        /// <summary>
        /// Each item gets a fresh GUID string as its key, so two items built without a key never
        /// share one.
        /// </summary>
        public ActionItem()
            : this(string.Empty, Guid.NewGuid().ToString())
        {
        }

        public ActionItem(string text)
            : this(text, Guid.NewGuid().ToString())
        {
        }

        public ActionItem(string text, string key)
            : this(text, key, (EventHandler)null)
        {
        }

        public ActionItem(string text, string key, EventHandler click)
            : this(text, key, null, click, null)
        {
        }

        public ActionItem(string text, string key, Image image, EventHandler click)
            : this(text, key, image, click, null)
        {
        }

        /// <summary>
        /// The key is assigned as given, so a null or repeated key passed here is kept without any
        /// check.
        /// </summary>
        public ActionItem(string text, string key, Image image, EventHandler click, Object tag)
        {
            SetClickHandler(click);
            Text = text;
            Image = image;
            Tag = tag;
            Key = key;
        }

        public ActionItem(string text, EventHandler click)
            : this(text, null, click, null)
        {
        }

        public ActionItem(string text, Image image, EventHandler click)
            : this(text, image, click, null)
        {
        }

        public ActionItem(string text, Image image, EventHandler click, Object tag)
            : this(text, Guid.NewGuid().ToString(), image, click, tag)
        {
        }

        /// <summary>
        /// The text of the item.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// A unique value to identify the item.
        /// </summary>
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Gets the delegate to invoke when the item is clicked.
        /// </summary>
        public EventHandler GetClickHandler()
        {
            return _click;
        }

        /// <summary>
        /// Sets the delegate to invoke when the item is clicked.
        /// </summary>
        public void SetClickHandler(EventHandler click)
        {
            _click = click;
        }

        /// <summary>
        /// Gets or sets an image or icon to show for the item.
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Gets or sets user-defined information pertaining to this item.
        /// </summary>
        public Object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public ActionItem CloneDeep()
        {
            // MemberwiseClone copies every field first, so the tag is shared by reference between
            // the original and the copy.
            var clone = MemberwiseClone() as ActionItem;

            if (Image != null)
            {
                // The image is cloned so that disposing the copy's image leaves the original's
                // image intact.
                clone.Image = Image.Clone() as Image;
            }

            if (GetClickHandler() != null)
            {
                // Cloning a delegate keeps the same invocation list, so the copy calls the same
                // handlers as the original.
                clone.SetClickHandler(GetClickHandler().Clone() as EventHandler);
            }

            return clone;
        }

        /// <summary>
        /// Explicit implementation, so callers holding an ActionItem use CloneDeep and get a typed
        /// result instead of an object.
        /// </summary>
        object ICloneable.Clone()
        {
            return CloneDeep();
        }
    }
}
