using System.Drawing;

namespace Foundation.ShortcutManagement
{
	/// <summary>
	/// 提供一组快捷方式功能的描述信息。
	/// </summary>
	public class ShortcutInfo
	{
		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>的显示文本。
		/// </summary>
		public string Text;

		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>的功能名称，该属性必须有设定值，在相同上下文中时，功能名称将唯一。
		/// </summary>
		public string Name;

		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>的一般模式背景图像。
		/// </summary>
		public Image BackgroundImage;

		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>的鼠标悬停时的背景图像。
		/// </summary>
		public Image HoverImage;

		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>的命令激活时背景图像。
		/// </summary>
		public Image ActionImage;

		/// <summary>
		/// 取得或设定<see cref="ShortcutInfo"/>触发的事件。
		/// </summary>
		public System.EventHandler ClickDelegate;

		/// <summary>
		/// 初始实例。
		/// </summary>
		/// <param name="text">显示文本。</param>
		/// <param name="name">功能名称。</param>
		public ShortcutInfo(string text, string name, Image backgroundImage, Image hoverImage, Image actionImage, System.EventHandler clickDelegate)
		{
			// Name is documented as required and unique within a context, but the constructor does
			// not check it.
			this.Text = text;
			this.Name = name;
			this.BackgroundImage = backgroundImage;
			this.HoverImage = hoverImage;
			this.ActionImage = actionImage;
			// Uses += so the handler is added to any delegate already present; a null
			// clickDelegate leaves the field null.
			this.ClickDelegate += clickDelegate;
		}
	}
}
