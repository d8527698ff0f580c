namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// 使用小线段拟合曲线的时候保存每个小线段详细的参数信息
    /// </summary>
    public class CompositeSegmentInfo
    {
        /// <summary>
        /// 本小线段所使用的数学意义的点计算对象
        /// </summary>
        public IPointCalculator PointCalculator;

        /// <summary>
        /// Length 为本线段转换为近似的直线之后的长度
        /// </summary>
        public float Length;

        /// <summary>
        /// StartT和 SpanT 为本线段使用单个自身的点计算器计算的时候的起始和跨度
        /// </summary>
        public float StartT;
        public float SpanT;

        /// <summary>
        /// 计算 EndT 简化 StartT 加上 SpanT 的计算量
        /// </summary>
        public float EndT
        {
            // EndT is computed on every read, so it always follows any change to StartT or SpanT.
            get { return (StartT + SpanT); }
        }

        /// <summary>
        /// 保存这个数学曲线对应的具体绘图对象
        /// </summary>
        public IPathPrimitive Primitive
        {
            get;
            set;
        }
    }
}
