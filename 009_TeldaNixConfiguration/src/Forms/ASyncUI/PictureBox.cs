/*
 * Sets or clears the image of a WinForms PictureBox from any thread. When the caller is not on the
 * control's UI thread, the public methods queue the change with BeginInvoke and return at once.
 * The delegate handler later runs the same internal setter on the UI thread. Otherwise the change
 * is made directly.
 */
using System;

namespace TeldaNix.Configuration.Forms.ASyncUI
{
    public class PictureBox
    {


        private delegate void PictureBoxSetImageDelegate(System.Windows.Forms.PictureBox picturebox, System.Drawing.Image image);
        private static void internalSetImage(System.Windows.Forms.PictureBox picturebox, System.Drawing.Image image)
        {
            picturebox.Image = image;
        }


        private delegate void PictureBoxClearImageDelegate(System.Windows.Forms.PictureBox picturebox);
        private static void internalClearImage(System.Windows.Forms.PictureBox picturebox)
        {
            // Null leaves the box empty; the previous image is not disposed here.
            picturebox.Image = null;
        }

        private static void PictureBoxSetImageDelegateHandler(System.Windows.Forms.PictureBox picturebox, System.Drawing.Image image)
        {
            internalSetImage(picturebox, image);
        }

        private static void PictureBoxClearImageDelegateHandler(System.Windows.Forms.PictureBox picturebox)
        {
            internalClearImage(picturebox);
        }

        public static void SetImage(System.Windows.Forms.PictureBox picturebox, System.Drawing.Image image)
        {
            // The array order must match the delegate's parameters: picturebox first, then image.
            Object[] objects = { picturebox, image };

            if (picturebox.InvokeRequired == true)
            {
                // BeginInvoke does not wait, so the image may not be set yet when SetImage
                // returns.
                picturebox.BeginInvoke(
                    new PictureBoxSetImageDelegate(PictureBoxSetImageDelegateHandler)
                    , objects);
            }
            else
            {
                internalSetImage(picturebox, image);
            }
        }

        public static void ClearImage(System.Windows.Forms.PictureBox picturebox)
        {
            // Single-element array matching the one parameter of the clear delegate.
            Object[] objects = { picturebox };

            if (picturebox.InvokeRequired == true)
            {
                picturebox.BeginInvoke(
                    new PictureBoxClearImageDelegate(PictureBoxClearImageDelegateHandler)
                    , objects);
            }
            else
            {
                internalClearImage(picturebox);
            }
        }
    }
}
