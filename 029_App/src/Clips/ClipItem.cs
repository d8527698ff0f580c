/*
 * Holds one clip file's metadata (name, full path, byte length) and its playback length, plus an
 * optional trim window set by start and end times. The two text properties parse user input with
 * TimeSpan.TryParse and check it against Time. When input passes, they set the matching TimeSpan
 * first and then store a normalized text form; when it fails, they show a message box and leave
 * both values unchanged. A zero start or end time means no trim on that side, which
 * GetEffectiveEndTime and GetDuration resolve to the full Time. Every property setter goes through
 * the base SetValue with a key from StringResources.
 */
using System;
using System.IO;
using System.ComponentModel;
using Localization;
using GalroNix.WeImageToPDF.Presentation.Properties;
using System.Windows.Forms;

namespace Clips
{
    public class ClipItem : GalroNix.Framework.ComponentModel.ObservableObject
    {
        /// <summary>
        /// Public field, not a property, so assigning it bypasses SetValue.
        /// </summary>
        public FileInfo File;
        private string _Name = StringResources.GetString0();
        private string _FullName = StringResources.GetString0();
        private string _TimeText = StringResources.GetString0();
        /// <summary>
        /// Byte size of the file, copied once in the constructor.
        /// </summary>
        private long _Length;
        private System.TimeSpan _Time = System.TimeSpan.Zero;
        private System.TimeSpan _StartTime = System.TimeSpan.Zero;
        private string _StartTimeText = StringResources.GetString0();
        private string _EndTimeText = StringResources.GetString0();
        private System.TimeSpan _EndTime = System.TimeSpan.Zero;
        private bool _Checked = true;

        /// <summary>
        /// Reads file.Length at construction, so the file must already exist; FileInfo.Length
        /// throws for a missing file.
        /// </summary>
        public ClipItem(string fileName)
        {
            FileInfo file = new FileInfo(fileName);
            File = file;
            Name = file.Name;
            FullName = file.FullName;
            Length = file.Length;
        }

        [DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { SetValue(StringResources.GetString1(), ref _Name, value); }
        }

        [DefaultValue("")]
        public string FullName
        {
            get { return _FullName; }
            set { SetValue(StringResources.GetString2(), ref _FullName, value); }
        }

        [DefaultValue(0)]
        public long Length
        {
            get { return _Length; }
            set { SetValue(StringResources.GetString3(), ref _Length, value); }
        }

        [DefaultValue("")]
        public string TimeText
        {
            get { return _TimeText; }
            set { SetValue(StringResources.GetString4(), ref _TimeText, value); }
        }

        public System.TimeSpan Time
        {
            get { return _Time; }
            set { SetValue(StringResources.GetString5(), ref _Time, value); }
        }

        #region Caculated properties
        public System.TimeSpan GetRoundedTime()
        {
            return TimeSpanHelper.TrimMilliseconds(Time);
        }

        /// <summary>
        /// A zero EndTime counts as unset. An EndTime equal to GetRoundedTime also maps back to the
        /// exact Time. For example, if Time is 90.4s and GetRoundedTime returns 90s, an EndTime of
        /// 90s yields 90.4s.
        /// </summary>
        public System.TimeSpan GetEffectiveEndTime()
        {
            if (EndTime == System.TimeSpan.Zero)
            {
                return Time;
            }
            else if (EndTime == GetRoundedTime())
            {
                return Time;
            }
            else
            {
                return EndTime;
            }
        }
        #endregion
        public System.TimeSpan StartTime
        {
            get { return _StartTime; }
            set { SetValue(StringResources.GetString6(), ref _StartTime, value); }
        }

        [DefaultValue("")]
        public string StartTimeText
        {
            get { return _StartTimeText; }
            set
            {
                // Empty input clears the start to zero and stores the empty string as the text.
                if (System.String.IsNullOrEmpty(value))
                {
                    StartTime = System.TimeSpan.Zero;
                }
                else
                {
                    System.TimeSpan s;
                    // On invalid input, the method returns before SetValue, so StartTime and
                    // StartTimeText keep their old values.
                    if (!System.TimeSpan.TryParse(value, out s))
                    {
                        System.Windows.Forms.MessageBox.Show(System.String.Format(Resources.TimeInvalidMessage, value));
                        return;
                    }
                    // Only the upper bound is checked here; nothing compares the start with
                    // EndTime.
                    if (s > Time)
                    {
                        System.Windows.Forms.MessageBox.Show(System.String.Format(Resources.SpecifyTimeInRange, TimeSpanHelper.TotalSeconds(System.TimeSpan.Zero), TimeText));
                        return;
                    }
                    StartTime = s;
                    // The stored text is the TimeSpanHelper.TotalSeconds form of the parsed value,
                    // not the raw input.
                    value = TimeSpanHelper.TotalSeconds(StartTime);
                }
                SetValue(StringResources.GetString7(), ref _StartTimeText, value);
            }
        }

        [DefaultValue("")]
        public string EndTimeText
        {
            get { return _EndTimeText; }
            set
            {
                if (System.String.IsNullOrEmpty(value))
                {
                    EndTime = System.TimeSpan.Zero;
                }
                else
                {
                    System.TimeSpan s;
                    if (!System.TimeSpan.TryParse(value, out s))
                    {
                        System.Windows.Forms.MessageBox.Show(System.String.Format(Resources.TimeInvalidMessage, value));
                        return;
                    }
                    // Uses the same validation as StartTimeText. Nothing checks that the end is
                    // after StartTime, so the two can be set in any order.
                    if (s > Time)
                    {
                        System.Windows.Forms.MessageBox.Show(System.String.Format(Resources.SpecifyTimeInRange, TimeSpanHelper.TotalSeconds(System.TimeSpan.Zero), TimeText));
                        return;
                    }
                    EndTime = s;
                    value = TimeSpanHelper.TotalSeconds(EndTime);
                }
                SetValue(StringResources.GetString8(), ref _EndTimeText, value);
            }
        }

        public System.TimeSpan EndTime
        {
            get { return _EndTime; }
            set { SetValue(StringResources.GetString9(), ref _EndTime, value); }
        }

        #region Caculated property.
        /// <summary>
        /// Only a zero EndTime falls back to Time here, unlike GetEffectiveEndTime. With StartTime
        /// 10s, EndTime zero and Time 90s, the result is 80s. A StartTime later than EndTime gives
        /// a negative span.
        /// </summary>
        public System.TimeSpan GetDuration()
        {
            System.TimeSpan endTime = EndTime;
            if (endTime == System.TimeSpan.Zero)
            {
                endTime = Time;
            }
            return endTime - StartTime;
        }
        #endregion

        [DefaultValue(true)]
        public bool Checked
        {
            get { return _Checked; }
            set { SetValue(StringResources.GetString10(), ref _Checked, value); }
        }
    }
}
