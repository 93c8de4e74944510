/*
 * Tests PlotterController.Form1 without hardware, reusing the reflection helpers of ClientTests.
 * Button and timer handlers run directly on the test thread, and timers never tick by themselves.
 * The camera is the stub, which shows the picture named by WEBCAM_PICTURE. Shown ticks
 * timer_plotter until an axis's text stops changing, so positions are compared only once moves
 * have settled. Network tests act as a client on port 11111 and as a planner on port 10101, and
 * stop the form's servers in finally blocks so later tests can bind again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static PlotterTests.ClientTests;

namespace PlotterTests
{
    // Drives PlotterController.Form1 as its buttons and timers would (timers are ticked by hand).
    public class ControllerTests : IDisposable
    {
        readonly PlotterController.Form1 form;

        public ControllerTests()
        {
            // The Demo pictures lie beside the program, as in the README's start command.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // This is the default camera picture; tests that call Camera replace it before they
            // start the webcam.
            Environment.SetEnvironmentVariable("WEBCAM_PICTURE", Path.GetFullPath("Demo/DemoDetect03.png"));
            form = new PlotterController.Form1();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Get<T>(string name)
        {
            return (T)Field(form, name);
        }

        // The position of an axis as timer_plotter shows it, once the cubes have stopped moving.
        float Shown(string axis)
        {
            string before;
            do
            {
                before = Get<TextBox>("textBox_cube" + axis).Text;
                // Waiting 150 ms before each tick lets motion advance, so an unchanged text means
                // the axis stopped. For example, texts 0, 4, 8, 10, 10 return 10.
                Thread.Sleep(150);
                Click(form, "timer_plotter_Tick");
            } while (Get<TextBox>("textBox_cube" + axis).Text != before);
            return float.Parse(before);
        }

        ObjectSearcher Searcher
        {
            get { return Get<ObjectSearcher>("objectsearcher"); }
        }

        void Demo(int picture, string start, int steps)
        {
            Get<ListBox>("listBox_demo").TopIndex = picture;
            Click(form, "button_demo_load_Click");
            Click(form, start);
            // The first step comes from the start button, so only steps − 1 further clicks are
            // made. A disabled next-step button then proves the demo has exactly that many steps.
            for (int i = 1; i < steps; i++)
                Click(form, "button_demo_nextstep_Click");
            Assert.False(Get<Button>("button_demo_nextstep").Enabled);
        }

        [Fact]
        public void InitializationThenJogAndHomeShowOnTheDisplay()
        {
            Click(form, "button_initialization_Click");
            // With no sensor present, initialization still reports failure yet unlocks the server
            // start.
            Assert.Equal("SENSOR FAILED", Get<Label>("label_sensorOK").Text);
            Assert.True(Get<Button>("button_server_start").Enabled);

            float y = Shown("Y");
            Get<ListBox>("listBox_precision").TopIndex = 0;
            Click(form, "button_cubeYright_Click");
            // Precision index 0 moves Y right by 10; the comparison uses 2 decimal places.
            Assert.Equal(y + 10, Shown("Y"), 2);

            Click(form, "button_cubeYhome_Click");
            // Homing returns Y to 0 and ticks its home checkbox.
            Assert.Equal(0, Shown("Y"));
            Assert.True(Get<CheckBox>("checkBox_cubeY").Checked);
        }

        [Fact]
        public void StopAllHaltsTheMovingCubesWhereTheyAre()
        {
            Click(form, "button_initialization_Click");
            float x = Shown("X");
            Get<ListBox>("listBox_precision").TopIndex = 3;
            Click(form, "button_cubeXup_Click");
            // Stopping mid-move means the cube has left x but stopped short of x + 250.
            Thread.Sleep(300);
            Click(form, "button_haltall_Click");

            float halted = Shown("X");
            Assert.InRange(halted, x + 1, x + 249);
        }

        [Theory]
        [InlineData("button_cubeXdown_Click", 1, "X", -50)]
        [InlineData("button_cubeZup_Click", 0, "Z", -10)]
        [InlineData("button_cubeRright_Click", 3, "R", 30)]
        public void OwnButtonsMoveByTheirListStepAndDirection(string button, int step, string axis, float moved)
        {
            Click(form, "button_initialization_Click");
            float before = Shown(axis);
            Get<ListBox>("listBox_precision").TopIndex = step;
            Click(form, button);
            // Direction and distance follow the list index: X down at index 1 gives −50, Z up at 0
            // gives −10, R right at 3 gives +30.
            Assert.Equal(before + moved, Shown(axis), 2);
        }

        // A client Connection whose answers are awaited for 5 s at most.
        static PlotterClient.Connection Connected()
        {
            var connection = new PlotterClient.Connection();
            // Connect succeeds only once button_server_start has made the form listen on port
            // 11111.
            Assert.True(connection.Connect("127.0.0.1"));
            ((TcpClient)Field(connection, "client")).ReceiveTimeout = 5000;
            return connection;
        }

        [Fact]
        public void ServerExecutesClientOrdersThenServesTheNextClient()
        {
            Click(form, "button_initialization_Click");
            Click(form, "button_server_start_Click");
            try
            {
                float x = Shown("X"), r = Shown("R");
                var client = Connected();

                // Several orders in one read, and one order split across two reads.
                client.sendMSG("W0#1$M3#2$G0");
                // The pause lets both writes arrive before the tick reads them.
                Thread.Sleep(100);
                // One tick runs W0#1 (X +5) and M3#2 (R −15), keeping the trailing "G0" until its
                // $ arrives.
                Click(form, "timer_server_Tick");
                Assert.Equal(x + 5, Shown("X"), 2);
                Assert.Equal(r - 15, Shown("R"), 2);
                client.sendMSG("$");
                Click(form, "timer_server_Tick");
                // The answer carries the whole-number part of the new X position.
                Assert.Equal("G0#" + (int)(x + 5) + "$", client.waitMSG());

                client.sendMSG("EX$");
                Click(form, "timer_server_Tick");
                // After EX$ the server closes the link, so Read sees zero bytes and returns "".
                Assert.Equal("", Read(((TcpClient)Field(client, "client")).GetStream(), 1));

                // A second connection is served only after the first has ended.
                var next = Connected();
                next.sendMSG("G3$");
                Thread.Sleep(100);
                Click(form, "timer_server_Tick");
                Assert.Equal((int)(r - 15), PlotterClient.Other.getparam(next.waitMSG()));
                next.Disconnect();
            }
            finally
            {
                // Stopping the server frees port 11111 even when an assertion fails.
                Click(form, "button_server_stop_Click");
            }
        }

        [Fact]
        public void DemoDetectWithoutScanFindsEveryObjectAndDemoScanFindsTheTable()
        {
            // Before any detection there is no object, so getObject gives "ERROR".
            Assert.Equal("ERROR", Searcher.getObject(0));
            Demo(8, "button_demo_detect_Click", 5);
            // These are the centres of the five objects in demo picture 8.
            var centres = new[] { new Point(140, 110), new Point(500, 110), new Point(320, 240), new Point(140, 370), new Point(500, 370) };
            Assert.Equal(5, Searcher.number());
            for (int i = 0; i < 5; i++)
            {
                // Each object is reported as "index x y".
                int[] found = Searcher.getObject(i).Split(' ').Select(int.Parse).ToArray();
                Assert.Equal(i, found[0]);
                // Each found centre must lie within 3 px of exactly one expected centre, so no
                // centre is found twice.
                Assert.Single(centres, c => Math.Abs(c.X - found[1]) <= 3 && Math.Abs(c.Y - found[2]) <= 3);
            }

            Demo(0, "button_demo_scan_Click", 4);
            // Demo picture 0 gives a workspace at (80,60) of size 480x360.
            Assert.Equal(new[] { 80, 60, 480, 360 }, new[] { Searcher.WsCordX, Searcher.WsCordY, Searcher.WsSizeX, Searcher.WsSizeY });
        }

        // The camera sees this picture: a table on dark ground with dark objects on it.
        static void Camera(Rectangle table, params Rectangle[] objects)
        {
            string picture = Path.Combine(Path.GetTempPath(), "plotter-camera.png");
            using (var seen = new Bitmap(640, 480))
            {
                using (Graphics g = Graphics.FromImage(seen))
                {
                    // The ground is dark, the table light and the objects dark ellipses, so the
                    // table and the objects differ from their surroundings.
                    g.Clear(Color.FromArgb(90, 80, 70));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(150, 150, 175)), table);
                    foreach (Rectangle o in objects)
                        g.FillEllipse(new SolidBrush(Color.FromArgb(40, 40, 40)), o);
                }
                seen.Save(picture);
            }
            Environment.SetEnvironmentVariable("WEBCAM_PICTURE", picture);
        }

        [Fact]
        public void DetectKeepsOnlyTheCandidatesInsideTheLastScannedWorkspace()
        {
            // The table reaches beyond the scanned workspace (100,100)-(540,380); one object lies beyond it.
            Camera(new Rectangle(40, 40, 560, 400), new Rectangle(56, 226, 28, 28), new Rectangle(306, 226, 28, 28));
            Click(form, "button_initialization_Click");
            Click(form, "button_webcam_start_Click");
            Click(form, "button_auto_scan_Click");
            // The demo scan sets the last workspace, and the detect that follows reads the live
            // camera frame.
            Demo(3, "button_demo_scan_Click", 4);
            Click(form, "button_auto_detect_Click");

            // Both ellipses are candidates, but only the one centred at (320,240) lies in the
            // workspace; the one centred at (70,240) does not.
            Assert.Equal(2, Searcher.canNumber());
            Assert.Equal(1, Searcher.number());
            Assert.Equal("ERROR", Searcher.getObject(1));
        }

        [Fact]
        public void AutoModeFindsAWideCameraObjectOnceAtItsCentreAndSendsItToThePlanner()
        {
            Camera(new Rectangle(100, 80, 440, 320), new Rectangle(270, 190, 60, 60));
            Click(form, "button_initialization_Click");
            Click(form, "button_webcam_start_Click");
            Click(form, "button_auto_scan_Click");
            Click(form, "button_auto_detect_Click");
            Assert.Equal(1, Searcher.number());
            int[] found = Searcher.getObject(0).Split(' ').Select(int.Parse).ToArray();
            // The 60x60 ellipse at (270,190) is centred at (300,220), and a 3 px tolerance is
            // allowed.
            Assert.InRange(found[1], 297, 303);
            Assert.InRange(found[2], 217, 223);

            Click(form, "button_auto_send_Click");
            // Sending starts the planner server on port 10101 and locks the button.
            Assert.False(Get<Button>("button_auto_send").Enabled);
            try
            {
                using (var planner = new TcpClient("127.0.0.1", 10101))
                {
                    for (int i = 0; i < 4; i++)
                    {
                        Thread.Sleep(50);
                        // Each tick lets the planner server accept the connection or send, with
                        // short pauses between them.
                        Click(form, "timer_server2_Tick");
                    }
                    // The planner receives the object line, ended by $.
                    string expected = Searcher.getObject(0) + "$";
                    Assert.Equal(expected, Read(planner.GetStream(), expected.Length));
                }
            }
            finally
            {
                ((PlanServer)Field(form, "planserver")).Stop();
            }
        }

        [Fact]
        public void WebCamCaptureFillsThePictureBoxAndSavePictureWritesIt()
        {
            Click(form, "button_webcam_start_Click");
            Click(form, "button_webcam_display_Click");
            Click(form, "button_webcam_capture_Click");
            var shown = (Bitmap)Get<PictureBox>("pictureBox_WebCam").Image;
            // The displayed frame must hold the default demo picture's colour at its centre.
            Assert.Equal(Color.FromArgb(200, 40, 40).ToArgb(), shown.GetPixel(320, 240).ToArgb());

            string file = Path.Combine(Path.GetTempPath(), "plotter-saved.png");
            // Deleting the file first keeps a file from an earlier run from passing the test.
            File.Delete(file);
            Get<TextBox>("textBox_autofilename").Text = file;
            Click(form, "button_autosave_Click");
            using (var saved = new Bitmap(file))
                Assert.Equal(shown.GetPixel(320, 240).ToArgb(), saved.GetPixel(320, 240).ToArgb());

            Click(form, "button_webcam_stop_Click");
            // Stopping disables the frame timer and unlocks the start button again.
            Assert.False(Get<System.Windows.Forms.Timer>("timer_webcam").Enabled);
            Assert.True(Get<Button>("button_webcam_start").Enabled);
        }
    }
}
