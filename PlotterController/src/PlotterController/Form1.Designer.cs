namespace PlotterController
{
    partial class Form1
    {
        /// <summary>
        /// Notwendige Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        unsafe private Robot* robot;

        private WebCam webcam;
        private System.Drawing.Bitmap image;
        private Server server;
        private SensorInfo sensorinfo;
        private ConnStatus connstat;
        private InputStatus inputstat;
        private AutoControl autocontrol;
        private PlanServer planserver;
        private int counter;
        private int demo;
        private ObjectSearcher objectsearcher;
        private System.Resources.ResourceManager resourceManager;


        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                webcam.Release();
            }

            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox_WebCam = new System.Windows.Forms.PictureBox();
            this.panelWebCam = new System.Windows.Forms.Panel();
            this.button_webcam_display = new System.Windows.Forms.Button();
            this.button_webcam_capture = new System.Windows.Forms.Button();
            this.button_webcam_stop = new System.Windows.Forms.Button();
            this.button_webcam_start = new System.Windows.Forms.Button();
            this.label_webcam_controll = new System.Windows.Forms.Label();
            this.timer_webcam = new System.Windows.Forms.Timer(this.components);
            this.panel_server = new System.Windows.Forms.Panel();
            this.textBox_server_msg = new System.Windows.Forms.TextBox();
            this.button_server_stop = new System.Windows.Forms.Button();
            this.textBox_server_state = new System.Windows.Forms.TextBox();
            this.button_server_start = new System.Windows.Forms.Button();
            this.label_server = new System.Windows.Forms.Label();
            this.timer_server = new System.Windows.Forms.Timer(this.components);
            this.panel_client = new System.Windows.Forms.Panel();
            this.checkBox_cubeG = new System.Windows.Forms.CheckBox();
            this.checkBox_cubeR = new System.Windows.Forms.CheckBox();
            this.checkBox_cubeZ = new System.Windows.Forms.CheckBox();
            this.checkBox_cubeY = new System.Windows.Forms.CheckBox();
            this.checkBox_cubeX = new System.Windows.Forms.CheckBox();
            this.textBox_cubeG = new System.Windows.Forms.TextBox();
            this.textBox_cubeR = new System.Windows.Forms.TextBox();
            this.textBox_cubeZ = new System.Windows.Forms.TextBox();
            this.textBox_cubeY = new System.Windows.Forms.TextBox();
            this.textBox_cubeX = new System.Windows.Forms.TextBox();
            this.button_haltall = new System.Windows.Forms.Button();
            this.button_cubeGhome = new System.Windows.Forms.Button();
            this.button_cubeRhome = new System.Windows.Forms.Button();
            this.button_cubeZhome = new System.Windows.Forms.Button();
            this.button_cubeYhome = new System.Windows.Forms.Button();
            this.button_cubeXhome = new System.Windows.Forms.Button();
            this.button_cubeGclose = new System.Windows.Forms.Button();
            this.button_cubeGopen = new System.Windows.Forms.Button();
            this.button_cubeRright = new System.Windows.Forms.Button();
            this.button_cubeRleft = new System.Windows.Forms.Button();
            this.button_cubeZdown = new System.Windows.Forms.Button();
            this.button_cubeZup = new System.Windows.Forms.Button();
            this.button_cubeXdown = new System.Windows.Forms.Button();
            this.button_cubeXup = new System.Windows.Forms.Button();
            this.button_cubeYright = new System.Windows.Forms.Button();
            this.button_cubeYleft = new System.Windows.Forms.Button();
            this.listBox_precision = new System.Windows.Forms.ListBox();
            this.label_client_controll = new System.Windows.Forms.Label();
            this.panel_plotterstage = new System.Windows.Forms.Panel();
            this.label_sensorOK = new System.Windows.Forms.Label();
            this.button_initialization = new System.Windows.Forms.Button();
            this.label_plotterstage = new System.Windows.Forms.Label();
            this.timer_plotter = new System.Windows.Forms.Timer(this.components);
            this.panel_automod = new System.Windows.Forms.Panel();
            this.button_auto_scan = new System.Windows.Forms.Button();
            this.button_auto_detect = new System.Windows.Forms.Button();
            this.button_auto_send = new System.Windows.Forms.Button();
            this.textBox_autofilename = new System.Windows.Forms.TextBox();
            this.button_autosave = new System.Windows.Forms.Button();
            this.panel_demo = new System.Windows.Forms.Panel();
            this.textBox_demo = new System.Windows.Forms.TextBox();
            this.listBox_demo = new System.Windows.Forms.ListBox();
            this.button_demo_nextstep = new System.Windows.Forms.Button();
            this.button_demo_scan = new System.Windows.Forms.Button();
            this.button_demo_load = new System.Windows.Forms.Button();
            this.button_demo_detect = new System.Windows.Forms.Button();
            this.timer_server2 = new System.Windows.Forms.Timer(this.components);
            this.timer_sensor = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_WebCam)).BeginInit();
            this.panelWebCam.SuspendLayout();
            this.panel_server.SuspendLayout();
            this.panel_client.SuspendLayout();
            this.panel_plotterstage.SuspendLayout();
            this.panel_automod.SuspendLayout();
            this.panel_demo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_WebCam
            // 
            this.pictureBox_WebCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_WebCam.Location = new System.Drawing.Point(5, 5);
            this.pictureBox_WebCam.Name = "pictureBox_WebCam";
            this.pictureBox_WebCam.Size = new System.Drawing.Size(640, 481);
            this.pictureBox_WebCam.TabIndex = 0;
            this.pictureBox_WebCam.TabStop = false;
            // 
            // panelWebCam
            // 
            this.panelWebCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWebCam.Controls.Add(this.button_webcam_display);
            this.panelWebCam.Controls.Add(this.button_webcam_capture);
            this.panelWebCam.Controls.Add(this.button_webcam_stop);
            this.panelWebCam.Controls.Add(this.button_webcam_start);
            this.panelWebCam.Controls.Add(this.label_webcam_controll);
            this.panelWebCam.Location = new System.Drawing.Point(650, 210);
            this.panelWebCam.Name = "panelWebCam";
            this.panelWebCam.Size = new System.Drawing.Size(135, 105);
            this.panelWebCam.TabIndex = 1;
            // 
            // button_webcam_display
            // 
            this.button_webcam_display.Enabled = false;
            this.button_webcam_display.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_webcam_display.Location = new System.Drawing.Point(70, 54);
            this.button_webcam_display.Name = "button_webcam_display";
            this.button_webcam_display.Size = new System.Drawing.Size(60, 43);
            this.button_webcam_display.TabIndex = 4;
            this.button_webcam_display.Text = "Display";
            this.button_webcam_display.UseVisualStyleBackColor = true;
            this.button_webcam_display.Click += new System.EventHandler(this.button_webcam_display_Click);
            // 
            // button_webcam_capture
            // 
            this.button_webcam_capture.Enabled = false;
            this.button_webcam_capture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_webcam_capture.Location = new System.Drawing.Point(5, 54);
            this.button_webcam_capture.Name = "button_webcam_capture";
            this.button_webcam_capture.Size = new System.Drawing.Size(60, 43);
            this.button_webcam_capture.TabIndex = 3;
            this.button_webcam_capture.Text = "Capture";
            this.button_webcam_capture.UseVisualStyleBackColor = true;
            this.button_webcam_capture.Click += new System.EventHandler(this.button_webcam_capture_Click);
            // 
            // button_webcam_stop
            // 
            this.button_webcam_stop.Enabled = false;
            this.button_webcam_stop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_webcam_stop.Location = new System.Drawing.Point(70, 27);
            this.button_webcam_stop.Name = "button_webcam_stop";
            this.button_webcam_stop.Size = new System.Drawing.Size(60, 22);
            this.button_webcam_stop.TabIndex = 2;
            this.button_webcam_stop.Text = "Stop";
            this.button_webcam_stop.UseVisualStyleBackColor = true;
            this.button_webcam_stop.Click += new System.EventHandler(this.button_webcam_stop_Click);
            // 
            // button_webcam_start
            // 
            this.button_webcam_start.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_webcam_start.Location = new System.Drawing.Point(5, 27);
            this.button_webcam_start.Name = "button_webcam_start";
            this.button_webcam_start.Size = new System.Drawing.Size(60, 22);
            this.button_webcam_start.TabIndex = 1;
            this.button_webcam_start.Text = "Start";
            this.button_webcam_start.UseVisualStyleBackColor = true;
            this.button_webcam_start.Click += new System.EventHandler(this.button_webcam_start_Click);
            // 
            // label_webcam_controll
            // 
            this.label_webcam_controll.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_webcam_controll.Location = new System.Drawing.Point(5, 5);
            this.label_webcam_controll.Name = "label_webcam_controll";
            this.label_webcam_controll.Size = new System.Drawing.Size(125, 16);
            this.label_webcam_controll.TabIndex = 0;
            this.label_webcam_controll.Text = "WebCam Control";
            this.label_webcam_controll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_webcam
            // 
            this.timer_webcam.Interval = 10;
            this.timer_webcam.Tick += new System.EventHandler(this.timer_webcam_Tick);
            // 
            // panel_server
            // 
            this.panel_server.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_server.Controls.Add(this.textBox_server_msg);
            this.panel_server.Controls.Add(this.button_server_stop);
            this.panel_server.Controls.Add(this.textBox_server_state);
            this.panel_server.Controls.Add(this.button_server_start);
            this.panel_server.Controls.Add(this.label_server);
            this.panel_server.Location = new System.Drawing.Point(650, 85);
            this.panel_server.Name = "panel_server";
            this.panel_server.Size = new System.Drawing.Size(135, 120);
            this.panel_server.TabIndex = 2;
            // 
            // textBox_server_msg
            // 
            this.textBox_server_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_server_msg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_server_msg.Location = new System.Drawing.Point(5, 87);
            this.textBox_server_msg.Name = "textBox_server_msg";
            this.textBox_server_msg.ReadOnly = true;
            this.textBox_server_msg.Size = new System.Drawing.Size(125, 22);
            this.textBox_server_msg.TabIndex = 9;
            this.textBox_server_msg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_server_stop
            // 
            this.button_server_stop.Enabled = false;
            this.button_server_stop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_server_stop.Location = new System.Drawing.Point(70, 59);
            this.button_server_stop.Name = "button_server_stop";
            this.button_server_stop.Size = new System.Drawing.Size(60, 22);
            this.button_server_stop.TabIndex = 3;
            this.button_server_stop.Text = "Stop";
            this.button_server_stop.UseVisualStyleBackColor = true;
            this.button_server_stop.Click += new System.EventHandler(this.button_server_stop_Click);
            // 
            // textBox_server_state
            // 
            this.textBox_server_state.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_server_state.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_server_state.Location = new System.Drawing.Point(10, 27);
            this.textBox_server_state.Name = "textBox_server_state";
            this.textBox_server_state.ReadOnly = true;
            this.textBox_server_state.Size = new System.Drawing.Size(110, 22);
            this.textBox_server_state.TabIndex = 2;
            this.textBox_server_state.Text = "Stopped";
            this.textBox_server_state.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_server_start
            // 
            this.button_server_start.Enabled = false;
            this.button_server_start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_server_start.Location = new System.Drawing.Point(5, 59);
            this.button_server_start.Name = "button_server_start";
            this.button_server_start.Size = new System.Drawing.Size(60, 22);
            this.button_server_start.TabIndex = 1;
            this.button_server_start.Text = "Start";
            this.button_server_start.UseVisualStyleBackColor = true;
            this.button_server_start.Click += new System.EventHandler(this.button_server_start_Click);
            // 
            // label_server
            // 
            this.label_server.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_server.Location = new System.Drawing.Point(5, 5);
            this.label_server.Name = "label_server";
            this.label_server.Size = new System.Drawing.Size(125, 16);
            this.label_server.TabIndex = 0;
            this.label_server.Text = "Server Control";
            this.label_server.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_server
            // 
            this.timer_server.Interval = 10;
            this.timer_server.Tick += new System.EventHandler(this.timer_server_Tick);
            // 
            // panel_client
            // 
            this.panel_client.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_client.Controls.Add(this.checkBox_cubeG);
            this.panel_client.Controls.Add(this.checkBox_cubeR);
            this.panel_client.Controls.Add(this.checkBox_cubeZ);
            this.panel_client.Controls.Add(this.checkBox_cubeY);
            this.panel_client.Controls.Add(this.checkBox_cubeX);
            this.panel_client.Controls.Add(this.textBox_cubeG);
            this.panel_client.Controls.Add(this.textBox_cubeR);
            this.panel_client.Controls.Add(this.textBox_cubeZ);
            this.panel_client.Controls.Add(this.textBox_cubeY);
            this.panel_client.Controls.Add(this.textBox_cubeX);
            this.panel_client.Controls.Add(this.button_haltall);
            this.panel_client.Controls.Add(this.button_cubeGhome);
            this.panel_client.Controls.Add(this.button_cubeRhome);
            this.panel_client.Controls.Add(this.button_cubeZhome);
            this.panel_client.Controls.Add(this.button_cubeYhome);
            this.panel_client.Controls.Add(this.button_cubeXhome);
            this.panel_client.Controls.Add(this.button_cubeGclose);
            this.panel_client.Controls.Add(this.button_cubeGopen);
            this.panel_client.Controls.Add(this.button_cubeRright);
            this.panel_client.Controls.Add(this.button_cubeRleft);
            this.panel_client.Controls.Add(this.button_cubeZdown);
            this.panel_client.Controls.Add(this.button_cubeZup);
            this.panel_client.Controls.Add(this.button_cubeXdown);
            this.panel_client.Controls.Add(this.button_cubeXup);
            this.panel_client.Controls.Add(this.button_cubeYright);
            this.panel_client.Controls.Add(this.button_cubeYleft);
            this.panel_client.Controls.Add(this.listBox_precision);
            this.panel_client.Controls.Add(this.label_client_controll);
            this.panel_client.Location = new System.Drawing.Point(650, 320);
            this.panel_client.Name = "panel_client";
            this.panel_client.Size = new System.Drawing.Size(135, 270);
            this.panel_client.TabIndex = 4;
            // 
            // checkBox_cubeG
            // 
            this.checkBox_cubeG.Enabled = false;
            this.checkBox_cubeG.Location = new System.Drawing.Point(115, 245);
            this.checkBox_cubeG.Name = "checkBox_cubeG";
            this.checkBox_cubeG.Size = new System.Drawing.Size(15, 15);
            this.checkBox_cubeG.TabIndex = 28;
            this.checkBox_cubeG.UseVisualStyleBackColor = true;
            // 
            // checkBox_cubeR
            // 
            this.checkBox_cubeR.Enabled = false;
            this.checkBox_cubeR.Location = new System.Drawing.Point(87, 245);
            this.checkBox_cubeR.Name = "checkBox_cubeR";
            this.checkBox_cubeR.Size = new System.Drawing.Size(15, 15);
            this.checkBox_cubeR.TabIndex = 27;
            this.checkBox_cubeR.UseVisualStyleBackColor = true;
            // 
            // checkBox_cubeZ
            // 
            this.checkBox_cubeZ.Enabled = false;
            this.checkBox_cubeZ.Location = new System.Drawing.Point(60, 245);
            this.checkBox_cubeZ.Name = "checkBox_cubeZ";
            this.checkBox_cubeZ.Size = new System.Drawing.Size(15, 15);
            this.checkBox_cubeZ.TabIndex = 26;
            this.checkBox_cubeZ.UseVisualStyleBackColor = true;
            // 
            // checkBox_cubeY
            // 
            this.checkBox_cubeY.Enabled = false;
            this.checkBox_cubeY.Location = new System.Drawing.Point(32, 245);
            this.checkBox_cubeY.Name = "checkBox_cubeY";
            this.checkBox_cubeY.Size = new System.Drawing.Size(15, 15);
            this.checkBox_cubeY.TabIndex = 25;
            this.checkBox_cubeY.UseVisualStyleBackColor = true;
            // 
            // checkBox_cubeX
            // 
            this.checkBox_cubeX.Enabled = false;
            this.checkBox_cubeX.Location = new System.Drawing.Point(5, 245);
            this.checkBox_cubeX.Name = "checkBox_cubeX";
            this.checkBox_cubeX.Size = new System.Drawing.Size(15, 15);
            this.checkBox_cubeX.TabIndex = 24;
            this.checkBox_cubeX.UseVisualStyleBackColor = true;
            // 
            // textBox_cubeG
            // 
            this.textBox_cubeG.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cubeG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeG.Enabled = false;
            this.textBox_cubeG.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_cubeG.Location = new System.Drawing.Point(89, 220);
            this.textBox_cubeG.Name = "textBox_cubeG";
            this.textBox_cubeG.ReadOnly = true;
            this.textBox_cubeG.Size = new System.Drawing.Size(40, 22);
            this.textBox_cubeG.TabIndex = 23;
            this.textBox_cubeG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_cubeR
            // 
            this.textBox_cubeR.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cubeR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeR.Enabled = false;
            this.textBox_cubeR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_cubeR.Location = new System.Drawing.Point(47, 220);
            this.textBox_cubeR.Name = "textBox_cubeR";
            this.textBox_cubeR.ReadOnly = true;
            this.textBox_cubeR.Size = new System.Drawing.Size(40, 22);
            this.textBox_cubeR.TabIndex = 22;
            this.textBox_cubeR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_cubeZ
            // 
            this.textBox_cubeZ.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cubeZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeZ.Enabled = false;
            this.textBox_cubeZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_cubeZ.Location = new System.Drawing.Point(5, 220);
            this.textBox_cubeZ.Name = "textBox_cubeZ";
            this.textBox_cubeZ.ReadOnly = true;
            this.textBox_cubeZ.Size = new System.Drawing.Size(40, 22);
            this.textBox_cubeZ.TabIndex = 21;
            this.textBox_cubeZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_cubeY
            // 
            this.textBox_cubeY.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cubeY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeY.Enabled = false;
            this.textBox_cubeY.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_cubeY.Location = new System.Drawing.Point(69, 195);
            this.textBox_cubeY.Name = "textBox_cubeY";
            this.textBox_cubeY.ReadOnly = true;
            this.textBox_cubeY.Size = new System.Drawing.Size(60, 22);
            this.textBox_cubeY.TabIndex = 20;
            this.textBox_cubeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_cubeX
            // 
            this.textBox_cubeX.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_cubeX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeX.Enabled = false;
            this.textBox_cubeX.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_cubeX.Location = new System.Drawing.Point(5, 195);
            this.textBox_cubeX.Name = "textBox_cubeX";
            this.textBox_cubeX.ReadOnly = true;
            this.textBox_cubeX.Size = new System.Drawing.Size(60, 22);
            this.textBox_cubeX.TabIndex = 19;
            this.textBox_cubeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_haltall
            // 
            this.button_haltall.Enabled = false;
            this.button_haltall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_haltall.Location = new System.Drawing.Point(10, 165);
            this.button_haltall.Name = "button_haltall";
            this.button_haltall.Size = new System.Drawing.Size(50, 22);
            this.button_haltall.TabIndex = 18;
            this.button_haltall.Text = "Stop";
            this.button_haltall.UseVisualStyleBackColor = true;
            this.button_haltall.Click += new System.EventHandler(this.button_haltall_Click);
            // 
            // button_cubeGhome
            // 
            this.button_cubeGhome.Enabled = false;
            this.button_cubeGhome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeGhome.Location = new System.Drawing.Point(110, 139);
            this.button_cubeGhome.Name = "button_cubeGhome";
            this.button_cubeGhome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeGhome.TabIndex = 17;
            this.button_cubeGhome.Text = "G";
            this.button_cubeGhome.UseVisualStyleBackColor = true;
            this.button_cubeGhome.Click += new System.EventHandler(this.button_cubeGhome_Click);
            // 
            // button_cubeRhome
            // 
            this.button_cubeRhome.Enabled = false;
            this.button_cubeRhome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeRhome.Location = new System.Drawing.Point(110, 119);
            this.button_cubeRhome.Name = "button_cubeRhome";
            this.button_cubeRhome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeRhome.TabIndex = 16;
            this.button_cubeRhome.Text = "R";
            this.button_cubeRhome.UseVisualStyleBackColor = true;
            this.button_cubeRhome.Click += new System.EventHandler(this.button_cubeRhome_Click);
            // 
            // button_cubeZhome
            // 
            this.button_cubeZhome.Enabled = false;
            this.button_cubeZhome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeZhome.Location = new System.Drawing.Point(110, 99);
            this.button_cubeZhome.Name = "button_cubeZhome";
            this.button_cubeZhome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeZhome.TabIndex = 15;
            this.button_cubeZhome.Text = "Z";
            this.button_cubeZhome.UseVisualStyleBackColor = true;
            this.button_cubeZhome.Click += new System.EventHandler(this.button_cubeZhome_Click);
            // 
            // button_cubeYhome
            // 
            this.button_cubeYhome.Enabled = false;
            this.button_cubeYhome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeYhome.Location = new System.Drawing.Point(110, 79);
            this.button_cubeYhome.Name = "button_cubeYhome";
            this.button_cubeYhome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeYhome.TabIndex = 14;
            this.button_cubeYhome.Text = "Y";
            this.button_cubeYhome.UseVisualStyleBackColor = true;
            this.button_cubeYhome.Click += new System.EventHandler(this.button_cubeYhome_Click);
            // 
            // button_cubeXhome
            // 
            this.button_cubeXhome.Enabled = false;
            this.button_cubeXhome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeXhome.Location = new System.Drawing.Point(110, 59);
            this.button_cubeXhome.Name = "button_cubeXhome";
            this.button_cubeXhome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeXhome.TabIndex = 13;
            this.button_cubeXhome.Text = "X";
            this.button_cubeXhome.UseVisualStyleBackColor = true;
            this.button_cubeXhome.Click += new System.EventHandler(this.button_cubeXhome_Click);
            // 
            // button_cubeGclose
            // 
            this.button_cubeGclose.Enabled = false;
            this.button_cubeGclose.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeGclose.Image")));
            this.button_cubeGclose.Location = new System.Drawing.Point(57, 142);
            this.button_cubeGclose.Name = "button_cubeGclose";
            this.button_cubeGclose.Size = new System.Drawing.Size(48, 19);
            this.button_cubeGclose.TabIndex = 12;
            this.button_cubeGclose.UseVisualStyleBackColor = true;
            this.button_cubeGclose.Click += new System.EventHandler(this.button_cubeGclose_Click);
            // 
            // button_cubeGopen
            // 
            this.button_cubeGopen.Enabled = false;
            this.button_cubeGopen.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeGopen.Image")));
            this.button_cubeGopen.Location = new System.Drawing.Point(57, 124);
            this.button_cubeGopen.Name = "button_cubeGopen";
            this.button_cubeGopen.Size = new System.Drawing.Size(48, 19);
            this.button_cubeGopen.TabIndex = 11;
            this.button_cubeGopen.UseVisualStyleBackColor = true;
            this.button_cubeGopen.Click += new System.EventHandler(this.button_cubeGopen_Click);
            // 
            // button_cubeRright
            // 
            this.button_cubeRright.Enabled = false;
            this.button_cubeRright.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeRright.Image")));
            this.button_cubeRright.Location = new System.Drawing.Point(33, 124);
            this.button_cubeRright.Name = "button_cubeRright";
            this.button_cubeRright.Size = new System.Drawing.Size(24, 36);
            this.button_cubeRright.TabIndex = 10;
            this.button_cubeRright.UseVisualStyleBackColor = true;
            this.button_cubeRright.Click += new System.EventHandler(this.button_cubeRright_Click);
            // 
            // button_cubeRleft
            // 
            this.button_cubeRleft.Enabled = false;
            this.button_cubeRleft.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeRleft.Image")));
            this.button_cubeRleft.Location = new System.Drawing.Point(10, 124);
            this.button_cubeRleft.Name = "button_cubeRleft";
            this.button_cubeRleft.Size = new System.Drawing.Size(24, 36);
            this.button_cubeRleft.TabIndex = 9;
            this.button_cubeRleft.UseVisualStyleBackColor = true;
            this.button_cubeRleft.Click += new System.EventHandler(this.button_cubeRleft_Click);
            // 
            // button_cubeZdown
            // 
            this.button_cubeZdown.Enabled = false;
            this.button_cubeZdown.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeZdown.Image")));
            this.button_cubeZdown.Location = new System.Drawing.Point(57, 78);
            this.button_cubeZdown.Name = "button_cubeZdown";
            this.button_cubeZdown.Size = new System.Drawing.Size(24, 26);
            this.button_cubeZdown.TabIndex = 8;
            this.button_cubeZdown.UseVisualStyleBackColor = true;
            this.button_cubeZdown.Click += new System.EventHandler(this.button_cubeZdown_Click);
            // 
            // button_cubeZup
            // 
            this.button_cubeZup.Enabled = false;
            this.button_cubeZup.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeZup.Image")));
            this.button_cubeZup.Location = new System.Drawing.Point(33, 78);
            this.button_cubeZup.Name = "button_cubeZup";
            this.button_cubeZup.Size = new System.Drawing.Size(24, 26);
            this.button_cubeZup.TabIndex = 7;
            this.button_cubeZup.UseVisualStyleBackColor = true;
            this.button_cubeZup.Click += new System.EventHandler(this.button_cubeZup_Click);
            // 
            // button_cubeXdown
            // 
            this.button_cubeXdown.Enabled = false;
            this.button_cubeXdown.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeXdown.Image")));
            this.button_cubeXdown.Location = new System.Drawing.Point(33, 103);
            this.button_cubeXdown.Name = "button_cubeXdown";
            this.button_cubeXdown.Size = new System.Drawing.Size(48, 19);
            this.button_cubeXdown.TabIndex = 6;
            this.button_cubeXdown.UseVisualStyleBackColor = true;
            this.button_cubeXdown.Click += new System.EventHandler(this.button_cubeXdown_Click);
            // 
            // button_cubeXup
            // 
            this.button_cubeXup.Enabled = false;
            this.button_cubeXup.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeXup.Image")));
            this.button_cubeXup.Location = new System.Drawing.Point(33, 59);
            this.button_cubeXup.Name = "button_cubeXup";
            this.button_cubeXup.Size = new System.Drawing.Size(48, 19);
            this.button_cubeXup.TabIndex = 5;
            this.button_cubeXup.UseVisualStyleBackColor = true;
            this.button_cubeXup.Click += new System.EventHandler(this.button_cubeXup_Click);
            // 
            // button_cubeYright
            // 
            this.button_cubeYright.Enabled = false;
            this.button_cubeYright.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeYright.Image")));
            this.button_cubeYright.Location = new System.Drawing.Point(80, 73);
            this.button_cubeYright.Name = "button_cubeYright";
            this.button_cubeYright.Size = new System.Drawing.Size(24, 36);
            this.button_cubeYright.TabIndex = 4;
            this.button_cubeYright.UseVisualStyleBackColor = true;
            this.button_cubeYright.Click += new System.EventHandler(this.button_cubeYright_Click);
            // 
            // button_cubeYleft
            // 
            this.button_cubeYleft.Enabled = false;
            this.button_cubeYleft.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeYleft.Image")));
            this.button_cubeYleft.Location = new System.Drawing.Point(10, 73);
            this.button_cubeYleft.Name = "button_cubeYleft";
            this.button_cubeYleft.Size = new System.Drawing.Size(24, 36);
            this.button_cubeYleft.TabIndex = 3;
            this.button_cubeYleft.UseVisualStyleBackColor = true;
            this.button_cubeYleft.Click += new System.EventHandler(this.button_cubeYleft_Click);
            // 
            // listBox_precision
            // 
            this.listBox_precision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox_precision.Enabled = false;
            this.listBox_precision.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listBox_precision.FormattingEnabled = true;
            this.listBox_precision.ItemHeight = 14;
            this.listBox_precision.Items.AddRange(new object[] {
            "   1 cm  /  1° ",
            "   5 cm  /  5°",
            " 10 cm  /  15°",
            " 25 cm  /  30°"});
            this.listBox_precision.Location = new System.Drawing.Point(17, 35);
            this.listBox_precision.Name = "listBox_precision";
            this.listBox_precision.Size = new System.Drawing.Size(100, 16);
            this.listBox_precision.TabIndex = 2;
            // 
            // label_client_controll
            // 
            this.label_client_controll.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_client_controll.Location = new System.Drawing.Point(5, 5);
            this.label_client_controll.Name = "label_client_controll";
            this.label_client_controll.Size = new System.Drawing.Size(125, 22);
            this.label_client_controll.TabIndex = 0;
            this.label_client_controll.Text = "Client Control";
            this.label_client_controll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_plotterstage
            // 
            this.panel_plotterstage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_plotterstage.Controls.Add(this.label_sensorOK);
            this.panel_plotterstage.Controls.Add(this.button_initialization);
            this.panel_plotterstage.Controls.Add(this.label_plotterstage);
            this.panel_plotterstage.Location = new System.Drawing.Point(650, 5);
            this.panel_plotterstage.Name = "panel_plotterstage";
            this.panel_plotterstage.Size = new System.Drawing.Size(135, 75);
            this.panel_plotterstage.TabIndex = 5;
            // 
            // label_sensorOK
            // 
            this.label_sensorOK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_sensorOK.Location = new System.Drawing.Point(5, 50);
            this.label_sensorOK.Name = "label_sensorOK";
            this.label_sensorOK.Size = new System.Drawing.Size(125, 20);
            this.label_sensorOK.TabIndex = 2;
            this.label_sensorOK.Text = "Sensor:";
            this.label_sensorOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_initialization
            // 
            this.button_initialization.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_initialization.Location = new System.Drawing.Point(18, 25);
            this.button_initialization.Name = "button_initialization";
            this.button_initialization.Size = new System.Drawing.Size(100, 26);
            this.button_initialization.TabIndex = 1;
            this.button_initialization.Text = "Initialization";
            this.button_initialization.UseVisualStyleBackColor = true;
            this.button_initialization.Click += new System.EventHandler(this.button_initialization_Click);
            // 
            // label_plotterstage
            // 
            this.label_plotterstage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_plotterstage.Location = new System.Drawing.Point(5, 0);
            this.label_plotterstage.Name = "label_plotterstage";
            this.label_plotterstage.Size = new System.Drawing.Size(125, 22);
            this.label_plotterstage.TabIndex = 0;
            this.label_plotterstage.Text = "Plotter Stage";
            this.label_plotterstage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_plotter
            // 
            this.timer_plotter.Tick += new System.EventHandler(this.timer_plotter_Tick);
            // 
            // panel_automod
            // 
            this.panel_automod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_automod.Controls.Add(this.button_auto_scan);
            this.panel_automod.Controls.Add(this.button_auto_detect);
            this.panel_automod.Controls.Add(this.button_auto_send);
            this.panel_automod.Controls.Add(this.textBox_autofilename);
            this.panel_automod.Controls.Add(this.button_autosave);
            this.panel_automod.Location = new System.Drawing.Point(5, 491);
            this.panel_automod.Name = "panel_automod";
            this.panel_automod.Size = new System.Drawing.Size(640, 30);
            this.panel_automod.TabIndex = 6;
            // 
            // button_auto_scan
            // 
            this.button_auto_scan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_auto_scan.Location = new System.Drawing.Point(220, 3);
            this.button_auto_scan.Name = "button_auto_scan";
            this.button_auto_scan.Size = new System.Drawing.Size(100, 22);
            this.button_auto_scan.TabIndex = 4;
            this.button_auto_scan.Text = "Auto Scan";
            this.button_auto_scan.UseVisualStyleBackColor = true;
            this.button_auto_scan.Click += new System.EventHandler(this.button_auto_scan_Click);
            // 
            // button_auto_detect
            // 
            this.button_auto_detect.Enabled = false;
            this.button_auto_detect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_auto_detect.Location = new System.Drawing.Point(325, 3);
            this.button_auto_detect.Name = "button_auto_detect";
            this.button_auto_detect.Size = new System.Drawing.Size(100, 22);
            this.button_auto_detect.TabIndex = 3;
            this.button_auto_detect.Text = "Auto Detect";
            this.button_auto_detect.UseVisualStyleBackColor = true;
            this.button_auto_detect.Click += new System.EventHandler(this.button_auto_detect_Click);
            // 
            // button_auto_send
            // 
            this.button_auto_send.Enabled = false;
            this.button_auto_send.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_auto_send.Location = new System.Drawing.Point(530, 3);
            this.button_auto_send.Name = "button_auto_send";
            this.button_auto_send.Size = new System.Drawing.Size(70, 22);
            this.button_auto_send.TabIndex = 2;
            this.button_auto_send.Text = "Send";
            this.button_auto_send.UseVisualStyleBackColor = true;
            this.button_auto_send.Click += new System.EventHandler(this.button_auto_send_Click);
            // 
            // textBox_autofilename
            // 
            this.textBox_autofilename.Location = new System.Drawing.Point(110, 3);
            this.textBox_autofilename.Name = "textBox_autofilename";
            this.textBox_autofilename.Size = new System.Drawing.Size(100, 20);
            this.textBox_autofilename.TabIndex = 1;
            // 
            // button_autosave
            // 
            this.button_autosave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_autosave.Location = new System.Drawing.Point(5, 3);
            this.button_autosave.Name = "button_autosave";
            this.button_autosave.Size = new System.Drawing.Size(100, 22);
            this.button_autosave.TabIndex = 0;
            this.button_autosave.Text = "Save Picture";
            this.button_autosave.UseVisualStyleBackColor = true;
            this.button_autosave.Click += new System.EventHandler(this.button_autosave_Click);
            // 
            // panel_demo
            // 
            this.panel_demo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_demo.Controls.Add(this.textBox_demo);
            this.panel_demo.Controls.Add(this.listBox_demo);
            this.panel_demo.Controls.Add(this.button_demo_nextstep);
            this.panel_demo.Controls.Add(this.button_demo_scan);
            this.panel_demo.Controls.Add(this.button_demo_load);
            this.panel_demo.Controls.Add(this.button_demo_detect);
            this.panel_demo.Location = new System.Drawing.Point(5, 533);
            this.panel_demo.Name = "panel_demo";
            this.panel_demo.Size = new System.Drawing.Size(640, 30);
            this.panel_demo.TabIndex = 7;
            // 
            // textBox_demo
            // 
            this.textBox_demo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_demo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_demo.Location = new System.Drawing.Point(490, 3);
            this.textBox_demo.Name = "textBox_demo";
            this.textBox_demo.ReadOnly = true;
            this.textBox_demo.Size = new System.Drawing.Size(145, 21);
            this.textBox_demo.TabIndex = 6;
            this.textBox_demo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listBox_demo
            // 
            this.listBox_demo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listBox_demo.FormattingEnabled = true;
            this.listBox_demo.ItemHeight = 15;
            this.listBox_demo.Items.AddRange(new object[] {
            "DemoScan01",
            "DemoScan02",
            "DemoScan03",
            "DemoScan04",
            "DemoDetect01",
            "DemoDetect02",
            "DemoDetect03",
            "DemoDetect04",
            "DemoDetect05"});
            this.listBox_demo.Location = new System.Drawing.Point(5, 3);
            this.listBox_demo.Name = "listBox_demo";
            this.listBox_demo.Size = new System.Drawing.Size(120, 19);
            this.listBox_demo.TabIndex = 5;
            // 
            // button_demo_nextstep
            // 
            this.button_demo_nextstep.Enabled = false;
            this.button_demo_nextstep.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_demo_nextstep.Location = new System.Drawing.Point(380, 2);
            this.button_demo_nextstep.Name = "button_demo_nextstep";
            this.button_demo_nextstep.Size = new System.Drawing.Size(100, 22);
            this.button_demo_nextstep.TabIndex = 4;
            this.button_demo_nextstep.Text = "Next Step";
            this.button_demo_nextstep.UseVisualStyleBackColor = true;
            this.button_demo_nextstep.Click += new System.EventHandler(this.button_demo_nextstep_Click);
            // 
            // button_demo_scan
            // 
            this.button_demo_scan.Enabled = false;
            this.button_demo_scan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_demo_scan.Location = new System.Drawing.Point(231, 2);
            this.button_demo_scan.Name = "button_demo_scan";
            this.button_demo_scan.Size = new System.Drawing.Size(70, 22);
            this.button_demo_scan.TabIndex = 3;
            this.button_demo_scan.Text = "Scan";
            this.button_demo_scan.UseVisualStyleBackColor = true;
            this.button_demo_scan.Click += new System.EventHandler(this.button_demo_scan_Click);
            // 
            // button_demo_load
            // 
            this.button_demo_load.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_demo_load.Location = new System.Drawing.Point(126, 2);
            this.button_demo_load.Name = "button_demo_load";
            this.button_demo_load.Size = new System.Drawing.Size(100, 22);
            this.button_demo_load.TabIndex = 1;
            this.button_demo_load.Text = "Load Picture";
            this.button_demo_load.UseVisualStyleBackColor = true;
            this.button_demo_load.Click += new System.EventHandler(this.button_demo_load_Click);
            // 
            // button_demo_detect
            // 
            this.button_demo_detect.Enabled = false;
            this.button_demo_detect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_demo_detect.Location = new System.Drawing.Point(307, 2);
            this.button_demo_detect.Name = "button_demo_detect";
            this.button_demo_detect.Size = new System.Drawing.Size(70, 22);
            this.button_demo_detect.TabIndex = 0;
            this.button_demo_detect.Text = "Detect";
            this.button_demo_detect.UseVisualStyleBackColor = true;
            this.button_demo_detect.Click += new System.EventHandler(this.button_demo_detect_Click);
            // 
            // timer_server2
            // 
            this.timer_server2.Interval = 10;
            this.timer_server2.Tick += new System.EventHandler(this.timer_server2_Tick);
            // 
            // timer_sensor
            // 
            this.timer_sensor.Tick += new System.EventHandler(this.timer_sensor_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 610);
            this.Controls.Add(this.panel_demo);
            this.Controls.Add(this.panel_automod);
            this.Controls.Add(this.panel_plotterstage);
            this.Controls.Add(this.panel_client);
            this.Controls.Add(this.panel_server);
            this.Controls.Add(this.panelWebCam);
            this.Controls.Add(this.pictureBox_WebCam);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plotter Controller";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_WebCam)).EndInit();
            this.panelWebCam.ResumeLayout(false);
            this.panel_server.ResumeLayout(false);
            this.panel_server.PerformLayout();
            this.panel_client.ResumeLayout(false);
            this.panel_client.PerformLayout();
            this.panel_plotterstage.ResumeLayout(false);
            this.panel_automod.ResumeLayout(false);
            this.panel_automod.PerformLayout();
            this.panel_demo.ResumeLayout(false);
            this.panel_demo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        private System.Windows.Forms.PictureBox pictureBox_WebCam;

        private System.Windows.Forms.Panel panelWebCam;
        private System.Windows.Forms.Label label_webcam_controll;
        private System.Windows.Forms.Button button_webcam_start;
        private System.Windows.Forms.Button button_webcam_stop;
        private System.Windows.Forms.Button button_webcam_capture;
        private System.Windows.Forms.Button button_webcam_display;

        private System.Windows.Forms.Timer timer_webcam;
        private System.Windows.Forms.Panel panel_server;
        private System.Windows.Forms.Button button_server_start;
        private System.Windows.Forms.TextBox textBox_server_state;
        private System.Windows.Forms.Timer timer_server;
        private System.Windows.Forms.Button button_server_stop;
        private System.Windows.Forms.Panel panel_client;
        private System.Windows.Forms.Label label_client_controll;

        private System.Windows.Forms.TextBox textBox_server_msg;
        private System.Windows.Forms.ListBox listBox_precision;
        private System.Windows.Forms.Button button_cubeXup;
        private System.Windows.Forms.Button button_cubeYright;
        private System.Windows.Forms.Button button_cubeYleft;
        private System.Windows.Forms.Button button_cubeZdown;
        private System.Windows.Forms.Button button_cubeZup;
        private System.Windows.Forms.Button button_cubeXdown;
        private System.Windows.Forms.Button button_cubeRleft;
        private System.Windows.Forms.Button button_cubeRright;
        private System.Windows.Forms.Button button_cubeGclose;
        private System.Windows.Forms.Button button_cubeGopen;
        private System.Windows.Forms.Button button_cubeXhome;
        private System.Windows.Forms.Button button_cubeYhome;
        private System.Windows.Forms.Button button_cubeZhome;
        private System.Windows.Forms.Button button_cubeGhome;
        private System.Windows.Forms.Button button_cubeRhome;
        private System.Windows.Forms.Button button_haltall;
        private System.Windows.Forms.Panel panel_plotterstage;
        private System.Windows.Forms.Label label_plotterstage;
        private System.Windows.Forms.Button button_initialization;

        private System.Windows.Forms.Timer timer_plotter;
        private System.Windows.Forms.TextBox textBox_cubeX;
        private System.Windows.Forms.TextBox textBox_cubeY;
        private System.Windows.Forms.TextBox textBox_cubeZ;
        private System.Windows.Forms.TextBox textBox_cubeR;
        private System.Windows.Forms.TextBox textBox_cubeG;
        private System.Windows.Forms.CheckBox checkBox_cubeX;
        private System.Windows.Forms.CheckBox checkBox_cubeY;
        private System.Windows.Forms.CheckBox checkBox_cubeZ;
        private System.Windows.Forms.CheckBox checkBox_cubeR;
        private System.Windows.Forms.CheckBox checkBox_cubeG;
        private System.Windows.Forms.Panel panel_automod;
        private System.Windows.Forms.Button button_autosave;
        private System.Windows.Forms.TextBox textBox_autofilename;
        private System.Windows.Forms.Panel panel_demo;

        private System.Windows.Forms.Button button_demo_detect;

        private System.Windows.Forms.Timer timer_server2;
        private System.Windows.Forms.Button button_auto_send;
        private System.Windows.Forms.Button button_demo_load;
        private System.Windows.Forms.Button button_auto_detect;
        private System.Windows.Forms.Button button_auto_scan;
        private System.Windows.Forms.Button button_demo_scan;
        private System.Windows.Forms.Button button_demo_nextstep;
        private System.Windows.Forms.ListBox listBox_demo;
        private System.Windows.Forms.TextBox textBox_demo;
        private System.Windows.Forms.Label label_sensorOK;
        private System.Windows.Forms.Timer timer_sensor;
        private System.Windows.Forms.Label label_server;
    }
}
