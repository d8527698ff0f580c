/*
 * Holds one wallpaper entry for XML serialization: a group name, a file path, a scale style and a
 * background color. The color is serialized as "R,G,B" text through BackColorRGB, while BackColor
 * shares the same field and is kept out of the XML.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;

namespace GalroNix.Platform.Wallpapers
{
	[XmlRoot]
	public class WallpaperInfo
	{
		public override string ToString()
		{
			return this._fileName;
		}



		string _groupName;
		[XmlElement]
		public string GroupName
		{
			get { return this._groupName; }
			set { this._groupName = value; }
		}



		string _fileName;
		[XmlElement]
		public string FilePath
		{
			get { return this._fileName; }
			set { this._fileName = value; }
		}



		ScaleStyles _scaleStyle;
		[XmlElement( typeof( ScaleStyles ) )]
		public ScaleStyles ScaleStyle
		{
			get { return this._scaleStyle; }
			set { this._scaleStyle = value; }
		}

		[XmlElement]
		public string BackColorRGB
		{
			get
			{
				// Alpha is not written, and the setter rebuilds the color with full opacity.
				return this._backColor.R.ToString() + "," +
					this._backColor.G.ToString() + "," +
					this._backColor.B.ToString();
			}
			set
			{
				// Expects at least three comma-separated byte values, e.g. "255,128,0"; fewer
				// parts or values outside 0-255 throw, and extra parts are ignored.
				string[] colors = value.Split( new char[] { ',' } );
				byte r = byte.Parse( colors[0] );
				byte g = byte.Parse( colors[1] );
				byte b = byte.Parse( colors[2] );
				this._backColor = Color.FromArgb( r, g, b );
			}
		}



		Color _backColor;
		[XmlIgnore]
		public Color BackColor
		{
			get { return this._backColor; }
			set { this._backColor = value; }
		}
	}
}
