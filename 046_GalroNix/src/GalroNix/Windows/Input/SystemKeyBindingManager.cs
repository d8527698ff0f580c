/*
 * Keeps a list of key bindings and mirrors each one into the shared HotKeyManager as a hot key
 * that runs the binding's Execute. Init re-registers every binding already in Bindings, and
 * AddBinding registers a binding as it appends it. RemoveBinding drops a binding from both the
 * list and the HotKeyManager. DoActivate and DoDeActivate enable or disable each binding's hot key
 * without changing the list. KeyGesture stores a key and its modifiers separately and compares
 * gestures by their combined KeyData.
 */
using GalroNix.DataModel;
using GalroNix.Framework;
using GalroNix.Windows.Input.SystemHotKeyServices;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace GalroNix.Windows.Input
{
	public class SystemKeyBindingManager:DefaultDataPortalObject<SystemKeyBindingManager>,IEnableStateHost
	{
	     
        /// <summary>
        /// A public field, unlike the XmlIgnore-marked EnableState, so XML serialization includes
        /// it.
        /// </summary>
        public List<KeyBinding> Bindings = new List<KeyBinding>();

	    public SystemKeyBindingManager()
	    {
	        EnableState=new EnableState(this);
            
	    }

        /// <summary>
        /// Runs base initialization first, then registers each stored binding's hot key.
        /// </summary>
        public override void Init()
        {
            base.Init();
            foreach (KeyBinding binding in Bindings)
            {
                InitBinding(binding);
            }
        }


        public void AddBinding(Keys keyData, Keys modifierKey, ICommandItem command)
	    {
            KeyBinding binding = new KeyBinding()
                                     {
                                         Gesture = new KeyGesture()
                                                       {
                                                           Key = keyData,
                                                           Modifiers = modifierKey,
                                                       },
                                         Command = command
                                     };
            AddBinding(binding);
	    }

        public void AddBinding(KeyBinding binding)
        {
            Bindings.Add(binding);
            InitBinding(binding);
        }

        protected void InitBinding(KeyBinding binding)
        {
            var hotKey = DefaultObject<HotKeyManager>.Default[binding];
            // The modifiers are converted from Keys to HotKeyModifier for the enable call. Win is
            // kept only if Modifiers holds all of Keys.LWin's bits.
            hotKey.EnableState.Enable(binding.Gesture.Key, KeyCodes.ConvertModifier(binding.Gesture.Modifiers),
                                      binding.Execute);
        }
        public void RemoveBinding(KeyBinding binding)
        {
            Bindings.Remove(binding);
            DefaultObject<HotKeyManager>.Default.RemoveHotKey(binding);
        }




        #region IEnableStateHost 成员

        [XmlIgnore]
        public EnableState EnableState { get; set; }

        #endregion
        #region IActivatableHost 成员

        public bool DoActivate()
        {
            foreach (KeyBinding binding in Bindings)
            {
                var hotKey = DefaultObject<HotKeyManager>.Default[binding];
                hotKey.EnableState.Enable();
            }
        // Always reports success, whatever the hot keys did.
        return true;
        }

        public bool DoDeActivate()
        {
            foreach (KeyBinding binding in Bindings)
            {
                HotKey hotKey = DefaultObject<HotKeyManager>.Default[binding];
                // A binding that has no hot key in the manager is skipped.
                if(hotKey!=null)
                    hotKey.EnableState.Disable();
            }
        return true;
        
        }

        #endregion

	}

    public class KeyGesture
    {

        public Keys Key;
        public Keys Modifiers;

        public KeyGesture() { }

        public KeyGesture(Keys keyData)
        {
            KeyData = keyData;
        }
        public KeyGesture(Keys key, Keys modifiers)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public Keys KeyData
        {
            // Example: Key = F5 and Modifiers = Control give Control|F5.
            get { return Key | Modifiers; }
            set
            {
                // Splits a combined value with the KeyCode and Modifiers masks. For example,
                // Ctrl+Shift+A yields Key = A and Modifiers = Control|Shift.
                Key = value & Keys.KeyCode;
                Modifiers = value & Keys.Modifiers;
            }
        }

        public bool Matches(KeyGesture gesture)
        {
            // Compares the combined values, so gestures whose parts combine to the same value
            // match. A null gesture throws.
            return KeyData == gesture.KeyData;
        }

        public static bool Matches(KeyGesture gesture1, KeyGesture gesture2)
        {
            // Reference equality comes first, so two nulls match. One null and one non-null do
            // not.
            if (gesture1 == gesture2)
                return true;
            if (gesture1 == null)
                return false;
            if (gesture2 == null)
                return false;
            return gesture1.KeyData == gesture2.KeyData;
        }

    }

}
