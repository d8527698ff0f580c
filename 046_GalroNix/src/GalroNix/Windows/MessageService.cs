using System;
using GalroNix.Framework.Services;
using GalroNix.Windows.Properties;

namespace GalroNix.Windows
{
    /// <summary>
    /// 提供全局唯一<see cref="GalroNix.Windows.IMessageService"/>服务的管理。
    /// </summary>
    public static class MessageService
    {
        /// <summary>
        /// 得到一个<see cref="GalroNix.Windows.IMessageService" />服务实例。
        /// </summary>
        /// <value>The service.</value>
        public static IMessageService Service
        {
            get { return IocService.GetSingle<IMessageService>(); }
        }

        /// <summary>
        /// 通知某组件。
        /// </summary>
        /// <param name="ex">错误信息。</param>
        public static void Notify(Exception ex)
        {
            Service.Notify(ex);
        }

        /// <summary>
        /// 通知某组件。
        /// </summary>
        /// <param name="text">消息。</param>
        /// <param name="caption">标题。</param>
        public static void Notify(object owner, string text, string caption)
        {
            Service.Notify(owner, text, caption);
        }

        /// <summary>
        /// 警告某组件。
        /// </summary>
        /// <param name="text">消息。</param>
        /// <param name="caption">标题。</param>
        public static void Warn(string text, string caption = null, object owner=null)
        {
            // A null caption falls back to the resource caption; an empty string is kept.
            if (caption == null)
                caption = GalroNix.Windows.Properties.Resources.WarnCaption;
            Service.Warn(owner, text, caption);
        }

        /// <summary>
        /// 警告某组件。
        /// </summary>
        /// <param name="owner">拥有者。</param>
        /// <param name="text">提示框的文本内容。</param>
        /// <param name="caption">提示框的文本标题。</param>
        public static void Warn(object owner, string text, string caption = null)
        {
            if (caption == null)
                caption = GalroNix.Windows.Properties.Resources.WarnCaption;
            Service.Warn(owner, text, caption);
        }

        /// <summary>
        /// 提示某组件。
        /// </summary>
        /// <param name="text">消息。</param>
        /// <param name="caption">标题。</param>
        public static void Info(string text, string caption = null, object owner = null)
        {
            if (caption == null)
                caption = GalroNix.Windows.Properties.Resources.InfoCaption;
            Service.Info(owner, text, caption);
        }

        /// <summary>
        /// 提供文本输出错误解决方案。
        /// </summary>
        /// <param name="text">文本内容信息。</param>
        /// <param name="caption">标题。</param>
        public static void Error(string text, string caption=null, object owner=null)
        {
            if (caption == null)
                caption = GalroNix.Windows.Properties.Resources.ErrorCaption;
            Service.Error(owner, text, caption);
        }

        /// <summary>
        /// 提异某问题。
        /// </summary>
        /// <param name="question">问题。</param>
        /// <param name="caption">标题。</param>
        /// <returns>true yes；false no；</returns>
        public static bool AskQuestion(string question, string caption)
        {
            return Service.AskQuestion(question, caption);
        }

        /// <summary>
        /// 提异某问题。取消返回null
        /// </summary>
        /// <param name="question">问题。</param>
        /// <param name="caption">标题。</param>
        /// <returns>true yes；false no；null cancel</returns>
        public static bool? AskQuestionOrCancel(string question, string caption)
        {
            return Service.AskQuestionOrCancel(question, caption);
        }

        /// <summary>
        /// 标准的确认操作。
        /// </summary>
        /// <param name="question">引导语句。</param>
        /// <returns></returns>
        public static bool Confirm(string question)
        {
            return AskQuestion(question, GalroNix.Windows.Properties.Resources.ConfirmCaption);
        }

        /// <summary>
        /// 标准的确认操作。
        /// </summary>
        /// <param name="question">引导语句。</param>
        /// <param name="title">操作行为。</param>
        /// <returns></returns>
        public static bool ConfirmFormat(string question, string title)
        {
            // The title is inserted into the resource format string to build the caption.
            return AskQuestion(question, string.Format(GalroNix.Windows.Properties.Resources.ConfirmCaptionFormat, title));
        }

        /// <summary>
        /// 标准的确认操作。
        /// </summary>
        /// <param name="question">引导语句。</param>
        /// <returns></returns>
        public static bool? ConfirmOrCancel(string question)
        {
            return AskQuestionOrCancel(question, GalroNix.Windows.Properties.Resources.ConfirmCaption);
        }

        /// <summary>
        /// 显示短暂信息。
        /// </summary>
        /// <param name="text">信息。</param>
        public static void Message(string text)
        {
            Service.Message(text);
        }

        /// <summary>
        /// 显示短暂信息。
        /// </summary>
        /// <param name="text">The text.</param>
        public static void Message(object owner, string text)
        {
            Service.Message(owner, text);
        }

        /// <summary>
        /// 显示短暂信息。
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="caption">The caption.</param>
        public static void Message(object owner, string text, string caption)
        {
            Service.Message(owner, text, caption);
        }
    }
}
