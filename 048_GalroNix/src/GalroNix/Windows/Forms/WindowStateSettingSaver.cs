/*
 * Saves a form's bounds and window state into a WindowSettings object and restores them. The
 * settings object is created lazily on first use and registered with the settings manager.
 * SetAutoLoadAndSave ties loading to the form's Load event and saving to FormClosing.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using GalroNix.Framework.Services;
using GalroNix.Framework;
using GalroNix.Windows.Configuration;
using System.Drawing;
using GalroNix.Win32;

namespace GalroNix.Windows.Forms
{
    //  Saver of the form.
    public class WindowStateSettingSaver
    {
        public Form Target;
        public string SettingKey;

        public WindowStateSettingSaver(Form form, string key = null)
        {
            Target = form;
            SettingKey = key;
        }

        //  The window settings
        private WindowSettings m_Settings;
        /// <summary>
        /// An empty or null key shares WindowSettings.Default; otherwise a new settings object is
        /// keyed by SettingKey. Either way it is registered once, on first access.
        /// </summary>
        public WindowSettings Settings
        {
            get
            {
                if (m_Settings == null)
                {
                    if (String.IsNullOrEmpty(SettingKey))
                    {
                        m_Settings = WindowSettings.Default;                    
                    }
                    else
                    {
                        m_Settings = new WindowSettings();
                        m_Settings.SettingsKey = SettingKey;
                    }
                    GalroNix.Windows.Configuration.SettingsManager.Default.Register(m_Settings);
                }
                return m_Settings;
            }
        }

        //  Load settings to the form
        public void LoadWindowState()
        {
            try
            {
                FormWindowState windowState = Settings.WindowState;
                // A saved Minimized state is not restored, and the form keeps its current state.
                // Maximized skips the stored bounds, and any other state applies them unless they
                // are empty.
                switch (windowState)
                {
                    case FormWindowState.Minimized:
                        return;
                    case FormWindowState.Maximized:
                        break;
                    default:
                        Rectangle bounds = Rectangle.Empty;
                        bounds = Settings.Bounds;
                        if (!bounds.IsEmpty)
                        {
                            Target.Bounds = bounds;
                        }
                        break;
                }
                Target.WindowState = windowState;                
            }
            catch (Exception ex)
            {
                // Any failure while restoring is passed to ExceptionService.Swallow and not
                // rethrown.
                ExceptionService.Swallow(ex);
            }
        }

        public void SaveSettings()
        {
            Settings.Bounds = Target.Bounds;
            Settings.WindowState = Target.WindowState;
        }

        //  Set auto load/save.
        public void SetAutoLoadAndSave()
        {
            Target.Load += new EventHandler(Target_Load);
            Target.FormClosing += new FormClosingEventHandler(Target_FormClosing);

            // A form that is already showing has passed its Load event, so its state is restored
            // now.
            if (Target.Visible)
            {
                LoadWindowState();
            }
        }

        //  Auto save
        void Target_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        //  Auto load
        void Target_Load(object sender, EventArgs e)
        {
            LoadWindowState();
        }
    }
}
