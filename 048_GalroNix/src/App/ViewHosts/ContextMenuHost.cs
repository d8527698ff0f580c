using System;
using System.ComponentModel;
using System.Windows.Forms;
using bm;

namespace App.ViewHosts
{
	/// <summary>
	/// Представляет визуальный компонент с контекстным меню, привязанный к модели представления.
	/// </summary>
    [__n1090827925b547e3aeaf9c6b.ViewSupport(typeof(__n9fa546e301b37b475b009f15.IFormModel), GalroNix.Windows.Views.ViewSupportType.Required)]
    public partial class ContextMenuHost : VisualControl
    {
        private Control menuTarget;

		/// <summary>
		/// Создаёт объект <see cref="ContextMenuHost"/>.
		/// </summary>
        public ContextMenuHost()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Raises <see cref="System.Windows.Forms.UserControl.Load"/> event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// An explicit binding is kept; otherwise the parent's data context becomes the default
			// model.
			if (!IsDataContextBound)
			{
				object parentContext = im.ViewHelper.GetDataContext(this.Parent);
				if (parentContext != null)
					BindViewModel(parentContext);
			}
			// If no menu owner is set, the parent gets the context menu.
			if (Owner == null)
			{
				Owner = this.Parent;
			}
		}

		/// <summary>
		/// Привязывает визуальный элемент к модели.
		/// </summary>
		/// <param name="parentContext">Контекст визуального элемента, откуда следует брать модель данных по умолчанию.</param>
		protected void BindViewModel(object parentContext)
		{
			// Binds this control's data-context property to the context's view-model property; the
			// final true turns on formatting.
			this.DataBindings.Add(new Binding(a.ResourceStrings.DataContextPropertyName(), parentContext, a.ResourceStrings.ViewModelPropertyName(), true));
		}

		/// <summary>
		/// Возвращает и задаёт элемент, которому назначается контекстное меню.
		/// </summary>
		public Control Owner
		{
			get { return menuTarget; }
			set
			{
				// Setting the same owner again does nothing. A previous owner keeps its menu, and
				// null leaves every control unchanged.
				if (menuTarget == value)
					return;
				menuTarget = value;
				if (menuTarget != null)
					menuTarget.ContextMenuStrip = MenuStrip;
			}
		}

        /// <summary>
        /// Gets control's context menu.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip MenuStrip
        {
            get { return menuStripHost;  }
        }
	}
}
