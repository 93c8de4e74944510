// Stand-in for the cube modules of the plotter stage (a device that cannot be had here): five simulated
// cubes X, Y, Z, R, G. A move takes time at a fixed speed, so the position changes while it runs; Halt
// stops a cube where it is; Home drives a cube to 0 and marks it homed when it gets there.
using System;

class CubeModule
{
    // mm or degrees a second
    const double Speed = 100;

    public static readonly CubeModule[] Cubes = { new CubeModule(), new CubeModule(), new CubeModule(), new CubeModule(), new CubeModule() };

    float start, target;
    DateTime since = DateTime.Now;
    bool homing, homed;

    public float Position
    {
        get
        {
            double travelled = (DateTime.Now - since).TotalSeconds * Speed;
            if (travelled >= Math.Abs(target - start)) return target;
            return start + Math.Sign(target - start) * (float)travelled;
        }
    }

    public bool Homed
    {
        get { return homed || (homing && Position == target); }
    }

    public void MoveBy(float step)
    {
        Go(Position + step, false);
    }

    public void Home()
    {
        Go(0, true);
    }

    public void Halt()
    {
        Go(Position, false);
    }

    void Go(float to, bool home)
    {
        homed = Homed;
        start = Position;
        target = to;
        since = DateTime.Now;
        homing = home;
    }
}
