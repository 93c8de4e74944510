/*
 * Wraps a native camera capture. Start opens device 0, Display and Refresh show frames in a named
 * window, and getImage copies the current frame into a 640x480 Bitmap with its channel order
 * swapped.
 */
using System;
using System.Drawing;

class WebCam
{
    private unsafe CvCapture* capture;

    public unsafe WebCam()
    {
        capture = null;
    }

    public unsafe bool Start()
    {
        try
        {
            capture = Module1.cvCreateCameraCapture(0);
        }
        catch (Exception e)
        {
            return false;
        }
        return true;
    }

    // Also safe when the camera never started.
    public unsafe void Release()
    {
        // A local copy is used because release takes the pointer's address.
        CvCapture* c = capture;
        Module1.cvReleaseCapture(&c);
        capture = null;
        Module1.cvDestroyWindow("WebCam");
    }

    // Opens the live window.
    public void Display()
    {
        Module1.cvNamedWindow("WebCam", 1);
    }

    // Shows the current frame in the live window; fails when the camera was not started.
    public unsafe void Refresh()
    {
        Module1.cvShowImage("WebCam", Module1.cvQueryFrame(capture));
    }

    public unsafe _IplImage* getIplImage()
    {
        return Module1.cvQueryFrame(capture);
    }

    public unsafe Bitmap getImage()
    {
        Bitmap image = null;
        _IplImage* frame = Module1.cvQueryFrame(capture);
        image = new Bitmap(640, 480);
        int height = frame->height;
        // The width is counted in bytes per row, and x steps one pixel's channels at a time.
        int width = frame->width * frame->nChannels;
        int step = frame->widthStep;
        byte* data = (byte*)frame->imageData;
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x += frame->nChannels)
            {
                // Pixel bytes are stored blue, green, red, so they are reversed into RGB; x/3
                // gives the column for three-channel frames.
                Color color = Color.FromArgb(data[x + 2], data[x + 1], data[x + 0]);
                image.SetPixel(x / 3, y, color);
            }
            // Advancing by widthStep skips any row padding beyond width*nChannels.
            data += step;
        }
        return image;
    }

}
