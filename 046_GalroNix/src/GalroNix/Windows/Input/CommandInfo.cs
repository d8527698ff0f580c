/*
 * A plain holder for a command, its parameter, and its source and target components.
 * ComponentCommandExtendInfo.CreateCommandInfo fills one when binding.
 */
using GalroNix.Framework;
using System.ComponentModel;

namespace GalroNix.Windows.Input
{
    /// <summary>
    /// 命令消息
    /// </summary>
    public class CommandInfo
    {
        /// <summary>
        /// 命令
        /// </summary>
        public ICommand Command
        {
            get; set;
        }

        /// <summary>
        /// 参数
        /// </summary>
        public object CommandParameter
        {
            get; set;
        }

        /// <summary>
        /// 命令发送方
        /// </summary>
        public IComponent CommandSource
        {
            get; set;
        }

        /// <summary>
        /// 命令目标
        /// </summary>
        public IComponent CommandTarget
        {
            get; set;
        }

        public CommandInfo() { }

        /// <summary>
        /// Parameter, source and target stay null until they are assigned.
        /// </summary>
        public CommandInfo(ICommand command) {
            Command = command;
        }
    }
}
