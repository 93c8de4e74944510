using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Holds references to the robot, the searcher, the camera and the picture box; the robot is kept
/// as a raw pointer that this class does not own.
/// </summary>
class AutoControl
{
    unsafe private Robot* robot;
    private ObjectSearcher os;
    private WebCam webcam;
    private PictureBox p_box;

    unsafe public AutoControl(Robot* _robot,ObjectSearcher _os,WebCam _webcam,PictureBox _p_box)
    {
        robot = _robot;
        os = _os;
        webcam = _webcam;
        p_box = _p_box;
    }

    // All steps of the scan on the camera's picture; the result is shown in the picture box.
    public void AutoScan()
    {
        Bitmap img = webcam.getImage();
        for (int step = 1; step <= 4; step++)
            img = os.DemoScan(img, step, "");
        p_box.Image = img;
    }

    // All steps of the detect on the camera's picture; the result is shown in the picture box.
    public void AutoDetect()
    {
        Bitmap img = webcam.getImage();
        for (int step = 1; step <= 5; step++)
            img = os.DemoDetect(img, step, "");
        p_box.Image = img;
    }
}
