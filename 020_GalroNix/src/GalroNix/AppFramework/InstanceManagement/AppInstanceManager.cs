/*
 * Builds the single-instance service an application uses to find out whether it is the first
 * running copy. It can scope the instance name to the current user, and it prefers a named-pipe
 * tracker but falls back to the default one. The args overload wraps this: later instances forward
 * their command-line args to the first one and still get the service back.
 */
using System;
using System.Security.Principal;
using GalroNix.Framework.Services;

namespace GalroNix.AppFramework.InstanceManagement
{
    public static class AppInstanceManager
    {
        /// <summary>
        /// Create single instance service for current application
        /// </summary>
        public static ISingleInstanceService CreateInstanceService(string name, bool enableMessage, SingleInstanceMode mode = SingleInstanceMode.SingleInstancePerMachine, bool useNamePipe = false)
        {
            try
            {
                // Per-user mode appends the user's SID, so each account gets its own instance
                // name. If the SID lookup throws, the error is swallowed and the unscoped,
                // machine-wide name is used.
                if (mode == SingleInstanceMode.SingleInstancePerUser)
                {
                    name = name + "_" + WindowsIdentity.GetCurrent().User.Value;
                }
            }
            catch (Exception e)
            {
                ExceptionService.Swallow(e);
            }

            ISingleInstanceService result;
            if (useNamePipe)
            {

                // If the named-pipe tracker cannot be constructed, the default tracker is created
                // with the same name.
                try
                {
                    result = new SingleInstanceNamedPipeTracker(name, enableMessage);
                }
                catch (Exception)
                {
                    result = new SingleInstanceTracker(name, enableMessage);
                }

            }
            else
                return new SingleInstanceTracker(name, enableMessage);

            return result;
        }

        /// <summary>
        /// Create single instance service for current application
        /// The first instance will run application, and other instances will send args to the first one
        /// </summary>
        public static ISingleInstanceService CreateInstanceService(string name, string[] args, SingleInstanceMode mode = SingleInstanceMode.SingleInstancePerMachine, bool useNamePipe = false)
        {
            try
            {
                var service = CreateInstanceService(name, true, mode, useNamePipe);
                if (!service.IsFirstInstance)
                {
                    service.SendMessageToFirstInstance(args);
                }
                return service;
            }
            catch (System.Exception)
            {
                return null;
            }
            
        }
    }
}
