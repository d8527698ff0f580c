using System.Collections;
using System.Collections.Generic;
using ae;
using af;

namespace Appearance
{
    /// <summary>
    /// Defines an application framework layout management class. 
    /// Is mainly used for updating the theme and layout of the app (after it has been initialized)
    /// </summary>
    public interface IAppearanceController
    {
        /// <summary>
        /// Themes and layouts that can be switched to after the application has initialized.
        /// </summary>
        IEnumerable<ThemeInfo> Themes { get; }
        IEnumerable<LayoutInfo> Layouts { get; }
        string AutoId { get; }
        /// <summary>
        /// Each update takes its trigger as sender, typed only as object.
        /// </summary>
        void UpdateAppLayout(object sender, bool clicked);
        void UpdateTheme(object sender);
        void UpdateTitleBarVisible(object sender);
    }
}
