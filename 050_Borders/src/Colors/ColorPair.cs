using System.Drawing;

namespace Colors
{
	/// <summary>
	/// Start and end colours of a tile gradient. Tile copies both when its theme changes, so
	/// altering a pair later does not recolour existing tiles.
	/// </summary>
	public class ColorPair
	{
		#region Private Fields
		private Color firstColor;
		private Color secondColor;
		#endregion


		/// <param name="color1">start color</param>
		/// <param name="color2">end color</param>
		public ColorPair(Color color1, Color color2)
		{
			firstColor = color1;
			secondColor = color2;
		}


		/// <summary>
		/// The starting color of the color gradient
		/// </summary>
		public Color GetStartColor()
		{
			return firstColor;
		}

		public void SetStartColor(Color value)
		{
			firstColor = value;
		}

		/// <summary>
		/// The ending color of the color gradient
		/// </summary>
		public Color GetEndColor()
		{
			return secondColor;
		}

		public void SetEndColor(Color value)
		{
			secondColor = value;
		}

		/// <summary>
		/// The theme names for the two colours: the back colour is the start, the fore colour the end.
		/// </summary>
		public void SetBackColor(Color value)
		{
			SetStartColor(value);
		}

		public void SetForeColor(Color value)
		{
			SetEndColor(value);
		}
	}
}
