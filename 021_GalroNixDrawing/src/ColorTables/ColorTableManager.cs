/*
 * Keeps a default color table and hands out recolored tables for other base colors. The default
 * table's base color comes from the constructor, or else from GetBaseColor, which reads it from
 * the table itself. An empty base color turns recoloring off. GetColorTable returns the default
 * table for an empty or matching color. Otherwise it builds a table through GenerateColorTable and
 * GenerateBaseTable and caches it in Tables by ARGB value.
 */
using System;
using System.Drawing;
using GalroNix.Framework.Collections;
using GalroNix.Framework.Reflection;

namespace GalroNix.Drawing.ColorTables
{
    public class ColorTableManager
    {
        // Fields
        public object DefaultColorTable;
        public Func<object> baseTableGenerator;

        public Color BaseColor = Color.Empty;

        /// <summary>
        /// 基于指定基色的表格
        /// </summary>
        public ExDictionary<int, object> Tables = new ExDictionary<int, object>();

        // Constructors
        public ColorTableManager() { }

        /// <summary>
        /// Invokes the generator at once to make the default table, so a null generator throws
        /// here.
        /// </summary>
        public ColorTableManager(Func<object> baseTableGenerator)
            : this(baseTableGenerator(), Color.Empty, baseTableGenerator)
        {


        }

        public ColorTableManager(object defaultColorTable, Color baseColor, Func<object> baseTableGenerator = null)
        {
            this.DefaultColorTable = defaultColorTable;
            this.BaseColor = baseColor;
            this.baseTableGenerator = baseTableGenerator;

            //当没有指定色调，从配置中自动
            if (BaseColor.IsEmpty)
            {
                // GetBaseColor calls GetType on the table, so the default table must be non-null
                // whenever no base color is given.
                BaseColor = GetBaseColor(DefaultColorTable);
            }
        }


        /// <summary>
        /// 颜色方案不为空的时候
        /// </summary>
        public bool SupportColorScheme
        {
            get { return !this.BaseColor.IsEmpty; }
        }


        public void SetDefaultColorTable(object colorTable)
        {
            this.DefaultColorTable = colorTable;
            // Unlike the constructor, this replaces BaseColor even when one was set explicitly.
            BaseColor = GetBaseColor(DefaultColorTable);
        }



        /// <summary>
        /// The interface wins; otherwise the first member carrying ColorTableBaseColorAttribute, in
        /// enumeration order, is cast to Color.
        /// </summary>
        public static Color GetBaseColor(object colorTable)
        {
            //当有接口IBasedColorTable时候
            if (colorTable is IBasedColorTable)
            {
                return (colorTable as IBasedColorTable).BaseColor;
            }

            foreach (var memberInfo in ColorTableUtils.EnumerateColorMember(colorTable.GetType()))
            {
                if (memberInfo.HasAttribute<ColorTableBaseColorAttribute>())
                {
                    return (Color)colorTable.GetMemberValue(memberInfo);
                }
            }
            return Color.Empty;


        }


        /// <summary>
        /// 获取本地色调表，在默认基色情况下返回默认表
        /// </summary>
        /// <param name="baseColor"></param>
        /// <returns></returns>
        public object GetColorTable(Color baseColor)
        {
            //无色时候，返回默认表
            if (!this.SupportColorScheme || baseColor.IsEmpty)
                return this.DefaultColorTable;

            // Keys use ARGB, so Color.Red and Color.FromArgb(255, 0, 0), unequal as Color values,
            // share one cache entry.
            var colorK = baseColor.ToArgb();
            //和默认基色一样时
            if (this.BaseColor.ToArgb() == colorK)
                return this.DefaultColorTable;

            var table = this.Tables.TryGetValue(baseColor.ToArgb());

            // A null lookup means not yet cached; storing the result makes later calls with that
            // ARGB return the same object.
            if (table == null)
            {
                //产生新的对应色调方案
                table = GenerateColorTable(baseColor);
                this.Tables[colorK] = table;
            }

            return table;
        }


        /// <summary>
        /// 产生新的对应色调方案
        /// </summary>
        /// <param name="newBaseColor"></param>
        /// <returns></returns>
        public object GenerateColorTable(Color newBaseColor)
        {
            var table = GenerateBaseTable();

            // The table is recolored relative to the manager's own base color.
            ColorTableUtils.ApplyBaseColor(table, this.BaseColor, newBaseColor);

            return table;
        }

        public object GenerateBaseTable()
        {
            // The fallbacks are cloning, then a new instance, which needs a public parameterless
            // constructor.
            if (this.baseTableGenerator != null)
            {
                return this.baseTableGenerator();
            }

            if (this.DefaultColorTable is ICloneable)
            {
                return (this.DefaultColorTable as ICloneable).Clone();
            }
            else
            {
                return Activator.CreateInstance(this.DefaultColorTable.GetType());
            }

        }
    }
}
