/*
 * Subclasses the WinForms Binding so that each constructor overload passes its arguments straight
 * to the matching base constructor. Only the five-argument overload then assigns FormattingEnabled
 * again from its own argument. OnBindingComplete runs the base handling first and then branches on
 * the completion state. It does nothing more for Success or DataError.
 */
using System;

namespace GalroNix.Windows.Forms.DataBindingServices
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    public class AppBinding : Binding
    {
        #region Constructors

        /// <summary>
        /// Formatting stays off and the update mode stays at the base default, as in the
        /// three-argument Binding constructor. Use a longer overload to choose them.
        /// </summary>
        public AppBinding(String propertyName, Object dataSource, String dataMember) :
            base(propertyName, dataSource, dataMember)
        {
        }

        public AppBinding(String propertyName, Object dataSource, String dataMember, Boolean formattingEnabled) :
            base(propertyName, dataSource, dataMember, formattingEnabled)
        {
        }

        public AppBinding(String propertyName, Object dataSource, String dataMember, Boolean formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode) :
                base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode)
        {
            // Mono's constructor drops formattingEnabled; without it a Format handler's null (e.g. "no
            // image") is converted from the source value again and throws.
            this.FormattingEnabled = formattingEnabled;
        }

        /// <summary>
        /// nullValue, formatString and formatInfo go to the base unchanged. Unlike the
        /// five-argument overload, FormattingEnabled is not reassigned afterwards.
        /// </summary>
        public AppBinding(String propertyName, Object dataSource, String dataMember, Boolean formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode, Object nullValue) :
                base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode, nullValue)
        {
        }

        public AppBinding(String propertyName, Object dataSource, String dataMember, Boolean formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode, Object nullValue, String formatString) :
                base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode, nullValue, formatString)
        {
        }

        public AppBinding(String propertyName, Object dataSource, String dataMember, Boolean formattingEnabled,
            DataSourceUpdateMode dataSourceUpdateMode, Object nullValue, String formatString, IFormatProvider formatInfo) :
                base(propertyName, dataSource, dataMember, formattingEnabled, dataSourceUpdateMode, nullValue, formatString, formatInfo)
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// The base call comes first, so BindingComplete subscribers see the event before the state
        /// is examined here.
        /// </summary>
        protected override void OnBindingComplete(BindingCompleteEventArgs e)
        {
            base.OnBindingComplete(e);

            // Success and DataError share an empty case. Only the Exception state reaches the
            // branch that gathers the control, property, data source type and member.
            switch (e.BindingCompleteState)
            {
                case BindingCompleteState.Success:
                case BindingCompleteState.DataError:
                    break;
                case BindingCompleteState.Exception:
                    String s = String.Format(
                        "BindingInfo:\n Control\t:{0}, \n PropertyName\t:{1} \n DataSource\t:{2}, \n Member\t\t:{3}",
                            Control,
                            PropertyName,
                            DataBindingUtility.GetDataSourceType(DataSource),
                           BindingMemberInfo.BindingMember
                        );
                    break;
            }

        }
        #endregion
    }
}
