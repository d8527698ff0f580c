/*
 * Records one drawing step as an operation type, a colour, a pen width and an untyped data
 * payload, and can turn the colour and width into a GDI+ Pen.
 */
using System.Drawing;
using GalroNix.WeClip.PresentationCore;

namespace DrawOperations
{
	/// <summary>
	/// 绘图操作记录
	/// </summary>
	class DrawOperation
	{
		OperateType m_type;

		public OperateType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}
		Color m_color;

		public Color Color
		{
			get { return m_color; }
			set { m_color = value; }
		}
		object m_data;

		public object Data
		{
			get { return m_data; }
			set { m_data = value; }
		}
		float m_penWidth;

		public float PenWidth
		{
			get { return m_penWidth; }
			set { m_penWidth = value; }
		}

		public DrawOperation()
		{
		}

		public DrawOperation(OperateType type, Color color, object data, float penWidth)
		{
			this.Type = type;
			this.Color = color;
			this.Data = data;
			this.PenWidth = penWidth;
		}

		/// <summary>
		/// Create pen.
		/// </summary>
		/// <returns></returns>
		public Pen CreatePen()
		{
			Color color = this.Color;
			// The caller owns the returned Pen and must dispose it.
			Pen pen = new Pen(color);
			pen.Width = this.PenWidth;
			return pen;
		}
	}
}
