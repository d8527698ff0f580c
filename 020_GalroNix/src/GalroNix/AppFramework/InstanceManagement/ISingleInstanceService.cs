/*
 * Contract for a disposable single-instance guard: IsFirstInstance says whether this process is
 * the first, later processes call SendMessageToFirstInstance, and the first instance learns of
 * them through InstanceCreated and MessageReceived.
 */
using System;
using System.IO.Pipes;
using System.Security.Principal;
using System.Security.AccessControl;

namespace GalroNix.AppFramework.InstanceManagement
{
    public delegate void MessageEventHandler(object sender, MessageEventArgs e);


    public interface ISingleInstanceService
        : IDisposable
    {

        #region 事件

        event EventHandler InstanceCreated;

        event MessageEventHandler MessageReceived;

        #endregion

        #region 属性

        bool IsFirstInstance
        {
            get;
        }

        #endregion

        #region 方法

        void SendMessageToFirstInstance(object message);

        #endregion

    }
}
