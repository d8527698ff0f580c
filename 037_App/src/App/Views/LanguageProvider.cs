using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.AppFramework.Culture;
using GalroNix.Windows;

namespace App.Views
{
    /// <summary>
    /// The Help menu's language list: one item per language the program is installed in, the
    /// current one checked; choosing another takes effect at the next start.
    /// </summary>
    internal class LanguageProvider
    {
        public kf.WorkspaceHost WorkspaceHost { get; set; }

        public List<ToolStripItem> CreateLanguageMenuItems()
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            CultureService.Default.LoadCultures();
            foreach (CultureItem culture in CultureService.Default.AvailableCultures)
            {
                string code = culture.Code;
                ToolStripMenuItem item = new ToolStripMenuItem(culture.NativeName, culture.SmallImage);
                item.Checked = code == CultureService.Default.CurrentCultureCode;
                item.Click += (s, e) =>
                {
                    CultureService.Default.SetCulture(code);
                    MessageService.Info(GalroNix.WePaint.Strings.ConfirmLanguageDialog_IntroText, null, WorkspaceHost.FindForm());
                };
                items.Add(item);
            }
            return items;
        }
    }
}
