/*
 * DateTimePicker set up as an HH:mm:ss spinner that exposes its value and its limits as TimeSpan.
 * MakeTime turns each TimeSpan into a DateTime on the current day, and TimeValue reads Value back
 * as a time of day. RealValue returns UncheckValue instead of the picked time while the control is
 * unchecked.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class TimeSpanPicker : DateTimePicker
    {
        private TimeSpan m_MaxTime = TimeSpan.Zero;
        private TimeSpan m_MinTime = TimeSpan.Zero;

        public TimeSpanPicker()
            : base()
        {
            this.CustomFormat = "HH:mm:ss";
            this.Format = DateTimePickerFormat.Custom;
            this.ShowUpDown = true;
            this.UncheckValue = TimeSpan.Zero;
        }

        public TimeSpan MaxTime
        {
            get { return m_MaxTime; }
            set
            {
                // Both limits start at Zero, so setting Zero first returns here and leaves MaxDate
                // as the base control had it.
                if (m_MaxTime == value)
                {
                    return;
                }
                m_MaxTime = value;
                this.MaxDate = MakeTime(value);
            }
        }

        public TimeSpan MinTime
        {
            get { return m_MinTime; }
            set
            {
                if (m_MinTime == value)
                {
                    return;
                }
                m_MinTime = value;
                this.MinDate = MakeTime(value);
            }
        }

        /// <summary>
        /// Uses the current date, so MinDate, MaxDate and Value are pinned to the day they were
        /// set.
        /// </summary>
        private DateTime MakeTime(TimeSpan time)
        {
            return MakeTime(System.DateTime.Now, time);
        }

        /// <summary>
        /// Keeps the date and takes only the hours, minutes and seconds, dropping any days part and
        /// milliseconds. For example, 1.02:30:15.500 becomes 02:30:15 on the given date.
        /// </summary>
        private DateTime MakeTime(DateTime date, TimeSpan time)
        {
            return new System.DateTime(date.Year, date.Month, date.Day, time.Hours, time.Minutes, time.Seconds, 0);
        }

        public TimeSpan TimeValue
        {
            get { return Value.TimeOfDay; }
            set { Value = MakeTime(value); }
        }

        public TimeSpan UncheckValue
        {
            get; set;
        }

        public TimeSpan RealValue
        {
            get {
                if(!this.Checked)
                {
                    return UncheckValue;
                }
                return TimeValue; 
            }
        }
    }
}
