using System;

namespace GalroNix.Windows
{
  /// <summary>
  /// Shows messages to the user; owner is the view that parents the message window and may differ
  /// per overload.
  /// </summary>
  public interface IMessageService
  {
    /// <summary>
    /// Reports an exception to the user.
    /// </summary>
    void Notify(Exception ex);
    void Notify(object owner, string text, string caption);
    void Warn(object owner, string text, string caption);
    /// <summary>
    /// Overloads without owner or caption leave those choices to the implementation.
    /// </summary>
    void Message(object owner, string text);
    void Message(string text);
    void Message(object owner, string text, string caption);
    void Error(object owner, string text, string caption);
    /// <summary>
    /// Notify, Warn, Message, Error and Info take the same arguments and differ only in the kind of
    /// message shown.
    /// </summary>
    void Info(object owner, string text, string caption);
    /// <summary>
    /// Ask Question
    /// </summary>
    /// <param name="question">the question to present to the user</param>
    /// <param name="caption">caption of the question window</param>
    /// <returns>True if yes, false if No</returns>
    bool AskQuestion(string question, string caption);
    /// <summary>
    /// Ask Question
    /// </summary>
    /// <param name="question">the question to present to the user</param>
    /// <param name="caption">caption of the question window</param>
    /// <returns>True if yes, null if cancel, false if No</returns>
    bool? AskQuestionOrCancel(string question, string caption);
  }
}
