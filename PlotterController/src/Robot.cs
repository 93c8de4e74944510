using System.Runtime.InteropServices;

/// <summary>
/// The plotter stage: the cube modules of its axes X, Y, Z, R and G (indices 0 to 4).
/// </summary>
unsafe struct Robot
{
    public fixed int cube[5];
}

static unsafe partial class Module1
{
    public static Robot* Robot_Create()
    {
        Robot* robot = (Robot*)Marshal.AllocHGlobal(sizeof(Robot));
        for (int i = 0; i < 5; i++)
            robot->cube[i] = i;
        return robot;
    }

    // Position of a cube, mm or degrees.
    public static float Robot_GetCubeStatus(Robot* robot, int cube)
    {
        return CubeModule.Cubes[robot->cube[cube]].Position;
    }

    // Whether a cube has been homed.
    public static bool Robot_GetCubeInitStatus(Robot* robot, int cube)
    {
        return CubeModule.Cubes[robot->cube[cube]].Homed;
    }

    // Moves a cube by step, mm or degrees; a negative step moves it the negative way.
    public static void Robot_MoveCube(Robot* robot, int cube, float step)
    {
        CubeModule.Cubes[robot->cube[cube]].MoveBy(step);
    }

    public static void Robot_HomeCube(Robot* robot, int cube)
    {
        CubeModule.Cubes[robot->cube[cube]].Home();
    }

    public static void Robot_HaltAll(Robot* robot)
    {
        for (int i = 0; i < 5; i++)
            CubeModule.Cubes[robot->cube[i]].Halt();
    }

    // A position stored as y * 640 + x, given as "x y".
    public static string PositionToString(int v)
    {
        return (v % 640).ToString() + " " + (v / 640).ToString();
    }
}
