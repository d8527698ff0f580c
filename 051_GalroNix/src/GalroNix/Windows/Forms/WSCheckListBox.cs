/*
 * A check list built as a top-down, scrolling flow panel with one WSCheckBox control per item. The
 * Items collection creates the check boxes through its Owner. Index-based check access reads the
 * panel's Controls at that index, so item order and control order have to stay the same.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WSCheckListBox:FlowLayoutPanel, ICheckListBox
    {
        public WSCheckListBox()
        {
            this.m_Items = new WSCheckCollection();
            this.m_Items.Owner = this;

            var layout = this;
            layout.FlowDirection = FlowDirection.TopDown;
            layout.BackColor = System.Drawing.Color.White;
            layout.AutoScroll = true;
            // Padding of 10 at the bottom leaves space below the last check box when scrolled to
            // the end.
            layout.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
        }

        private WSCheckCollection m_Items;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WSCheckCollection Items 
        {
            get { return this.m_Items; }
            set
            {
                if (this.m_Items == value)
                    return;
                this.m_Items = value;
            }
        }
        public bool MultiColumn { get; set; }
        public bool FormattingEnabled { get; set; }

        public class WSCheckCollection:List<string>
        {
            public WSCheckListBox Owner;

            /// <summary>
            /// Hides List.Add. It creates and adds a check box but does not store the string in the
            /// list. A call made through a List&lt;string&gt; reference runs the base Add instead
            /// and creates no check box.
            /// </summary>
            public new void Add(string item)
            {
                WSCheckBox cb = new WSCheckBox();
                cb.Text = item;
                cb.Padding = new System.Windows.Forms.Padding(0, 2, 20, 2);
                Owner.Controls.Add(cb);
            }
            /// <summary>
            /// Stores the strings with base.AddRange, then creates one check box per string. Layout
            /// is suspended so the flow panel lays out once, at ResumeLayout(true), instead of once
            /// per box.
            /// </summary>
            public new void AddRange(IEnumerable<string> items)
            {
                base.AddRange(items);

                var layout = this.Owner;
                layout.SuspendLayout();
                foreach (string item in items)
                {
                    this.Add(item);
                }
                layout.ResumeLayout(true);
            }
        }

        public bool CheckOnClick { get; set; }
        public void SetItemChecked(int i, bool checkValue)
        {
            (this.GetCheckBox(i) as ExCheckBox).Checked = checkValue;
        }
        /// <summary>
        /// Returns null when the control at index i is not a WSCheckBox. An index outside Controls
        /// throws.
        /// </summary>
        protected WSCheckBox GetCheckBox(int i)
        {
            return this.Controls[i] as WSCheckBox;
        }
        public CheckState GetItemCheckState(int i)
        {
            return (this.GetCheckBox(i) as ExCheckBox).CheckState;
        }

        /// <summary>
        /// Counts the strings stored in Items, which grow only through AddRange, not through the
        /// number of check boxes.
        /// </summary>
        public int ItemCount
        {
            get { return this.Items.Count; }
        }
    }
}
