/*
 * Connects a webcam, an object searcher, a sensor link, two socket servers and a five-cube stage
 * reached through a native Robot pointer to the window's buttons and polling timers. The Robot
 * pointer and the AutoControl that shares it are created only by the initialization click. From
 * then on, timer_plotter copies cube positions and init flags into the panel, and timer_sensor
 * halts every cube when a sensor reading runs high. ChangeControlEnable switches between manual
 * jogging and the command server; while the server runs, timer_server parses '$'-ended orders from
 * one client and calls the same MoveCube and Robot functions as the buttons. The demo and auto
 * buttons pass the shared image field through ObjectSearcher step by step, and timer_server2 sends
 * each found object to the plan server.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Configuration;

namespace PlotterController
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds each helper bound to the control it reports into: the plan server writes to the
        /// message box and the server to the state box. robot and autocontrol stay unset here.
        /// </summary>
        public Form1()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            resourceManager = new System.Resources.ResourceManager("Resources", this.GetType().Assembly);
            planserver = new PlanServer(textBox_server_msg);
            server = new Server(textBox_server_state);

            
            webcam = new WebCam();

            objectsearcher = new ObjectSearcher();
            sensorinfo = new SensorInfo();

            // Both bitmaps are 640 by 480, which fits the 640 by 481 picture box with its single
            // border; the demo steps work on image until a capture or load replaces it.
            pictureBox_WebCam.Image = new System.Drawing.Bitmap(640, 480);
            image = new Bitmap(640, 480);
            // counter is the index of the next found object that timer_server2 sends; demo 0 means
            // no demo sequence has started.
            counter = 0;
            demo = 0;
            connstat = ConnStatus.None;
            inputstat = InputStatus.No_Input;
            sensorinfo = new SensorInfo();
        }

        // Changing the Control enability of CNCTable Control
        private void ChangeControlEnable(Boolean b)
        {

            // True gives manual mode: the server can be started and every jog, home, halt and
            // readout control is live. False is used while the server runs and greys them all out,
            // leaving only the server Stop button, so the panel offers no manual moves while
            // network orders drive the stage.
            button_server_start.Enabled = b;
            button_server_stop.Enabled = !b;
            
            button_cubeXup.Enabled = b;
            button_cubeXdown.Enabled = b;
            button_cubeYleft.Enabled = b;
            button_cubeYright.Enabled = b;
            button_cubeZup.Enabled = b;
            button_cubeZdown.Enabled = b;
             button_cubeRleft.Enabled = b;
             button_cubeRright.Enabled = b;
             button_cubeGopen.Enabled = b;
             button_cubeGclose.Enabled = b;         
             listBox_precision.Enabled = b;
             button_cubeXhome.Enabled = b;
             button_cubeYhome.Enabled = b;
             button_cubeZhome.Enabled = b;
             button_cubeRhome.Enabled = b;
             button_cubeGhome.Enabled = b;
             button_haltall.Enabled = b;
             textBox_cubeX.Enabled = b;
             textBox_cubeY.Enabled = b;
             textBox_cubeZ.Enabled = b;
             textBox_cubeR.Enabled = b;
             textBox_cubeG.Enabled = b;

        }



        private void button_webcam_start_Click(object sender, System.EventArgs e)
        {
            // When Start returns false, every button keeps its state and only the message appears.
            if (webcam.Start() == true)
            {
                button_webcam_display.Enabled = true;
                button_webcam_stop.Enabled = true;
                button_webcam_capture.Enabled = true;
                button_webcam_start.Enabled = false;
            }
            else
            {
                MessageBox.Show(this, "WebCamera is not connected", "WebCam Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_webcam_stop_Click(object sender, System.EventArgs e)
        {
            // The refresh timer is switched off together with the release, so no later Tick calls
            // Refresh on the released camera.
            webcam.Release();
            timer_webcam.Enabled = false;
            button_webcam_display.Enabled = false;
            button_webcam_stop.Enabled = false;
            button_webcam_capture.Enabled = false;
            button_webcam_start.Enabled = true;
        }

        private void button_webcam_display_Click(object sender, System.EventArgs e)
        {
            webcam.Display();
            // timer_webcam has a 10 ms interval and calls webcam.Refresh on each tick until Stop
            // turns it off.
            timer_webcam.Enabled = true;
        }

        private void timer_webcam_Tick(object sender, System.EventArgs e)
        {
            webcam.Refresh();
        }


        private void button_webcam_capture_Click(object sender, System.EventArgs e)
        {
            // The capture replaces the shared image field, which the demo Detect and Scan steps
            // then work on.
            image = webcam.getImage();
            pictureBox_WebCam.Image = image;

        }





        // Start the Listener
        private void button_server_start_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Start comes first: if it throws a SocketException, the timer and the control
                // switch below are skipped and the panel stays in manual mode.
                server.Start();
                timer_server.Enabled = true;
                this.ChangeControlEnable(false);
            }
            catch (SocketException se)
            {
                MessageBox.Show(this, "Server could not be started: " + se.Message, "Server Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // Stop the Listener
        private void button_server_stop_Click(object sender, System.EventArgs e)
        {
            this.ChangeControlEnable(true);
            timer_server.Enabled = false;
            server.Stop();

        }


        //Start the PlanServer
        private void button_auto_send_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same order as the server start: the send button is disabled only after a
                // successful Start, so a failed start can be retried.
                planserver.Start();          
                timer_server2.Enabled = true;
                button_auto_send.Enabled = false;
            }
            catch (SocketException se)
            {
                MessageBox.Show(this, "PlanServer could not be started: " + se.Message, "Server Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        private unsafe void timer_sensor_Tick(object sender, EventArgs e)
        {
            int[] buffer = null;


            // For Wrong and No_Input, the label set here is overwritten below with SENSOR FAILED,
            // so only OK stays on screen.
            inputstat = sensorinfo.GetInputStatus();
            if (inputstat == InputStatus.Wrong)
            {
                label_sensorOK.Text = "Wrong";
            }
            if (inputstat == InputStatus.No_Input)
            {
                label_sensorOK.Text = "No_input";
            }
            if (inputstat == InputStatus.OK)
            {
                label_sensorOK.Text = "OK";
            }


            if (inputstat == InputStatus.OK)
            {
                buffer = sensorinfo.GetSensorData();
                // Indices 2 to 5 of the sensor buffer are compared against 500; any one of them
                // above 500 halts the stage and raises the collision message.
                if (buffer[2] > 500 || buffer[3] > 500 || buffer[4] > 500 || buffer[5] > 500)
                {
                    Module1.Robot_HaltAll(robot);
                    MessageBox.Show(this, "Collosion Error -> PlotterStage halted", "Collosion Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                label_sensorOK.Text = "SENSOR FAILED";
                MessageBox.Show(this, "Sensor don't connected", "Sensor Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Polling stops after the first failed status. Only another initialization click
                // restarts it, and only if the port reports Conn.
                timer_sensor.Enabled = false;
            }

           
        }

        private unsafe void timer_plotter_Tick(object sender, EventArgs e)
        {


            float posG, posR, posZ, posX, posY;
            // Cube indices 0 to 4 stand for X, Y, Z, R and G throughout this class. The designer
            // sets no interval, so this runs at the Timer default of 100 ms.
            posX = Module1.Robot_GetCubeStatus(robot, 0);
            textBox_cubeX.Text = posX.ToString();

            posY = Module1.Robot_GetCubeStatus(robot, 1);
            textBox_cubeY.Text = posY.ToString();
            posZ = Module1.Robot_GetCubeStatus(robot, 2);
            textBox_cubeZ.Text = posZ.ToString();
            posR = Module1.Robot_GetCubeStatus(robot, 3);
            textBox_cubeR.Text = posR.ToString();
            posG = Module1.Robot_GetCubeStatus(robot, 4);
            textBox_cubeG.Text = posG.ToString();

            // Each checkbox mirrors whether the stage reports that cube as initialized; the boxes
            // are disabled, so the user cannot change them.
            checkBox_cubeX.Checked = Module1.Robot_GetCubeInitStatus(robot, 0);
            checkBox_cubeY.Checked = Module1.Robot_GetCubeInitStatus(robot, 1);
            checkBox_cubeZ.Checked = Module1.Robot_GetCubeInitStatus(robot, 2);
            checkBox_cubeR.Checked = Module1.Robot_GetCubeInitStatus(robot, 3);
            checkBox_cubeG.Checked = Module1.Robot_GetCubeInitStatus(robot, 4);


        }


        private void button_demo_detect_Click(object sender, EventArgs e)
        {
            button_demo_load.Enabled = false;
            button_demo_scan.Enabled = false;
            button_demo_detect.Enabled = false;
            button_demo_nextstep.Enabled = true;


            // The demo field encodes the step: 11 to 15 are detect steps 1 to 5 and 21 to 24 are
            // scan steps 1 to 4, so demo minus 10 or minus 20 is the step passed on.
            demo = 11;
            image = objectsearcher.DemoDetect(image, demo - 10, textBox_demo.Text);
            pictureBox_WebCam.Image = image;
        }

        private void button_demo_load_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is 19 pixels tall with 15-pixel items, so only one row shows and
                // TopIndex is that visible row. Indices 0 to 3 load the scan pictures and 4 to 8
                // the detect pictures, all from paths relative to the working directory; any other
                // index leaves image as it was.
                int selectindex = listBox_demo.TopIndex;
                if (selectindex == 0)
                {
                    image = new Bitmap("Demo/DemoScan01.png");
                }
                if (selectindex == 1)
                {
                    image = new Bitmap("Demo/DemoScan02.png");
                }
                if (selectindex == 2)
                {
                    image = new Bitmap("Demo/DemoScan03.png");
                }
                if (selectindex == 3)
                {
                    image = new Bitmap("Demo/DemoScan04.png");
                }
                if (selectindex == 4)
                {
                    image = new Bitmap("Demo/DemoDetect01.png");
                }
                if (selectindex == 5)
                {
                    image = new Bitmap("Demo/DemoDetect02.png");
                }
                if (selectindex == 6)
                {
                    image = new Bitmap("Demo/DemoDetect03.png");
                }
                if (selectindex == 7)
                {
                    image = new Bitmap("Demo/DemoDetect04.png");
                }
                if (selectindex == 8)
                {
                    image = new Bitmap("Demo/DemoDetect05.png");
                }

                pictureBox_WebCam.Image = image;
                // A failed load throws before these lines, so Detect and Scan stay disabled.
                button_demo_detect.Enabled = true;
                button_demo_scan.Enabled = true;

            }
            catch (Exception err)
            {
                MessageBox.Show(this, "Demo picture could not be loaded: " + err.Message, "Demo Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_demo_nextstep_Click(object sender, EventArgs e)
        {
            // The 20 boundary picks the sequence. After Detect, demo is 11, and the clicks give 12
            // to 15, which are DemoDetect steps 2 to 5. At 15 the buttons are restored and Next
            // Step is disabled. After Scan, demo is 21, and the clicks give 22 to 24, which are
            // DemoScan steps 2 to 4, ending at 24.
            if (demo < 20)
            {
                demo = demo + 1;
                if (demo == 15)
                {
                    button_demo_load.Enabled = true;
                    button_demo_detect.Enabled = true;
                    button_demo_scan.Enabled = true;
                    button_demo_nextstep.Enabled = false;
                }
                image = objectsearcher.DemoDetect(image, demo - 10, textBox_demo.Text);
                pictureBox_WebCam.Image = image;
            }
            else
            {
                demo = demo + 1;
                if (demo == 24)
                {
                    button_demo_load.Enabled = true;
                    button_demo_detect.Enabled = true;
                    button_demo_scan.Enabled = true;
                    button_demo_nextstep.Enabled = false;
                }
                image = objectsearcher.DemoScan(image, demo - 20, textBox_demo.Text);
                pictureBox_WebCam.Image = image;
            }
        }

        private void button_demo_scan_Click(object sender, EventArgs e)
        {

            button_demo_load.Enabled = false;
            button_demo_detect.Enabled = false;
            button_demo_scan.Enabled = false;
            button_demo_nextstep.Enabled = true;

            demo = 21;
            image = objectsearcher.DemoScan(image, demo - 20, textBox_demo.Text);
            pictureBox_WebCam.Image = image;
        }

        private unsafe void button_auto_scan_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised in this block lands in the catch and shows the
                // initialization message. This includes the NullReferenceException from
                // autocontrol, which stays null before the initialization click.
                Module1.Robot_GetCubeInitStatus(robot, 0);

                webcam.Refresh();

                button_auto_scan.Enabled = false;
                button_auto_detect.Enabled = true;
                autocontrol.AutoScan();           
            }
            catch (Exception err)
            {
                MessageBox.Show(this, "Please initialize PlotterStage and start WebCam" , "Initialization Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void button_auto_detect_Click(object sender, EventArgs e)
        {
            try
            {
                // The buttons switch only if AutoDetect returns without throwing; this enables
                // Send for the plan server.
                autocontrol.AutoDetect();
                button_auto_detect.Enabled = false;
                button_auto_send.Enabled = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(this, "WebCamera is not connected", "WebCam Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private unsafe void button_initialization_Click(object sender, EventArgs e)
        {
            // The new robot is shared with AutoControl along with the searcher, the webcam and the
            // picture box. The sensor port name is read from the SensorPort app setting.
            robot = Module1.Robot_Create();
            autocontrol = new AutoControl(robot, objectsearcher, webcam, pictureBox_WebCam);

            connstat = sensorinfo.UsePort(ConfigurationManager.AppSettings["SensorPort"]);
            if (connstat == ConnStatus.Conn)
                timer_sensor.Enabled = true;
            else
                label_sensorOK.Text = "SENSOR FAILED";

            // Position polling and manual mode start whether or not the sensor connected.
            timer_plotter.Enabled = true;
            this.ChangeControlEnable(true);
        }

        // Steps of the PRECISION lists, by step index: the controller's own (mm) and the client's (mm),
        // and the degrees that both use for R.
        private static readonly float[] ownSteps = { 10, 50, 100, 250 };
        private static readonly float[] clientSteps = { 1, 5, 10, 100 };
        private static readonly float[] degreeSteps = { 1, 5, 15, 30 };

        // Moves a cube one step the negative (-1) or positive (+1) way; R (index 3) steps in degrees.
        private unsafe void MoveCube(int cube, int way, float[] steps, int step)
        {
            // R swaps in the degree list whatever list was passed. For example, R right at
            // precision row 3 moves +30, and X up at row 2 with ownSteps moves +100.
            if (cube == 3) steps = degreeSteps;
            Module1.Robot_MoveCube(robot, cube, way * steps[step]);
        }

        /// <summary>
        /// The precision list is 16 pixels tall with 14-pixel items, so TopIndex is the one visible
        /// row and selects the step. Z up and G open use the negative way.
        /// </summary>
        private void button_cubeXdown_Click(object sender, EventArgs e) { MoveCube(0, -1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeXup_Click(object sender, EventArgs e) { MoveCube(0, 1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeYleft_Click(object sender, EventArgs e) { MoveCube(1, -1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeYright_Click(object sender, EventArgs e) { MoveCube(1, 1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeZup_Click(object sender, EventArgs e) { MoveCube(2, -1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeZdown_Click(object sender, EventArgs e) { MoveCube(2, 1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeRleft_Click(object sender, EventArgs e) { MoveCube(3, -1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeRright_Click(object sender, EventArgs e) { MoveCube(3, 1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeGopen_Click(object sender, EventArgs e) { MoveCube(4, -1, ownSteps, listBox_precision.TopIndex); }
        private void button_cubeGclose_Click(object sender, EventArgs e) { MoveCube(4, 1, ownSteps, listBox_precision.TopIndex); }

        /// <summary>
        /// Homing calls pass the same cube indices as the jog buttons, one button per cube.
        /// </summary>
        private unsafe void button_cubeXhome_Click(object sender, EventArgs e) { Module1.Robot_HomeCube(robot, 0); }
        private unsafe void button_cubeYhome_Click(object sender, EventArgs e) { Module1.Robot_HomeCube(robot, 1); }
        private unsafe void button_cubeZhome_Click(object sender, EventArgs e) { Module1.Robot_HomeCube(robot, 2); }
        private unsafe void button_cubeRhome_Click(object sender, EventArgs e) { Module1.Robot_HomeCube(robot, 3); }
        private unsafe void button_cubeGhome_Click(object sender, EventArgs e) { Module1.Robot_HomeCube(robot, 4); }

        private unsafe void button_haltall_Click(object sender, EventArgs e)
        {
            Module1.Robot_HaltAll(robot);
        }

        // What the client sent after its last complete order.
        private string orders = "";

        // Executes the client's orders (M/W jog, H home, S stop all, G position, EX end); an empty
        // read means the client closed its link. Either end makes the server ready for the next client.
        private unsafe void timer_server_Tick(object sender, EventArgs e)
        {
            // getMSG returns null when nothing arrived, an empty string when the client closed,
            // otherwise the new text. That text is buffered, because an order may be split across
            // ticks.
            server.Tick();
            string msg = server.getMSG();
            if (msg == null) return;
            if (msg == "")
            {
                NextClient();
                return;
            }
            orders += msg;
            int end;
            // Trace: the buffer "W102$G" yields order W102, which moves cube 1 (Y) by
            // +clientSteps[2] = +10, and "G" stays buffered. A later "1$" completes G1, which is
            // answered with G1#position$.
            while ((end = orders.IndexOf('$')) >= 0)
            {
                string order = orders.Substring(0, end);
                orders = orders.Substring(end + 1);
                // EX drops any orders still buffered behind it, because NextClient clears the
                // buffer.
                if (order == "EX")
                {
                    NextClient();
                    return;
                }
                // Empty or one-character orders, such as those produced by "$$", are skipped.
                if (order.Length < 2) continue;
                // The cube index is the digit at position 1. Index 2 is never read. M and W also
                // need a step digit at index 3, in the range 0 to 3, because clientSteps has four
                // entries.
                int cube = order[1] - '0';
                if (order[0] == 'M') MoveCube(cube, -1, clientSteps, order[3] - '0');
                if (order[0] == 'W') MoveCube(cube, 1, clientSteps, order[3] - '0');
                if (order[0] == 'H') Module1.Robot_HomeCube(robot, cube);
                if (order[0] == 'S') Module1.Robot_HaltAll(robot);
                // The position is cast to int, which truncates toward zero, so 12.7 is reported as
                // 12.
                if (order[0] == 'G') server.sendMSG("G" + cube + "#" + (int)Module1.Robot_GetCubeStatus(robot, cube) + "$");
            }
        }

        private void NextClient()
        {
            // The buffer is cleared, then the server is stopped and started again so that it
            // accepts a new client.
            orders = "";
            server.Stop();
            server.Start();
        }

        // Sends the next found object to the planner once it is connected.
        private void timer_server2_Tick(object sender, EventArgs e)
        {
            planserver.Tick();
            // counter advances only when sendMSG reports success, so a failed send is retried on
            // the next tick. At most one object is sent per 10 ms tick, and objects already sent
            // are not sent again.
            if (counter < objectsearcher.number() && planserver.sendMSG(objectsearcher.getObject(counter) + "$"))
                counter++;
        }

        private void button_autosave_Click(object sender, EventArgs e)
        {
            if (textBox_autofilename.Text == "")
            {
                MessageBox.Show(this, "Please enter a file name", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The picture box image is written as PNG to the typed path, relative to the working
            // directory, whatever extension the name has.
            pictureBox_WebCam.Image.Save(textBox_autofilename.Text, System.Drawing.Imaging.ImageFormat.Png);
        }
    }

 
}
