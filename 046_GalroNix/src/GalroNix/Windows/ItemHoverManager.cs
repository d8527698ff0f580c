namespace GalroNix.Windows
{
	using System;

	public class ItemHoverManager : ItemHoverManagerBase
	{
		#region 悬停时长

		protected int hoverInterval;
		/// <summary>
		/// 悬停时长
		/// </summary>
		public int HoverInterval
		{
			get { return hoverInterval; }
			set
			{
				if (hoverInterval == value)
					return;
				hoverInterval = value;
				OnHoverIntervalChanged();
			}
		}

		protected void OnHoverIntervalChanged()
		{
		}

		#endregion

		#region 基类重载

		/// <summary>
		/// 开始一组悬停操作
		/// </summary>
		public override void BeginSession(object currentNode)
		{
			base.BeginSession(currentNode);
			// Restarts the hover clock for each new session, so the interval counts from the new
			// node.
			m_dtHoverStart = DateTime.Now;
		}

		/// <summary>
		/// 检查是否在悬停状态
		/// </summary>
		/// <returns></returns>
		protected override bool CheckIsHover()
		{
			if (!base.CheckIsHover())
				return false;
			// For example, with an interval of 1000, it reports hover once more than a second has
			// passed, then resets the clock so the next report comes a further interval later.
			if (DateTime.Now.Subtract(m_dtHoverStart).TotalMilliseconds > hoverInterval)
			{
				m_dtHoverStart = DateTime.Now;
				return true;
			}
			return false;
		}

		#endregion

		#region 字段

		DateTime m_dtHoverStart = DateTime.Now;

		#endregion
	}

}
