/*
 * Shows a splash image on its own STA background thread with its own message loop, so the caller's
 * thread stays free during startup. ShowSplash returns an AsyncSplashService at once, and the real
 * splash (a per-pixel alpha form or a SplashForm) is attached to it later from the splash thread.
 * Closing through the wrapper works whether it happens before or after that attachment.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;

namespace GalroNix.AppFramework.Splash
{
    public static class SplashService
    {
        

        public static ISplashService ShowSplash(Image image, string footer = "", bool alpha = false)
        {

            var service = new AsyncSplashService();

            Thread thread = new Thread(() =>
            {
                // The alpha form is used only when it is requested and the image is a Bitmap;
                // otherwise the plain SplashForm is shown, and the footer applies only there.
                if (alpha && image is Bitmap)
                {
                    var alphaService = new AlphaSpashService(image as Bitmap);
                    service.Service = alphaService;
                    // If CloseSplash already ran, the message loop is skipped so no splash stays
                    // up.
                    if (!service.Disposed)
                        Application.Run(alphaService.form);
                }
                else
                {
                    SplashForm form = new SplashForm(image);
                    service.Service = form;
                    if (!service.Disposed)
                    {
                        form.Foot = footer;
                        Application.Run(form);
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            // The thread is a background thread, so an open splash does not keep the process
            // alive.
            thread.IsBackground = true;
            thread.Start();
            return service;
        }



        public static Form CreateAlphaSplashForm(Bitmap image)
        {
            var form = new PerPixelAlphaForm();

            form.ShowIcon = false;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            var bitmap = image;
            form.Size =bitmap.Size;
            form.SetBitmap(bitmap);
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = (RectangleUtils.GetBounds(Screen.PrimaryScreen.WorkingArea, form.Size, ContentAlignment.MiddleCenter));
            form.Shown += new EventHandler(form_Shown);
            return form;
        }

        static void form_Shown(object sender, EventArgs e)
        {
            var form = sender as Form;
            form.BringToFront();
            // Toggling TopMost off and on re-asserts topmost placement once the form is shown.
            form.TopMost = false;
            form.TopMost = true;
        }

        public class AsyncSplashService : ISplashService
        {
            public bool Disposed = false;
            ISplashService m_Service;
            public void CloseSplash()
            {
                if (Service != null)
                {
                    Service.CloseSplash();
                    Service = null;
                }
                Disposed = true;
            }

            public ISplashService Service
            {
                get { return m_Service; }
                set
                {
                    if (m_Service == value)
                        return;
                    m_Service = value;
                    
                    
                    // Closing a late-arriving service here covers CloseSplash being called before
                    // the splash thread assigned it. The nested CloseSplash sets Service to null,
                    // which skips this branch and ends the recursion.
                    if (Disposed && value !=null)
                    {
                        CloseSplash();
                    }
                }
            }


        }



        public class AlphaSpashService : ISplashService
        {
            internal Form form;

            public AlphaSpashService(Bitmap image)
            {
                form = SplashService.CreateAlphaSplashForm(image);
            }

            public void CloseSplash()
            {
                if (form!= null)
                    form.BeginInvoke(new Action(() => {
                        form.Close();
                        form = null;
                    
                    }));
            }
        }
    }
}
