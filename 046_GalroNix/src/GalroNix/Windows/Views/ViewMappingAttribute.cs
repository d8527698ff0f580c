namespace GalroNix.Windows.Views
{
	using System;

	/// <summary>
	/// 提供模型映射的特性。
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public class ViewMappingAttribute : Attribute
	{
		public ViewMappingAttribute()
		{
		}

		/// <summary>
		/// Applied to the assembly, any number of times, to pair a model type with the view type
		/// that displays it.
		/// </summary>
		public ViewMappingAttribute(Type modelType, Type viewType)
		{
			this.ModelType = modelType;
			this.ViewType = viewType;
		}

		/// <summary>
		/// 获取或者设置模型类型。
		/// </summary>
		public Type ModelType { get; set; }

		/// <summary>
		/// 获取或者设置视图类型。
		/// </summary>
		public Type ViewType { get; set; }
	}
}
