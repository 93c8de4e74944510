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

}
