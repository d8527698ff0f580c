namespace GalroNix.Windows.Forms.Data
{
	using System;
	using System.Globalization;

	using GalroNix.Framework;
	using GalroNix.Framework.Reflection;
	using GalroNix.Windows.Data;

	/// <summary>
	/// Defines an object binding for control's property.
	/// </summary>
	public class ControlPropertyObjectBinding : WritableObjectBinding
	{
		object control;
		string property;
		/// <summary>
		/// 数据转换委托,被该对象使用。
		/// </summary>
		public ValueConvertDelegate ConvertDelegate;

		public IValueConverter Converter;

		#region 构造函数

		public ControlPropertyObjectBinding(object control, string property, object dataSource, string dataMember)
			: this(control, property, dataSource, dataMember, null)
		{
		}

		/// <summary>
		/// The base gets nulls; data member and source are set afterwards so the binding exists
		/// before data is attached.
		/// </summary>
		public ControlPropertyObjectBinding(object control, string property, object dataSource, string dataMember, ValueConvertDelegate convertDelegate)
			: base(null, null)
		{
			this.control = control;
			this.property = property;
			this.ConvertDelegate = convertDelegate;

			this.DataMember = dataMember;
			this.DataSource = dataSource;
		}

		#endregion

		#region 方法
		protected override object GetDataFromControl()
		{
			return ReflectionUtility.GetMemberValue(control, property);
		}

		/// <summary>
		/// 将当前数据绑定的值写入绑定对象中。
		/// </summary>
		public void ReadValue()
		{
			ReadValue(true);
		}

		/// <summary>
		/// 将当前数据绑定的值写入绑定对象中。
		/// </summary>
		/// <param name="checkData">指定是否先检查数据。</param>
		public void ReadValue(bool checkData)
		{
			if (control == null)
				return;
			if (CurrentDataSource == null)
				return;

			if (checkData)
				CheckData();
			// Reads the data, converts it and writes it into the control property.
			ReflectionUtility.SetMemberValue(control, property, Convert(Data));
		}

		/// <summary>
		/// 将绑定的数据到MemberDescriptor描述的类型。
		/// </summary>
		protected object Convert(object data)
		{
			// The delegate takes precedence over the converter; with neither, the data is passed
			// through unchanged.
			if (ConvertDelegate != null)
				return ConvertDelegate(data);
			if (Converter != null)
				return Converter.Convert(data, null, null, CultureInfo.CurrentUICulture);
			return data;
		}

		/// <summary>
		/// 对象的值发生改变时的处理过程。
		/// </summary>
		protected override void OnDataChanged(EventArgs e)
		{
			// Data checks are skipped here because this runs in response to a data change.
			ReadValue(false);
			base.OnDataChanged(e);
		}
		#endregion
	}
}
