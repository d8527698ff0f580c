/*
 * Shows a splash screen on its own STA background thread and hands the caller a DeferredSplash
 * that can be closed at any time, even before the splash form exists. The thread builds either a
 * bitmap overlay form or a StartupSplashForm and registers it with the DeferredSplash. It then
 * runs a message loop for the form unless the splash was already closed. CreateBitmapSplash builds
 * a topmost form sized to the image and centred on the primary screen's working area.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Splash;

namespace Splash2
{
    public static class SplashScreen
    {
        public static ISplashScreen ShowSplash(Image image, 
            string versionName = "",
            bool showVersion=false)
        {
            var service = new DeferredSplash();
            // The form is created and run on this thread, so the method returns the DeferredSplash
            // without waiting for the form.
            var thread = new System.Threading.Thread(
                () =>
                    {
                        // versionName is shown only on the StartupSplashForm path; the bitmap path
                        // with showVersion set receives only the image.
                        if (showVersion && image is Bitmap)
                        {
                            //show version name.
                            var form = new FormSplash(image as Bitmap);
                            service.SetTarget(form);


                            // If CloseSplash ran before the form was registered, SetTarget has
                            // already closed the target and Disposed is true, so no message loop
                            // starts.
                            if (!service.Disposed)
                                Application.Run(form.form);
                        }
                        else
                        {
                            var form = new StartupSplashForm(image);
                            service.SetTarget(form);


                            if (!service.Disposed)
                            {
                                form.ShowSplashMessage(versionName);
                                Application.Run(form);
                            }
                        }
                        
                    });
            // Windows Forms needs an STA thread, and IsBackground keeps this thread from holding
            // the process open.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return service;
        }

        /// <summary>
        /// 使用一个图片创建应用程序的闪屏。
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static Form CreateBitmapSplash(Bitmap image)
        {
            var form =               
                new BitmapOverlayForm();
            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            var size = image.Size;
            form.Size = size;
            form.AsBitmap(image);

            form.StartPosition = FormStartPosition.Manual;
            // Bounds are computed from the working area and the form size with middle-centre
            // alignment, which is why StartPosition is Manual.
            form.Bounds = Screen
                .PrimaryScreen
                .WorkingArea
                .GetBoundsWith(
                    form.Size,
                    ContentAlignment.MiddleCenter);
            form.Shown += OnSplashFormShown;
            return form;
        }

        static void OnSplashFormShown(object sender, EventArgs e)
        {
            var frm = (sender as Form);
            frm.BringToFront();//始终在最前
            // Turning TopMost off and on again re-applies the topmost flag after the form is first
            // shown.
            frm.TopMost = false;
            frm.TopMost = true;
        }

        /// <summary>
        /// Lets callers close the splash before the real form exists: closing sets Disposed, and
        /// any target set afterwards is closed right away.
        /// </summary>
        public class DeferredSplash : ISplashScreen
        {
            public bool Disposed;
            private ISplashScreen target;

            public void CloseSplash()
            {
                if (GetTarget() != null)
                {
                    GetTarget().CloseSplash();
                    SetTarget(null);
                }
                Disposed = true;
            }

            public ISplashScreen GetTarget()
            {
                return target;
            }

            public void SetTarget(ISplashScreen value)
            {
                // The equality check also stops recursion. CloseSplash calls SetTarget(null),
                // which either returns here or skips the close branch because value is null.
                if (target == value)
                    return;
                target = value;
                if (Disposed && value != null)
                    CloseSplash();
            }
        }

        public class FormSplash : ISplashScreen
        {
            internal Form form;
            public FormSplash(Bitmap image)
            {
                this.form=CreateBitmapSplash(image);
            }

            public void CloseSplash()
            {
                if (form != null)
                {
                    // Close is marshalled with BeginInvoke to the splash thread that owns the
                    // form, and the call returns without waiting.
                    form.BeginInvoke(new Action(FormClose));
                }
            }

            void FormClose()
            {
                form.Close();
                form = null;
            }
        }
    }
}
