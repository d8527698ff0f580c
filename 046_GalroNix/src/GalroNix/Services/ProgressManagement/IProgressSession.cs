/*
 * Contract for nested progress tracking. Each BeginTask overload returns an IDisposable handle,
 * and counts of child tasks or grouped tasks can be given up front or updated later.
 */
using System;

namespace GalroNix.Services.ProgressManagement
{
  public interface IProgressSession
  {
    /// <summary>
    /// Paired with EndCountChildren, which receives the resulting number of child tasks.
    /// </summary>
    void BeginCountChildren();
    void EndCountChildren(int childTaskCount);
    IDisposable BeginTask();
    IDisposable BeginTask(string taskTitle);
    IDisposable BeginTask(int childCount);
    IDisposable BeginTask(string title, int childTaskCount);
    IDisposable BeginTask(string title, int childTaskCount, int parentTaskCount);
    void BeginTaskGroup(int taskCount);
    void UpdateTaskChildrenCount(int childTaskCount);
    void UpdateTaskGroupCount(int taskCount);
    void EndTask();
    void EndTaskGroup();
  }
}
