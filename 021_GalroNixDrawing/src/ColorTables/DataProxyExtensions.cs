namespace GalroNix.Drawing.ColorTables
{
    /// <summary>
    /// colorTables 输入和 输出 中的 具体运行期单元格.
    /// 避免绑定额外数据到 单元格本身.
    /// </summary>
    public static class DataProxyExtensions
    {
        public static T GetValue<T>(this IDataProxy proxy)
        {
            // Unboxes or casts directly, so a value of another type throws InvalidCastException.
            return (T)proxy.GetValue();
        }
    }
}
