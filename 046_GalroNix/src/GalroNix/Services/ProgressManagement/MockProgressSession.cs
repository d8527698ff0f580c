/*
 * An IProgressSession that records nothing. Every member has an empty body, and every BeginTask
 * overload returns the same taskDisposer, so callers can wrap work in using blocks without any
 * progress being tracked.
 */
using System;
using GalroNix.Services.ProgressManagement;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Services.ProgressManagement
{
    public class MockProgressSession : IProgressSession
    {
               
         /// <summary>
         /// All BeginTask overloads hand out this one public instance, so each using block around a
         /// task disposes the same object.
         /// </summary>
         public  ObjectDisposer taskDisposer = new ObjectDisposer();

        #region IProgressSession Members

        /// <summary>
        /// No state is kept, so Begin/End calls need no matching and are accepted in any order.
        /// </summary>
        public void BeginCountChildren()
        {
            
        }

        public IDisposable BeginTask(string title, int childTaskCount, int parentTaskCount)
        {
            return taskDisposer;
        }

        public IDisposable BeginTask(int childCount)
        {
            return taskDisposer;
        }

        public IDisposable BeginTask()
        {
            return taskDisposer;
        }


        public IDisposable BeginTask(string taskTitle)
        {
            return taskDisposer;
        }

        public IDisposable BeginTask(string taskTitle, int childCount)
        {
            return taskDisposer;
        }


        public void BeginTaskGroup(int taskCount)
        {
            
        }

        public void EndCountChildren(int childTaskCount)
        {
            
        }

        public void EndTask()
        {
            
        }

        public void EndTaskGroup()
        {
            
        }

        public void UpdateTaskChildrenCount(int childTaskCount)
        {
            
        }

        public void UpdateTaskGroupCount(int taskCount)
        {
            
        }

        #endregion
    }
}
