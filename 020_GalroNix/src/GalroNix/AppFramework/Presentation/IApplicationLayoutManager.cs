using System.Collections.Generic;

namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// The interface should implemented by application using <see cref="GalroNix.AppFramework.SplashApplicationContext"/>
    /// 
    /// </summary>
    public interface IApplicationLayoutManager
    {
        /// <summary>
        /// All themes
        /// </summary>
        IEnumerable<ApplicationThemeInfoBase> Themes { get; }
        /// <summary>
        /// All layouts
        /// </summary>
        IEnumerable<ApplicationLayoutInfoBase> Layouts { get; }

        /// <summary>
        /// Id to save layout/theme, if null, the auto id is the application the settings belong to.
        /// </summary>
        string AutoId { get; }

        void UpdateAppLayout(object p,bool updateTitlebar);
        void UpdateTheme(object p);
        void UpdateTitleBarVisible(object p);
    }
}
