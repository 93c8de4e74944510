// Stand-in for the web camera and OpenCV's C capture and window calls (a device, and a library with no
// served package that has this C API). Camera 0 sees the picture file named by the environment variable
// WEBCAM_PICTURE (no camera when it is unset); its frames are 640x480, 8-bit BGR with 3 channels. A window
// is a plain form that shows the frames given to it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

unsafe struct _IplImage
{
    public int nChannels;
    public int width;
    public int height;
    public sbyte* imageData;
    public int widthStep;
}

unsafe struct CvCapture
{
    public _IplImage* frame;
}

static unsafe partial class Module1
{
    static Dictionary<string, Form> windows = new Dictionary<string, Form>();

    public static CvCapture* cvCreateCameraCapture(int index)
    {
        string picture = Environment.GetEnvironmentVariable("WEBCAM_PICTURE");
        // An absent camera throws here, while OpenCV's cvCreateCameraCapture returns NULL instead.
        if (index != 0 || string.IsNullOrEmpty(picture))
            throw new InvalidOperationException("no camera " + index);

        _IplImage* frame = (_IplImage*)Marshal.AllocHGlobal(sizeof(_IplImage));
        frame->nChannels = 3;
        frame->width = 640;
        frame->height = 480;
        frame->widthStep = 640 * 3;
        frame->imageData = (sbyte*)Marshal.AllocHGlobal(frame->widthStep * frame->height);
        using (Bitmap seen = new Bitmap(640, 480, PixelFormat.Format24bppRgb))
        {
            using (Image file = Image.FromFile(picture))
            using (Graphics g = Graphics.FromImage(seen))
                g.DrawImage(file, 0, 0, 640, 480);
            BitmapData bits = seen.LockBits(new Rectangle(0, 0, 640, 480), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < 480; y++)
                Buffer.MemoryCopy((byte*)bits.Scan0 + y * bits.Stride, frame->imageData + y * frame->widthStep, frame->widthStep, frame->widthStep);
            seen.UnlockBits(bits);
        }

        CvCapture* capture = (CvCapture*)Marshal.AllocHGlobal(sizeof(CvCapture));
        capture->frame = frame;
        return capture;
    }

    public static _IplImage* cvQueryFrame(CvCapture* capture)
    {
        // Every query returns the same stored frame, whereas OpenCV grabs a new frame from the
        // device on each call.
        return capture->frame;
    }

    public static void cvReleaseCapture(CvCapture** capture)
    {
        if (*capture == null) return;
        Marshal.FreeHGlobal((IntPtr)(*capture)->frame->imageData);
        Marshal.FreeHGlobal((IntPtr)(*capture)->frame);
        Marshal.FreeHGlobal((IntPtr)(*capture));
        *capture = null;
    }

    /// <summary>
    /// The flags are ignored and the window is always 640x480, whereas OpenCV's autosize flag fits
    /// the window to the image.
    /// </summary>
    public static void cvNamedWindow(string name, int flags)
    {
        Form window;
        if (windows.TryGetValue(name, out window) && !window.IsDisposed) return;
        window = new Form();
        window.Text = name;
        window.ClientSize = new Size(640, 480);
        window.Controls.Add(new PictureBox { Dock = DockStyle.Fill });
        windows[name] = window;
        window.Show();
    }

    public static void cvShowImage(string name, _IplImage* image)
    {
        cvNamedWindow(name, 1);
        Bitmap shown = new Bitmap(image->width, image->height, PixelFormat.Format32bppRgb);
        BitmapData bits = shown.LockBits(new Rectangle(0, 0, image->width, image->height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
        for (int y = 0; y < image->height; y++)
        {
            byte* from = (byte*)image->imageData + y * image->widthStep;
            byte* to = (byte*)bits.Scan0 + y * bits.Stride;
            for (int x = 0; x < image->width; x++)
            {
                to[4 * x] = from[3 * x];
                to[4 * x + 1] = from[3 * x + 1];
                to[4 * x + 2] = from[3 * x + 2];
                to[4 * x + 3] = 255;
            }
        }
        shown.UnlockBits(bits);
        PictureBox box = (PictureBox)windows[name].Controls[0];
        if (box.Image != null) box.Image.Dispose();
        box.Image = shown;
    }

    public static void cvDestroyWindow(string name)
    {
        Form window;
        if (windows.TryGetValue(name, out window)) window.Dispose();
        windows.Remove(name);
    }
}
