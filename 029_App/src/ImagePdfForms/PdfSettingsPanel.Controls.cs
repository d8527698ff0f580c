using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace ImagePdfForms
{
	/// <summary>
	/// The panel's choosers: the radio buttons of each tab and the two groups that are used only while
	/// their caption is checked.
	/// </summary>
	public partial class PdfSettingsPanel
	{
		WEnumComboBox fixedPageSizeComboBox;
		WRadioButton fixedPageSizeRadio;
		WRadioButton originalPageSizeRadio;
		WRadioButton defaultPositionRadio;
		WRadioButton customPositionRadio;
		WRadioButton centerPositionRadio;
		WRadioButton zoomToFitRadio;
		WRadioButton stretchRadio;
		WRadioButton customSizeRadio;
		WRadioButton originalSizeRadio;
		TextGroupBox pdfOutputGroup;
		TextGroupBox imageEditGroup;

		/// <summary>
		/// Whether the document's title, subject, author and keywords are written.
		/// </summary>
		internal CheckBox bookmarksCheckBox
		{
			get { return imageEditGroup.CheckBox; }
		}

		/// <summary>
		/// Whether the document is locked with the owner and user passwords.
		/// </summary>
		internal CheckBox thumbnailsCheckBox
		{
			get { return pdfOutputGroup.CheckBox; }
		}
	}
}
