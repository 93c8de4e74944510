/*
 * Gives a small window for driving five axes (X, Y, Z, R and G) through a Connection object that
 * holds the network link. The user types an address into four boxes and connects. ChangeEnable
 * then moves the form to its connected state, where each jog, home and stop button builds a short
 * text order ending in "$" and passes it to SendMessage. A 500 ms timer runs only in that state.
 * It asks for the five axis positions in turn and writes each parsed value into its box. A failed
 * button send, or Disconnect, returns the form to the disconnected state, which Form1_Load also
 * sets at startup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;

namespace PlotterClient
{
    public class Form1 : Form        
    {
        /// <summary>
        /// Created once in the constructor and reused for every connect and disconnect, so each
        /// handler talks to the server through this same object.
        /// </summary>
        private Connection connection;

        /// <summary>
        /// The poll timer is created with this container, so disposing the container also releases
        /// the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_main_title;
        private System.Windows.Forms.Label label_precision;
        private System.Windows.Forms.TextBox textBox_ip1;
        private System.Windows.Forms.TextBox textBox_ip2;
        private System.Windows.Forms.TextBox textBox_ip3;
        private System.Windows.Forms.TextBox textBox_ip4;
        /// <summary>
        /// The five position boxes are disabled and read-only in the designer, and ChangeEnable
        /// never touches them. They only show values that the poll timer writes.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_cubeX;
        private System.Windows.Forms.TextBox textBox_cubeY;
        private System.Windows.Forms.TextBox textBox_cubeZ;
        private System.Windows.Forms.TextBox textBox_cubeR;
        private System.Windows.Forms.TextBox textBox_cubeG;
        private System.Windows.Forms.Button button_ipvalid;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Button button_disconnect;
        private System.Windows.Forms.Button button_cubeXup;
        private System.Windows.Forms.Button button_cubeXdown;
        private System.Windows.Forms.Button button_cubeXHome;
        private System.Windows.Forms.Button button_cubeYright;
        private System.Windows.Forms.Button button_cubeYleft;
        private System.Windows.Forms.Button button_cubeYHome;
        private System.Windows.Forms.Button button_cubeZup;
        private System.Windows.Forms.Button button_cubeZdown;
        private System.Windows.Forms.Button button_cubeZHome;
        private System.Windows.Forms.Button button_cubeRleft;
        private System.Windows.Forms.Button button_cubeRright;
        private System.Windows.Forms.Button button_cubeRHome;
        private System.Windows.Forms.Button button_cubeGopen;
        private System.Windows.Forms.Button button_cubeGclose;
        private System.Windows.Forms.Button button_cubeGHome;
        private System.Windows.Forms.Button button_haltall;
        /// <summary>
        /// Its scroll position, not a selection, sets the step that each jog order carries. The
        /// item order gives the indices 0 to 3.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_precision;
        private System.Windows.Forms.Timer timer_getdata;

        public Form1()
        {
            InitializeComponent();
            connection = new Connection();
        }

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, wires each button's Click and the timer's Tick to their handlers,
        /// and hooks Load so the form can start disconnected. The address boxes default to 127, 0,
        /// 0 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label_main_title = new System.Windows.Forms.Label();
            this.textBox_ip1 = new System.Windows.Forms.TextBox();
            this.textBox_ip2 = new System.Windows.Forms.TextBox();
            this.textBox_ip3 = new System.Windows.Forms.TextBox();
            this.textBox_ip4 = new System.Windows.Forms.TextBox();
            this.button_ipvalid = new System.Windows.Forms.Button();
            this.button_connect = new System.Windows.Forms.Button();
            this.button_disconnect = new System.Windows.Forms.Button();
            this.listBox_precision = new System.Windows.Forms.ListBox();
            this.label_precision = new System.Windows.Forms.Label();
            this.button_cubeYleft = new System.Windows.Forms.Button();
            this.button_cubeZup = new System.Windows.Forms.Button();
            this.button_cubeZdown = new System.Windows.Forms.Button();
            this.button_cubeYright = new System.Windows.Forms.Button();
            this.button_cubeXup = new System.Windows.Forms.Button();
            this.button_cubeXdown = new System.Windows.Forms.Button();
            this.textBox_cubeX = new System.Windows.Forms.TextBox();
            this.button_cubeXHome = new System.Windows.Forms.Button();
            this.timer_getdata = new System.Windows.Forms.Timer(this.components);
            this.textBox_cubeY = new System.Windows.Forms.TextBox();
            this.button_cubeYHome = new System.Windows.Forms.Button();
            this.textBox_cubeZ = new System.Windows.Forms.TextBox();
            this.button_cubeZHome = new System.Windows.Forms.Button();
            this.button_cubeRleft = new System.Windows.Forms.Button();
            this.button_cubeRright = new System.Windows.Forms.Button();
            this.button_cubeGopen = new System.Windows.Forms.Button();
            this.button_cubeGclose = new System.Windows.Forms.Button();
            this.textBox_cubeR = new System.Windows.Forms.TextBox();
            this.textBox_cubeG = new System.Windows.Forms.TextBox();
            this.button_cubeRHome = new System.Windows.Forms.Button();
            this.button_cubeGHome = new System.Windows.Forms.Button();
            this.button_haltall = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_main_title
            // 
            this.label_main_title.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_main_title.Location = new System.Drawing.Point(5, 5);
            this.label_main_title.Name = "label_main_title";
            this.label_main_title.Size = new System.Drawing.Size(185, 20);
            this.label_main_title.TabIndex = 0;
            this.label_main_title.Text = "Plotter Control Client";
            this.label_main_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_ip1
            // 
            this.textBox_ip1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ip1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_ip1.Location = new System.Drawing.Point(15, 35);
            this.textBox_ip1.Name = "textBox_ip1";
            this.textBox_ip1.Size = new System.Drawing.Size(30, 20);
            this.textBox_ip1.TabIndex = 1;
            this.textBox_ip1.Text = "127";
            this.textBox_ip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_ip2
            // 
            this.textBox_ip2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ip2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ip2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_ip2.Location = new System.Drawing.Point(50, 35);
            this.textBox_ip2.Name = "textBox_ip2";
            this.textBox_ip2.Size = new System.Drawing.Size(30, 20);
            this.textBox_ip2.TabIndex = 2;
            this.textBox_ip2.Text = "0";
            this.textBox_ip2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_ip3
            // 
            this.textBox_ip3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ip3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ip3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_ip3.Location = new System.Drawing.Point(85, 35);
            this.textBox_ip3.Name = "textBox_ip3";
            this.textBox_ip3.Size = new System.Drawing.Size(30, 20);
            this.textBox_ip3.TabIndex = 3;
            this.textBox_ip3.Text = "0";
            this.textBox_ip3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_ip4
            // 
            this.textBox_ip4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_ip4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ip4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox_ip4.Location = new System.Drawing.Point(120, 35);
            this.textBox_ip4.Name = "textBox_ip4";
            this.textBox_ip4.Size = new System.Drawing.Size(30, 20);
            this.textBox_ip4.TabIndex = 4;
            this.textBox_ip4.Text = "1";
            this.textBox_ip4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_ipvalid
            // 
            this.button_ipvalid.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_ipvalid.Location = new System.Drawing.Point(165, 35);
            this.button_ipvalid.Name = "button_ipvalid";
            this.button_ipvalid.Size = new System.Drawing.Size(20, 20);
            this.button_ipvalid.TabIndex = 5;
            this.button_ipvalid.Text = "V";
            this.button_ipvalid.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button_ipvalid.UseVisualStyleBackColor = true;
            this.button_ipvalid.Click += new System.EventHandler(this.button_ipvalid_Click);
            // 
            // button_connect
            // 
            this.button_connect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_connect.Location = new System.Drawing.Point(10, 60);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(85, 30);
            this.button_connect.TabIndex = 6;
            this.button_connect.Text = "CONNECT";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // button_disconnect
            // 
            this.button_disconnect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_disconnect.Location = new System.Drawing.Point(100, 60);
            this.button_disconnect.Name = "button_disconnect";
            this.button_disconnect.Size = new System.Drawing.Size(85, 30);
            this.button_disconnect.TabIndex = 7;
            this.button_disconnect.Text = "DISCONNECT";
            this.button_disconnect.UseVisualStyleBackColor = true;
            this.button_disconnect.Click += new System.EventHandler(this.button_disconnect_Click);
            // 
            // listBox_precision
            // 
            this.listBox_precision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox_precision.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listBox_precision.FormattingEnabled = true;
            this.listBox_precision.ItemHeight = 14;
            this.listBox_precision.Items.AddRange(new object[] {
            "  1 mm /  1°",
            "  5 mm /  5°",
            "  1 cm / 15°",
            "10 cm / 30°"});
            this.listBox_precision.Location = new System.Drawing.Point(90, 100);
            this.listBox_precision.Name = "listBox_precision";
            this.listBox_precision.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBox_precision.Size = new System.Drawing.Size(90, 16);
            this.listBox_precision.TabIndex = 8;
            // 
            // label_precision
            // 
            this.label_precision.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_precision.Location = new System.Drawing.Point(15, 100);
            this.label_precision.Name = "label_precision";
            this.label_precision.Size = new System.Drawing.Size(70, 15);
            this.label_precision.TabIndex = 9;
            this.label_precision.Text = "PRECISION:";
            // 
            // button_cubeYleft
            // 
            this.button_cubeYleft.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeYleft.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeYleft.Image")));
            this.button_cubeYleft.Location = new System.Drawing.Point(6, 135);
            this.button_cubeYleft.Name = "button_cubeYleft";
            this.button_cubeYleft.Size = new System.Drawing.Size(24, 36);
            this.button_cubeYleft.TabIndex = 10;
            this.button_cubeYleft.UseVisualStyleBackColor = false;
            this.button_cubeYleft.Click += new System.EventHandler(this.button_cubeYleft_Click);
            // 
            // button_cubeZup
            // 
            this.button_cubeZup.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeZup.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeZup.Image")));
            this.button_cubeZup.Location = new System.Drawing.Point(29, 141);
            this.button_cubeZup.Name = "button_cubeZup";
            this.button_cubeZup.Size = new System.Drawing.Size(24, 24);
            this.button_cubeZup.TabIndex = 10;
            this.button_cubeZup.UseVisualStyleBackColor = false;
            this.button_cubeZup.Click += new System.EventHandler(this.button_cubeZup_Click);
            // 
            // button_cubeZdown
            // 
            this.button_cubeZdown.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeZdown.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeZdown.Image")));
            this.button_cubeZdown.Location = new System.Drawing.Point(52, 141);
            this.button_cubeZdown.Name = "button_cubeZdown";
            this.button_cubeZdown.Size = new System.Drawing.Size(24, 24);
            this.button_cubeZdown.TabIndex = 10;
            this.button_cubeZdown.UseVisualStyleBackColor = false;
            this.button_cubeZdown.Click += new System.EventHandler(this.button_cubeZdown_Click);
            // 
            // button_cubeYright
            // 
            this.button_cubeYright.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeYright.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeYright.Image")));
            this.button_cubeYright.Location = new System.Drawing.Point(76, 135);
            this.button_cubeYright.Name = "button_cubeYright";
            this.button_cubeYright.Size = new System.Drawing.Size(24, 36);
            this.button_cubeYright.TabIndex = 10;
            this.button_cubeYright.UseVisualStyleBackColor = false;
            this.button_cubeYright.Click += new System.EventHandler(this.button_cubeYright_Click);
            // 
            // button_cubeXup
            // 
            this.button_cubeXup.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeXup.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeXup.Image")));
            this.button_cubeXup.Location = new System.Drawing.Point(29, 124);
            this.button_cubeXup.Name = "button_cubeXup";
            this.button_cubeXup.Size = new System.Drawing.Size(48, 18);
            this.button_cubeXup.TabIndex = 11;
            this.button_cubeXup.UseVisualStyleBackColor = false;
            this.button_cubeXup.Click += new System.EventHandler(this.button_cubeXup_Click);
            // 
            // button_cubeXdown
            // 
            this.button_cubeXdown.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeXdown.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeXdown.Image")));
            this.button_cubeXdown.Location = new System.Drawing.Point(29, 164);
            this.button_cubeXdown.Name = "button_cubeXdown";
            this.button_cubeXdown.Size = new System.Drawing.Size(48, 18);
            this.button_cubeXdown.TabIndex = 12;
            this.button_cubeXdown.UseVisualStyleBackColor = false;
            this.button_cubeXdown.Click += new System.EventHandler(this.button_cubeXdown_Click);
            // 
            // textBox_cubeX
            // 
            this.textBox_cubeX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeX.Enabled = false;
            this.textBox_cubeX.Location = new System.Drawing.Point(115, 123);
            this.textBox_cubeX.Name = "textBox_cubeX";
            this.textBox_cubeX.ReadOnly = true;
            this.textBox_cubeX.Size = new System.Drawing.Size(50, 20);
            this.textBox_cubeX.TabIndex = 14;
            this.textBox_cubeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_cubeXHome
            // 
            this.button_cubeXHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeXHome.Location = new System.Drawing.Point(165, 123);
            this.button_cubeXHome.Name = "button_cubeXHome";
            this.button_cubeXHome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeXHome.TabIndex = 15;
            this.button_cubeXHome.Text = "X";
            this.button_cubeXHome.UseVisualStyleBackColor = true;
            this.button_cubeXHome.Click += new System.EventHandler(this.button_cubeXHome_Click);
            // 
            // timer_getdata
            // 
            this.timer_getdata.Interval = 500;
            this.timer_getdata.Tick += new System.EventHandler(this.timer_getdata_Tick);
            // 
            // textBox_cubeY
            // 
            this.textBox_cubeY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeY.Enabled = false;
            this.textBox_cubeY.Location = new System.Drawing.Point(115, 144);
            this.textBox_cubeY.Name = "textBox_cubeY";
            this.textBox_cubeY.ReadOnly = true;
            this.textBox_cubeY.Size = new System.Drawing.Size(50, 20);
            this.textBox_cubeY.TabIndex = 16;
            this.textBox_cubeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_cubeYHome
            // 
            this.button_cubeYHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeYHome.Location = new System.Drawing.Point(165, 144);
            this.button_cubeYHome.Name = "button_cubeYHome";
            this.button_cubeYHome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeYHome.TabIndex = 17;
            this.button_cubeYHome.Text = "Y";
            this.button_cubeYHome.UseVisualStyleBackColor = true;
            this.button_cubeYHome.Click += new System.EventHandler(this.button_cubeYHome_Click);
            // 
            // textBox_cubeZ
            // 
            this.textBox_cubeZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeZ.Enabled = false;
            this.textBox_cubeZ.Location = new System.Drawing.Point(115, 165);
            this.textBox_cubeZ.Name = "textBox_cubeZ";
            this.textBox_cubeZ.ReadOnly = true;
            this.textBox_cubeZ.Size = new System.Drawing.Size(50, 20);
            this.textBox_cubeZ.TabIndex = 18;
            this.textBox_cubeZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_cubeZHome
            // 
            this.button_cubeZHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeZHome.Location = new System.Drawing.Point(165, 165);
            this.button_cubeZHome.Name = "button_cubeZHome";
            this.button_cubeZHome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeZHome.TabIndex = 19;
            this.button_cubeZHome.Text = "Z";
            this.button_cubeZHome.UseVisualStyleBackColor = true;
            this.button_cubeZHome.Click += new System.EventHandler(this.button_cubeZHome_Click);
            // 
            // button_cubeRleft
            // 
            this.button_cubeRleft.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeRleft.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeRleft.Image")));
            this.button_cubeRleft.Location = new System.Drawing.Point(6, 190);
            this.button_cubeRleft.Name = "button_cubeRleft";
            this.button_cubeRleft.Size = new System.Drawing.Size(24, 36);
            this.button_cubeRleft.TabIndex = 20;
            this.button_cubeRleft.UseVisualStyleBackColor = false;
            this.button_cubeRleft.Click += new System.EventHandler(this.button_cubeRleft_Click);
            // 
            // button_cubeRright
            // 
            this.button_cubeRright.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeRright.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeRright.Image")));
            this.button_cubeRright.Location = new System.Drawing.Point(29, 190);
            this.button_cubeRright.Name = "button_cubeRright";
            this.button_cubeRright.Size = new System.Drawing.Size(24, 36);
            this.button_cubeRright.TabIndex = 21;
            this.button_cubeRright.UseVisualStyleBackColor = false;
            this.button_cubeRright.Click += new System.EventHandler(this.button_cubeRright_Click);
            // 
            // button_cubeGopen
            // 
            this.button_cubeGopen.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeGopen.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeGopen.Image")));
            this.button_cubeGopen.Location = new System.Drawing.Point(52, 190);
            this.button_cubeGopen.Name = "button_cubeGopen";
            this.button_cubeGopen.Size = new System.Drawing.Size(48, 18);
            this.button_cubeGopen.TabIndex = 22;
            this.button_cubeGopen.UseVisualStyleBackColor = false;
            this.button_cubeGopen.Click += new System.EventHandler(this.button_cubeGopen_Click);
            // 
            // button_cubeGclose
            // 
            this.button_cubeGclose.BackColor = System.Drawing.SystemColors.Window;
            this.button_cubeGclose.Image = ((System.Drawing.Image)(resources.GetObject("button_cubeGclose.Image")));
            this.button_cubeGclose.Location = new System.Drawing.Point(52, 207);
            this.button_cubeGclose.Name = "button_cubeGclose";
            this.button_cubeGclose.Size = new System.Drawing.Size(48, 18);
            this.button_cubeGclose.TabIndex = 23;
            this.button_cubeGclose.UseVisualStyleBackColor = false;
            this.button_cubeGclose.Click += new System.EventHandler(this.button_cubeGclose_Click);
            // 
            // textBox_cubeR
            // 
            this.textBox_cubeR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeR.Enabled = false;
            this.textBox_cubeR.Location = new System.Drawing.Point(115, 186);
            this.textBox_cubeR.Name = "textBox_cubeR";
            this.textBox_cubeR.ReadOnly = true;
            this.textBox_cubeR.Size = new System.Drawing.Size(50, 20);
            this.textBox_cubeR.TabIndex = 24;
            this.textBox_cubeR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_cubeG
            // 
            this.textBox_cubeG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_cubeG.Enabled = false;
            this.textBox_cubeG.Location = new System.Drawing.Point(115, 207);
            this.textBox_cubeG.Name = "textBox_cubeG";
            this.textBox_cubeG.ReadOnly = true;
            this.textBox_cubeG.Size = new System.Drawing.Size(50, 20);
            this.textBox_cubeG.TabIndex = 25;
            this.textBox_cubeG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_cubeRHome
            // 
            this.button_cubeRHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeRHome.Location = new System.Drawing.Point(165, 186);
            this.button_cubeRHome.Name = "button_cubeRHome";
            this.button_cubeRHome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeRHome.TabIndex = 26;
            this.button_cubeRHome.Text = "R";
            this.button_cubeRHome.UseVisualStyleBackColor = true;
            this.button_cubeRHome.Click += new System.EventHandler(this.button_cubeRHome_Click);
            // 
            // button_cubeGHome
            // 
            this.button_cubeGHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cubeGHome.Location = new System.Drawing.Point(165, 207);
            this.button_cubeGHome.Name = "button_cubeGHome";
            this.button_cubeGHome.Size = new System.Drawing.Size(20, 20);
            this.button_cubeGHome.TabIndex = 27;
            this.button_cubeGHome.Text = "G";
            this.button_cubeGHome.UseVisualStyleBackColor = true;
            this.button_cubeGHome.Click += new System.EventHandler(this.button_cubeGHome_Click);
            // 
            // button_haltall
            // 
            this.button_haltall.Enabled = false;
            this.button_haltall.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_haltall.Location = new System.Drawing.Point(115, 230);
            this.button_haltall.Name = "button_haltall";
            this.button_haltall.Size = new System.Drawing.Size(70, 20);
            this.button_haltall.TabIndex = 28;
            this.button_haltall.Text = "STOP";
            this.button_haltall.UseVisualStyleBackColor = true;
            this.button_haltall.Click += new System.EventHandler(this.button_haltall_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(194, 253);
            this.Controls.Add(this.button_haltall);
            this.Controls.Add(this.button_cubeGHome);
            this.Controls.Add(this.button_cubeRHome);
            this.Controls.Add(this.textBox_cubeG);
            this.Controls.Add(this.textBox_cubeR);
            this.Controls.Add(this.button_cubeGclose);
            this.Controls.Add(this.button_cubeGopen);
            this.Controls.Add(this.button_cubeRright);
            this.Controls.Add(this.button_cubeRleft);
            this.Controls.Add(this.button_cubeZHome);
            this.Controls.Add(this.textBox_cubeZ);
            this.Controls.Add(this.button_cubeYHome);
            this.Controls.Add(this.textBox_cubeY);
            this.Controls.Add(this.button_cubeXHome);
            this.Controls.Add(this.textBox_cubeX);
            this.Controls.Add(this.button_cubeXdown);
            this.Controls.Add(this.button_cubeXup);
            this.Controls.Add(this.button_cubeYright);
            this.Controls.Add(this.button_cubeZdown);
            this.Controls.Add(this.button_cubeZup);
            this.Controls.Add(this.button_cubeYleft);
            this.Controls.Add(this.label_precision);
            this.Controls.Add(this.listBox_precision);
            this.Controls.Add(this.button_disconnect);
            this.Controls.Add(this.button_connect);
            this.Controls.Add(this.button_ipvalid);
            this.Controls.Add(this.textBox_ip4);
            this.Controls.Add(this.textBox_ip3);
            this.Controls.Add(this.textBox_ip2);
            this.Controls.Add(this.textBox_ip1);
            this.Controls.Add(this.label_main_title);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plotter Client";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Switches the form between its two states. With true, the address fields and Connect are
        /// locked and the motion, home and stop controls plus the poll timer are enabled. With
        /// false, the reverse. Polling therefore runs only while connected.
        /// </summary>
        private void ChangeEnable(bool b)
        {
            textBox_ip1.Enabled = !b;
            textBox_ip2.Enabled = !b;
            textBox_ip3.Enabled = !b;
            textBox_ip4.Enabled = !b;
            button_ipvalid.Enabled = !b;
            button_connect.Enabled = !b;
            button_disconnect.Enabled = b;
            // The step list is disabled while disconnected, so the step cannot be changed before a
            // connection exists.
            listBox_precision.Enabled = b;
            timer_getdata.Enabled = b;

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
            button_cubeXHome.Enabled = b;
            button_cubeYHome.Enabled = b;
            button_cubeZHome.Enabled = b;
            button_cubeRHome.Enabled = b;
            button_cubeGHome.Enabled = b;

            button_haltall.Enabled = b;
        }

        /// <summary>
        /// On a failed send the user is told and the form drops back to the disconnected state. The
        /// caller's order is not retried.
        /// </summary>
        private void SendMessage(string str)
        {
            if (!connection.sendMSG(str))
            {
                MessageBox.Show(this, "Server disconnected", "Server Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangeEnable(false);
            }
        }

        private string WaitMessage()
        {
            string msg;

            msg = connection.waitMSG();
            // Replies are classified by their first two characters: "ER" means a server-side error
            // and "VA" means the order was refused. Any other reply is returned without a message.
            if (msg.Substring(0, 2).Contains("ER"))
                MessageBox.Show(this, "Error occur at server", "Server Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (msg.Substring(0, 2).Contains("VA"))
                MessageBox.Show(this, "Don't executable order", "Order Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return msg;
        }

        /// <summary>
        /// The list is one item high (16 px with 14 px items) and selection is off, so the step is
        /// whichever item is scrolled to the top. The result is its index, 0 to 3. For example,
        /// with "1 cm / 15°" showing it returns "2".
        /// </summary>
        private string getPrecision()
        {
            string precision;
            int temp = listBox_precision.TopIndex;
            precision = temp.ToString();

            return precision;
        } 

        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts disconnected. The designer enables every motion button by default, and only
            // STOP is disabled there.
            ChangeEnable(false);
        }

        private void button_ipvalid_Click(object sender, EventArgs e)
        {
            string strIP;
            System.Net.IPAddress ip=new System.Net.IPAddress(0x000000000);

            strIP = textBox_ip1.Text + "." + textBox_ip2.Text + "." + textBox_ip3.Text + "." + textBox_ip4.Text;

            // Only reports the result. No connection is made and the form's state does not change.
            if (System.Net.IPAddress.TryParse(strIP, out ip))
                MessageBox.Show(this, "\"" + strIP + "\" is a valid IP Address", "IP Address Valid", MessageBoxButtons.OK, MessageBoxIcon.None);
            else
                MessageBox.Show(this, "\"" + strIP + "\" is not a valid IP Address", "IP Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);  
        }

        /// <summary>
        /// The address is checked before any connection attempt. Controls are enabled only after
        /// Connect reports success.
        /// </summary>
        private void button_connect_Click(object sender, EventArgs e)
        {
            string strIP;
            System.Net.IPAddress ip = new System.Net.IPAddress(0x000000000);

            strIP = textBox_ip1.Text + "." + textBox_ip2.Text + "." + textBox_ip3.Text + "." + textBox_ip4.Text;
            if (!System.Net.IPAddress.TryParse(strIP, out ip))
            {
                MessageBox.Show(this, "\"" + strIP + "\" is not a valid IP Address", "IP Address Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Connect receives the checked text, not the parsed address.
            if (!connection.Connect(strIP))
            {
                MessageBox.Show(this, "Connection with server failed", "Connect Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ChangeEnable(true);
        }

        private void button_disconnect_Click(object sender, EventArgs e)
        {
            // The exit order goes out before the local connection is closed, so the server sees it
            // on the still-open link.
            SendMessage("EX$");
            // Disconnect and the state switch run whether or not the exit order was sent. If that
            // send failed, SendMessage has already switched the form to disconnected once.
            connection.Disconnect();
            ChangeEnable(false);
        }

        /// <summary>
        /// Jog orders have the form letter + axis index + "#" + step index + "$". Axis indices are
        /// X=0, Y=1, Z=2, R=3, G=4. The letter is M or W for the two directions. For example, X
        /// down with step index 2 sends "M0#2$".
        /// </summary>
        private void button_cubeXdown_Click(object sender, EventArgs e)
        {
            string order;
            order = "M0#" + getPrecision()+"$";

            SendMessage(order);
        }

        private void button_cubeXup_Click(object sender, EventArgs e)
        {
            string order;
            // X up sends W with the same axis index. With the top item "1 mm / 1°" showing, the
            // order is "W0#0$".
            order = "W0#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeYleft_Click(object sender, EventArgs e)
        {
            string order;
            // Y left sends M and Y right sends W, the same pairing as X down and X up.
            order = "M1#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeYright_Click(object sender, EventArgs e)
        {
            string order;
            order = "W1#" + getPrecision() + "$";

            SendMessage(order);
        }

        /// <summary>
        /// Z up sends M and Z down sends W. This is the reverse of the X pair, where down sends M.
        /// </summary>
        private void button_cubeZup_Click(object sender, EventArgs e)
        {
            string order;
            order = "M2#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeZdown_Click(object sender, EventArgs e)
        {
            string order;
            order = "W2#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeRleft_Click(object sender, EventArgs e)
        {
            string order;
            order = "M3#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeRright_Click(object sender, EventArgs e)
        {
            string order;
            order = "W3#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeGopen_Click(object sender, EventArgs e)
        {
            string order;
            // For axis 4, open sends M and close sends W, each with the current step index.
            order = "M4#" + getPrecision() + "$";

            SendMessage(order);
        }

        private void button_cubeGclose_Click(object sender, EventArgs e)
        {
            string order;
            order = "W4#" + getPrecision() + "$";

            SendMessage(order);
        }

        /// <summary>
        /// Home orders carry only the axis index, with no step. Axis 0 is X.
        /// </summary>
        private void button_cubeXHome_Click(object sender, EventArgs e)
        {
            SendMessage("H0$");
        }

        private void button_cubeYHome_Click(object sender, EventArgs e)
        {
            SendMessage("H1$");
        }

        private void button_cubeZHome_Click(object sender, EventArgs e)
        {
            SendMessage("H2$");
        }

        private void button_cubeRHome_Click(object sender, EventArgs e)
        {
            SendMessage("H3$");
        }

        private void button_cubeGHome_Click(object sender, EventArgs e)
        {
            SendMessage("H4$");
        }

        /// <summary>
        /// The stop order uses index 9 rather than an axis index, for all axes at once.
        /// </summary>
        private void button_haltall_Click(object sender, EventArgs e)
        {
            SendMessage("S9$");
        }

        /// <summary>
        /// Runs every 500 ms while connected. Each axis request waits for its own reply before the
        /// next one is sent, so the replies stay paired with G0 to G4 in order. Reordering or
        /// dropping a wait would shift the values into the wrong boxes. The tick sends through the
        /// connection directly rather than through SendMessage, so a failed send here does not
        /// switch the form to the disconnected state.
        /// </summary>
        private void timer_getdata_Tick(object sender, EventArgs e)
        {
            int posX, posY, posZ, posR, posG;

            //pegando dados do eixo X
            connection.sendMSG("G0$");
            // The reply's parameter is parsed into an int, so the box always shows a whole number.
            posX = Other.getparam(connection.waitMSG());
            // The box shows whatever getparam returned. Nothing here checks the reply for the "ER"
            // or "VA" prefixes that WaitMessage handles.
            textBox_cubeX.Text = posX.ToString();

            //pegando dados do eixo Y
            connection.sendMSG("G1$");
            posY = Other.getparam(connection.waitMSG());
            textBox_cubeY.Text = posY.ToString();

            //pegando dados do eixo Z
            connection.sendMSG("G2$");
            posZ = Other.getparam(connection.waitMSG());
            textBox_cubeZ.Text = posZ.ToString();

            //pegando dados do eixo R
            connection.sendMSG("G3$");
            posR = Other.getparam(connection.waitMSG());
            textBox_cubeR.Text = posR.ToString();

            //pegando dados do eixo G
            connection.sendMSG("G4$");
            // G is polled last, so its box updates only after the four earlier round trips in the
            // same tick are done.
            posG = Other.getparam(connection.waitMSG());
            textBox_cubeG.Text = posG.ToString();
        }
    }
}
