/*
 * A drop-down box that lists the values of an enum type. Setting EnumType feeds Enum.GetValues
 * into DataSource. Labels come from ConvertInfo when it reports support, and otherwise from the
 * Format event.
 */
using System;
using System.ComponentModel;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonComboEnumDropDownBox : RibbonComboDropDownBox
    {
        public RibbonComboEnumDropDownBox() { }
        protected Type enumType;

        protected override void OnFormat(System.Windows.Forms.ListControlConvertEventArgs e)
        {
            // When ConvertInfo supports formatting, the Format event is not raised at all.
            if (this.ConvertInfo.Support == true)
            {
                e.Value = ConvertInfo.Format(e.ListItem);
            }
            else
            {
                base.OnFormat(e);
            }
        }
        /// <summary>
        /// <see cref="Type"/>
        /// </summary>
        [DefaultValue(null)]
        public Type EnumType
        {
            get { return this.enumType; }
            set
            {
                if (this.enumType == value) { return; }
                this.enumType = value;
                // Clearing the type also clears the data source, which raises DataSourceChanged.
                if (this.enumType == null) { this.DataSource = null; return; }
                // At design time no items are built; the type is only stored.
                if (this.DesignMode == false)
                {
                    var arr = Enum.GetValues(this.enumType);
                    this.DataSource = arr;
                }
            }
        }

        /// <summary>
        /// 获取上下文转换信息
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EnumValueConvertInfo ConvertInfo
        {
            get { return this.m_ConvertInfo; }
            set
            {

                if (this.m_ConvertInfo == value) { return; }
                this.m_ConvertInfo = value;

            }
        }
        /// <summary>
        /// Starts with a fresh instance, so ConvertInfo is non-null unless set to null.
        /// </summary>
        EnumValueConvertInfo m_ConvertInfo = new EnumValueConvertInfo();
    }
}
