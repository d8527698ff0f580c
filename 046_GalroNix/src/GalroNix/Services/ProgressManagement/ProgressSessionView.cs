/*
 * Displays a progress session in Windows Forms controls: the base class filters session events and
 * calls the three overrides, which write a 0–100 value into a progress bar, a percent text into
 * one label and the active task's title into another. The progress and task handlers pump the
 * message loop with Application.DoEvents so the controls repaint while work continues on the same
 * thread.
 */
using System.Windows.Forms;

namespace GalroNix.Services.ProgressManagement
{
    /// <summary>
    /// 提供对<see cref="GalroNix.Services.ProgressManagement.ProgressSession"/>的显示支持，采用Windows窗体控件。
    /// </summary>
    public class ProgressSessionView : ProgressSessionViewBase
    {
        public ProgressSessionView(int viewTaskLevel, ProgressSession session, ProgressBar viewControl, Control titleLabel, Control progressPercentageLabel)
            : this(viewTaskLevel, session, viewControl, titleLabel, progressPercentageLabel, null, null)
        {
        }
        public ProgressSessionView(int viewTaskLevel, ProgressSession session, ProgressBar viewControl, Control titleLabel, Control progressPercentageLabel,
            ProgressSessionFilter taskFilter, ProgressSessionFilter progressFilter)
            : base(viewTaskLevel, session, taskFilter, progressFilter)
        {
            this.viewControl = viewControl;
            this.titleLabel = titleLabel;
            this.progressPercentageLabel = progressPercentageLabel;

            // The bar is fixed to 0–100 so OnProgressChanged can scale a fraction by Maximum.
            this.viewControl.Maximum = 100;
            this.viewControl.Minimum = 0;
        }

        ProgressBar viewControl;
        Control titleLabel;
        Control progressPercentageLabel;

        protected override void OnProgressChanged(double progressPercentage)
        {
            base.OnProgressChanged(progressPercentage);
            // progressPercentage is a fraction: 0.375 gives Value (int)37.5 = 37, truncated, and
            // the label shows about 37.50% in the current culture's P format.
            viewControl.Value = (int)(progressPercentage * this.viewControl.Maximum);
            progressPercentageLabel.Text = string.Format("{0:P}", progressPercentage);
            //处理任务更改并刷新进度条界面
            Application.DoEvents();
        }

        protected override void OnTaskChanged(ProgressTaskInfo taskInfo)
        {
            base.OnTaskChanged(taskInfo);
            // A null task means the watched level is not active, so the title is cleared.
            if (taskInfo == null) titleLabel.Text = "";
            else titleLabel.Text = taskInfo.Title;
            Application.DoEvents();
        }

        protected override void OnSessionCompleted()
        {
            base.OnSessionCompleted();
            // Only the percent label changes here; the bar keeps its last value.
            this.progressPercentageLabel.Text = "完成";
        }
    }
}
