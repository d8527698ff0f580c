/*
 * Binds ViewCommand objects to arbitrary targets by reflection, using configurable member names. A
 * target qualifies if it has an EventHandler event named by ExecuteName. Binding copies the
 * command's caption, visibility, checked and enabled state into the properties named by the string
 * fields. Handler registration attaches InvokeObjectCommandHandler to either a per-command event
 * or the default one.
 */
using System;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Input
{
    public class ReflectionExtender : ViewCommandBinderBase
    {
        public override bool Support(object target)
        {
            if (!ReflectionUtility.HasEvent<EventHandler>(target, ExecuteName)) { return false; }
            return true;
        }
        /// <summary>
        /// These names default to common WinForms members such as Text and Click; change them to
        /// bind targets whose members are named differently.
        /// </summary>
        public string TextName = "Text";
        public string ExecuteName = "Click";
        public string VisibleName = "Visible";
        public string CheckedName = "Checked";
        public string EnabledName = "Enabled";

        protected override void DoBindViewCommand(object target, ViewCommand viewCommand)
        {
            base.DoBindViewCommand(target, viewCommand);
            
            object updatedTarget = target;
            // The caption is pushed only when CaptionEnabled is set, so otherwise the target keeps
            // its own text. The three flags are written every time.
            if (viewCommand.CaptionEnabled) { ReflectionUtility.SetPropertyValue<string>(updatedTarget, TextName, viewCommand.Caption); }
            ReflectionUtility.SetPropertyValue<bool>(updatedTarget, VisibleName, viewCommand.Visible);
            ReflectionUtility.SetPropertyValue<bool>(updatedTarget, CheckedName, viewCommand.Checked);
            ReflectionUtility.SetPropertyValue<bool>(updatedTarget, EnabledName, viewCommand.Enabled);
        }
        protected override void AddTargetHandler(object target, CommandInfo commandInfo)
        {
            string executeName = this.GetEventHandlerEvent(target, commandInfo);
            // Removal later builds a new delegate for the same method and instance; delegate
            // equality makes that remove the handler added here.
            ReflectionUtility.AddEventHandler<EventHandler>(target, executeName, new EventHandler(this.InvokeObjectCommandHandler));
        }
        protected override void RemoveTargetHandler(object target, CommandInfo commandInfo)
        {
            string executeName = this.GetEventHandlerEvent(target, commandInfo);
            ReflectionUtility.RemoveEventHandler<EventHandler>(target, executeName, new EventHandler(this.InvokeObjectCommandHandler));
        }
        protected string GetEventHandlerEvent(object target, CommandInfo commandInfo)
        {
            return GetEventHandlerEvent(target, commandInfo, ExecuteName);
        }
        /// <summary>
        /// A string CommandParameter naming an EventHandler event on the target overrides the
        /// default. For example, a parameter "DoubleClick" on a control selects DoubleClick. Null,
        /// a non-string value, or a name with no such event falls back to defaultEventName.
        /// </summary>
        public static string GetEventHandlerEvent(object target, CommandInfo commandInfo, string defaultEventName)
        {
            string customEventName = commandInfo.CommandParameter as string;
            if (IsEventHandlerEvent(target, customEventName)) {
                return customEventName;
            } else {
                return defaultEventName;
            }
        }
        public static bool IsEventHandlerEvent(object target, string eventName)
        {
            if (string.IsNullOrEmpty(eventName)) { return false;}
            if (!ReflectionUtility.HasEvent<EventHandler>(target, eventName)) { return false; }
            return true;
        }
    }
}
