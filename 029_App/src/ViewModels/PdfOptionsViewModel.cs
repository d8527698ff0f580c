/*
 * Declares an empty view model for the options dialog that adds nothing to its base class.
 */
using GalroNix.AppFramework;
using GalroNix.WeImageToPDF.Presentation;

namespace ViewModels
{
    /// <summary>
    /// 出力設定フォームのモデルクラス
    /// </summary>
    public class PdfOptionsViewModel : GalroNix.Windows.Views.ViewModelBase
    {
        public PdfOptionsViewModel()
        {
        }
    }
}
