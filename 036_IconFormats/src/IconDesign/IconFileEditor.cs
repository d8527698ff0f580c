/*
 * A design-time property editor that lets a property grid replace an icon value by picking a file.
 * EditValue shows an open-file dialog, reads the chosen file into memory and builds an Icon from
 * it. PaintValue draws a framed thumbnail of the icon's first image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using Icon = GalroNix.Drawing.IconEncoder.Icon;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using IconFormats;

namespace IconDesign
{
	/// <summary>
	/// Редактор значений иконок, загружающий иконку из файла.
	/// </summary>
	public class IconFileEditor : UITypeEditor
	{
		/// <summary>
		/// Created on first edit and reused for later edits.
		/// </summary>
		private FileDialog diagram;
		
		#region UITypeEditor's fields
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without the Windows Forms editor service, the value is returned unchanged.
			if (provider == null || provider.GetService(typeof(IWindowsFormsEditorService)) == null)
				return value;
						
			if (diagram == null)
			{
				diagram = new OpenFileDialog();
				diagram.Filter = Localization.FilterIconflFile();
			}
			
			if (diagram.ShowDialog() == DialogResult.OK)
			{
				// Any read or parse error leaves the previous value in place.
				try
				{
					// The file is copied into a byte buffer, so the Icon is built from a
					// MemoryStream rather than the file stream closed afterwards.
					using (FileStream stream = new FileStream(diagram.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						byte[] buffer = new byte[stream.Length];
						stream.Read(buffer, 0, buffer.Length);
						using (MemoryStream memory = new MemoryStream(buffer))
						{
							value = new Icon((Stream)memory);
						}
					}
				}
				catch
				{
				}
			}
			
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the grid offer a button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override void PaintValue(PaintValueEventArgs e)
		{
			if (e.Value is Icon)
			{
				Icon icon = (Icon)e.Value;
				Rectangle rectangle = e.Bounds;
				// Shrunk by one pixel because DrawRectangle covers Width+1 by Height+1 pixels, so
				// the frame stays inside the bounds.
				rectangle.Width -= 1;
				rectangle.Height -= 1;
				
				// Выводится только первое изображение иконки.
				if (icon.Images.Count > 0)
					e.Graphics.DrawImage(icon.Images[0].Bitmap, rectangle);
				e.Graphics.DrawRectangle(SystemPens.WindowFrame, rectangle);
			}
		}
		#endregion
	}
}
