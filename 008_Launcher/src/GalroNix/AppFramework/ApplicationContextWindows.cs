using System.Windows.Forms;
using GalroNix.AppFramework.Startup;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// The framework's start-up under the names PelvaRio's host calls: Main runs OnRun, whose base
    /// part shows the form that CreateMainForm makes and runs the message loop until it closes.
    /// </summary>
    public class ApplicationContextWindows : AppStartupBase
    {
        /// <summary>
        /// Whether the program runs inside a forms designer; a designer session starts no program.
        /// </summary>
        public bool DesignerMode { get; private set; }

        /// <summary>
        /// Whether the program takes script commands.
        /// </summary>
        public bool ScriptingSupported { get; set; }

        protected void SetDesignerMode(bool designerMode)
        {
            DesignerMode = designerMode;
        }

        protected override void Run(string[] args)
        {
            if (DesignerMode)
            {
                return;
            }
            OnRun(args);
        }

        protected virtual void OnRun(string[] argValues)
        {
            base.Run(argValues);
        }

        protected override Form OnCreateMainForm()
        {
            return CreateMainForm();
        }

        protected virtual Form CreateMainForm()
        {
            return null;
        }
    }
}
