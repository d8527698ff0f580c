namespace GalroNix.Windows.Data
{
    /// <summary>
    /// 对参数进行 NOT 处理的转换器。
    /// </summary>
    public class NotBoolConverter : SingleConverter
    {
        /// <summary>
        /// The value must be a boxed bool. Null or any other type throws.
        /// </summary>
        protected override object ConvertValue(object value)
        {
            return !(bool)value;
        }
    }

    /// <summary>
    /// 对 NULL 参数进行判断处理。
    /// </summary>
    public class NullBoolConverter : SingleConverter
    {
        /// <summary>
        /// True for any non-null value, whatever its type.
        /// </summary>
        protected override object ConvertValue(object value)
        {
            return value != null;
        }
    }
}
