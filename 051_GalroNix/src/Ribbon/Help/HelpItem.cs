namespace Ribbon.Help
{
	/// <summary>
	/// Represents a help button.
	/// </summary>
	public class HelpItem : ButtonModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="HelpItem"/> class.
		/// </summary>
		public HelpItem()
		{
			Shortcut = System.Windows.Forms.Keys.F1;
		}

		/// <summary>
		/// Returning false keeps the Windows Forms designer from writing Title into generated code,
		/// because the value is computed at run time.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerializeTitle()
		{
			return false;
		}

		//This overrides the default implementation and causes product name to be used
        //for the Title (programmatically)
		public override string Title
		{
			get
			{
				// In the designer Title is null, so no product name is shown there.
				if (IsDesignMode())
				{
					return null;
				}
				else
				{
                    // No separator is added between the two parts, so any spacing must come from
                    // the help title text.
                    return System.Windows.Forms.Application .ProductName + AppTitles.GetHelpTitle();

				}
			}
			set
			{
                base.Title  = value ;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerializeFooter()
		{
			return false;
		}

		//This overrides the default implementation and causes "Contents and Index" to be used
        //for the Footer (programmatically)
		public override string Footer
		{
			get
			{
				if (IsDesignMode())
				{
					return null;
				}
				else
				{
                    return AppTitles.GetHelpContentsTitle() + System.Windows.Forms.Application.ProductName;
				}
			}
            set
            {
                base.Footer = value;
            }
		}

		/// <summary>
		/// Description is also kept out of designer-generated code.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerializeDescription()
		{
			return false;
		}

		/// <summary>
		/// Gets the default image for the button.
		/// </summary>
		protected override System.Drawing.Image GetHelpImage()
		{
			return GalroNix.Windows.Forms.Ribbons.Properties.Resources.HelpSmall;
		}
	}
}
