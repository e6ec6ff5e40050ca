using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
namespace SerialPort_Test
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Form remplace la méthode Dispose pour nettoyer la liste des composants.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Requise par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;

        //REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        //Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        //Ne la modifiez pas en utilisant l'éditeur de code.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SerialPort1.ReadTimeout = 10000;
            if (System.Type.GetType("Mono.Runtime") == null) this.SerialPort1.ReceivedBytesThreshold = 9;
            this.SerialPort1.WriteTimeout = 5000;
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.Label23 = new System.Windows.Forms.Label();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Label22 = new System.Windows.Forms.Label();
            this.Button19 = new System.Windows.Forms.Button();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.GroupBox11 = new System.Windows.Forms.GroupBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Button17 = new System.Windows.Forms.Button();
            this.GroupBox10 = new System.Windows.Forms.GroupBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Button18 = new System.Windows.Forms.Button();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Button4 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
            this.Button2 = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Button14 = new System.Windows.Forms.Button();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.port = new System.Windows.Forms.TextBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.ip = new System.Windows.Forms.TextBox();
            this.Button13 = new System.Windows.Forms.Button();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Button5 = new System.Windows.Forms.Button();
            this.newPassword = new System.Windows.Forms.TextBox();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.Button12 = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.Button6 = new System.Windows.Forms.Button();
            this.adminNumber = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.Button15 = new System.Windows.Forms.Button();
            this.Label11 = new System.Windows.Forms.Label();
            this.Button7 = new System.Windows.Forms.Button();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.GroupBox9 = new System.Windows.Forms.GroupBox();
            this.Button11 = new System.Windows.Forms.Button();
            this.Button10 = new System.Windows.Forms.Button();
            this.Button9 = new System.Windows.Forms.Button();
            this.apnpasswd = new System.Windows.Forms.TextBox();
            this.apnuser = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.apnname = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.GroupBox8 = new System.Windows.Forms.GroupBox();
            this.Button8 = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.customCommand = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage2.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.GroupBox10.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox9.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.Label23);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(970, 665);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Live communication";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.ForeColor = System.Drawing.Color.Red;
            this.Label23.Location = new System.Drawing.Point(413, 284);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(91, 13);
            this.Label23.TabIndex = 0;
            this.Label23.Text = "Not yet supported";
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.TabPage1.Controls.Add(this.Label22);
            this.TabPage1.Controls.Add(this.Button19);
            this.TabPage1.Controls.Add(this.Label20);
            this.TabPage1.Controls.Add(this.Label19);
            this.TabPage1.Controls.Add(this.GroupBox11);
            this.TabPage1.Controls.Add(this.GroupBox10);
            this.TabPage1.Controls.Add(this.Label14);
            this.TabPage1.Controls.Add(this.GroupBox2);
            this.TabPage1.Controls.Add(this.Label12);
            this.TabPage1.Controls.Add(this.LinkLabel2);
            this.TabPage1.Controls.Add(this.Button2);
            this.TabPage1.Controls.Add(this.GroupBox1);
            this.TabPage1.Controls.Add(this.LinkLabel1);
            this.TabPage1.Controls.Add(this.GroupBox3);
            this.TabPage1.Controls.Add(this.Button14);
            this.TabPage1.Controls.Add(this.GroupBox4);
            this.TabPage1.Controls.Add(this.Button13);
            this.TabPage1.Controls.Add(this.GroupBox5);
            this.TabPage1.Controls.Add(this.GroupBox6);
            this.TabPage1.Controls.Add(this.Label10);
            this.TabPage1.Controls.Add(this.GroupBox7);
            this.TabPage1.Controls.Add(this.GroupBox9);
            this.TabPage1.Controls.Add(this.Label4);
            this.TabPage1.Controls.Add(this.GroupBox8);
            this.TabPage1.Controls.Add(this.Label5);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(970, 665);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "General config";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(855, 521);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(69, 13);
            this.Label22.TabIndex = 38;
            this.Label22.Text = "Version 1.1.5";
            // 
            // Button19
            // 
            this.Button19.Location = new System.Drawing.Point(156, 143);
            this.Button19.Name = "Button19";
            this.Button19.Size = new System.Drawing.Size(99, 20);
            this.Button19.TabIndex = 37;
            this.Button19.Text = "Reset all fields";
            this.Button19.UseVisualStyleBackColor = true;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(13, 185);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(102, 13);
            this.Label20.TabIndex = 36;
            this.Label20.Text = "Last tried command:";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(121, 185);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(45, 13);
            this.Label19.TabIndex = 35;
            this.Label19.Text = "Label19";
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.TextBox2);
            this.GroupBox11.Controls.Add(this.Button17);
            this.GroupBox11.Location = new System.Drawing.Point(459, 433);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.Size = new System.Drawing.Size(465, 72);
            this.GroupBox11.TabIndex = 34;
            this.GroupBox11.TabStop = false;
            this.GroupBox11.Text = "Create a profile";
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new System.Drawing.Point(9, 19);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(348, 20);
            this.TextBox2.TabIndex = 30;
            // 
            // Button17
            // 
            this.Button17.Location = new System.Drawing.Point(9, 44);
            this.Button17.Name = "Button17";
            this.Button17.Size = new System.Drawing.Size(126, 21);
            this.Button17.TabIndex = 31;
            this.Button17.Text = "Create a new profile";
            this.Button17.UseVisualStyleBackColor = true;
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.Label18);
            this.GroupBox10.Controls.Add(this.Label17);
            this.GroupBox10.Controls.Add(this.Label15);
            this.GroupBox10.Controls.Add(this.Button18);
            this.GroupBox10.Controls.Add(this.ComboBox3);
            this.GroupBox10.Controls.Add(this.Label16);
            this.GroupBox10.Location = new System.Drawing.Point(459, 318);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new System.Drawing.Size(465, 109);
            this.GroupBox10.TabIndex = 33;
            this.GroupBox10.TabStop = false;
            this.GroupBox10.Text = "Read a profile";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.Color.LimeGreen;
            this.Label18.Location = new System.Drawing.Point(88, 25);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(31, 13);
            this.Label18.TabIndex = 34;
            this.Label18.Text = "none";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.ForeColor = System.Drawing.Color.LimeGreen;
            this.Label17.Location = new System.Drawing.Point(6, 25);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(69, 13);
            this.Label17.TabIndex = 33;
            this.Label17.Text = "Used profile: ";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(6, 39);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(74, 13);
            this.Label15.TabIndex = 28;
            this.Label15.Text = "Profiles found:";
            // 
            // Button18
            // 
            this.Button18.Location = new System.Drawing.Point(9, 81);
            this.Button18.Name = "Button18";
            this.Button18.Size = new System.Drawing.Size(190, 20);
            this.Button18.TabIndex = 32;
            this.Button18.Text = "Write all fields to selected profile";
            this.Button18.UseVisualStyleBackColor = true;
            // 
            // ComboBox3
            // 
            this.ComboBox3.FormattingEnabled = true;
            this.ComboBox3.Location = new System.Drawing.Point(9, 54);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(348, 21);
            this.ComboBox3.TabIndex = 27;
            this.ComboBox3.Text = "Select a saved profile...";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(88, 39);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(45, 13);
            this.Label16.TabIndex = 29;
            this.Label16.Text = "Label16";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.ForeColor = System.Drawing.Color.Red;
            this.Label14.Location = new System.Drawing.Point(7, 521);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(621, 13);
            this.Label14.TabIndex = 25;
            this.Label14.Text = "You need a customized version of this tool for your customers after we have finish" + "ed the tool? Write a mail to service@tracker-vendor.example";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.Button4);
            this.GroupBox2.Controls.Add(this.Button1);
            this.GroupBox2.Controls.Add(this.ComboBox1);
            this.GroupBox2.Location = new System.Drawing.Point(7, 6);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(175, 82);
            this.GroupBox2.TabIndex = 8;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Select and open COM port";
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(91, 46);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(69, 21);
            this.Button4.TabIndex = 10;
            this.Button4.Text = "Close port";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(91, 19);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(69, 21);
            this.Button1.TabIndex = 9;
            this.Button1.Text = "Open port";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(9, 19);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(76, 21);
            this.ComboBox1.TabIndex = 0;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(1224, 615);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(69, 13);
            this.Label12.TabIndex = 19;
            this.Label12.Text = "Version 1.0.6";
            // 
            // LinkLabel2
            // 
            this.LinkLabel2.AutoSize = true;
            this.LinkLabel2.Location = new System.Drawing.Point(4, 459);
            this.LinkLabel2.Name = "LinkLabel2";
            this.LinkLabel2.Size = new System.Drawing.Size(160, 13);
            this.LinkLabel2.TabIndex = 24;
            this.LinkLabel2.TabStop = true;
            this.LinkLabel2.Text = "www.gps-shop.example (Webshop)";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(16, 115);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(134, 24);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Restore factory settings";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.PictureBox1);
            this.GroupBox1.Controls.Add(this.RichTextBox1);
            this.GroupBox1.Location = new System.Drawing.Point(7, 202);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(443, 241);
            this.GroupBox1.TabIndex = 6;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Tracker response history";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBox1.BackgroundImage")));
            this.PictureBox1.Location = new System.Drawing.Point(233, 161);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(181, 50);
            this.PictureBox1.TabIndex = 9;
            this.PictureBox1.TabStop = false;
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox1.Location = new System.Drawing.Point(15, 36);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(416, 189);
            this.RichTextBox1.TabIndex = 3;
            this.RichTextBox1.Text = "";
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(4, 446);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(303, 13);
            this.LinkLabel1.TabIndex = 22;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Dont actually have an original TK102-2? Buy one! (Ebay Shop)";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.TextBox1);
            this.GroupBox3.Controls.Add(this.Label13);
            this.GroupBox3.Location = new System.Drawing.Point(188, 6);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(136, 82);
            this.GroupBox3.TabIndex = 9;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Password";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(6, 20);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(120, 20);
            this.TextBox1.TabIndex = 2;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.ForeColor = System.Drawing.Color.Green;
            this.Label13.Location = new System.Drawing.Point(6, 55);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(116, 13);
            this.Label13.TabIndex = 23;
            this.Label13.Text = "Ready for programming";
            // 
            // Button14
            // 
            this.Button14.Location = new System.Drawing.Point(156, 115);
            this.Button14.Name = "Button14";
            this.Button14.Size = new System.Drawing.Size(99, 24);
            this.Button14.TabIndex = 21;
            this.Button14.Text = "Set monitor mode";
            this.Button14.UseVisualStyleBackColor = true;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.Label2);
            this.GroupBox4.Controls.Add(this.Label1);
            this.GroupBox4.Controls.Add(this.port);
            this.GroupBox4.Controls.Add(this.Button3);
            this.GroupBox4.Controls.Add(this.ip);
            this.GroupBox4.Location = new System.Drawing.Point(459, 6);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(201, 103);
            this.GroupBox4.TabIndex = 10;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "IP/ GPRS settings";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(7, 49);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(26, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Port";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(7, 22);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(17, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "IP";
            // 
            // port
            // 
            this.port.Location = new System.Drawing.Point(33, 44);
            this.port.Name = "port";
            this.port.Size = new System.Drawing.Size(50, 20);
            this.port.TabIndex = 1;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(33, 70);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(53, 23);
            this.Button3.TabIndex = 7;
            this.Button3.Text = "Write";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // ip
            // 
            this.ip.Location = new System.Drawing.Point(33, 19);
            this.ip.Name = "ip";
            this.ip.Size = new System.Drawing.Size(158, 20);
            this.ip.TabIndex = 0;
            // 
            // Button13
            // 
            this.Button13.Location = new System.Drawing.Point(16, 143);
            this.Button13.Name = "Button13";
            this.Button13.Size = new System.Drawing.Size(134, 20);
            this.Button13.TabIndex = 20;
            this.Button13.Text = "Set tracker mode";
            this.Button13.UseVisualStyleBackColor = true;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.Button5);
            this.GroupBox5.Controls.Add(this.newPassword);
            this.GroupBox5.Location = new System.Drawing.Point(261, 109);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(192, 72);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Set new password";
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(10, 45);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(58, 23);
            this.Button5.TabIndex = 1;
            this.Button5.Text = "Write";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // newPassword
            // 
            this.newPassword.Location = new System.Drawing.Point(10, 19);
            this.newPassword.Name = "newPassword";
            this.newPassword.Size = new System.Drawing.Size(158, 20);
            this.newPassword.TabIndex = 0;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.Button12);
            this.GroupBox6.Controls.Add(this.Label3);
            this.GroupBox6.Controls.Add(this.Button6);
            this.GroupBox6.Controls.Add(this.adminNumber);
            this.GroupBox6.Location = new System.Drawing.Point(666, 109);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(258, 89);
            this.GroupBox6.TabIndex = 12;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "Authorize admin number";
            this.GroupBox6.Visible = false;
            // 
            // Button12
            // 
            this.Button12.Location = new System.Drawing.Point(74, 58);
            this.Button12.Name = "Button12";
            this.Button12.Size = new System.Drawing.Size(62, 24);
            this.Button12.TabIndex = 3;
            this.Button12.Text = "Delete";
            this.Button12.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(6, 16);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(131, 13);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Example: +491700000000";
            // 
            // Button6
            // 
            this.Button6.Location = new System.Drawing.Point(9, 58);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(53, 25);
            this.Button6.TabIndex = 1;
            this.Button6.Text = "Write";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // adminNumber
            // 
            this.adminNumber.Location = new System.Drawing.Point(9, 34);
            this.adminNumber.Name = "adminNumber";
            this.adminNumber.Size = new System.Drawing.Size(128, 20);
            this.adminNumber.TabIndex = 0;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.Red;
            this.Label10.Location = new System.Drawing.Point(7, 93);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(425, 13);
            this.Label10.TabIndex = 18;
            this.Label10.Text = "* Please wait for a confirmation after every command. You can see this in history" + " window.";
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label21);
            this.GroupBox7.Controls.Add(this.Button15);
            this.GroupBox7.Controls.Add(this.Label11);
            this.GroupBox7.Controls.Add(this.Button7);
            this.GroupBox7.Controls.Add(this.ComboBox2);
            this.GroupBox7.Location = new System.Drawing.Point(459, 109);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(201, 89);
            this.GroupBox7.TabIndex = 13;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Tracking interval";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(30, 16);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(45, 13);
            this.Label21.TabIndex = 38;
            this.Label21.Text = "Label21";
            this.Label21.Visible = false;
            // 
            // Button15
            // 
            this.Button15.Location = new System.Drawing.Point(93, 59);
            this.Button15.Name = "Button15";
            this.Button15.Size = new System.Drawing.Size(81, 23);
            this.Button15.TabIndex = 3;
            this.Button15.Text = "Stop tracking";
            this.Button15.UseVisualStyleBackColor = true;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(127, 34);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(47, 13);
            this.Label11.TabIndex = 2;
            this.Label11.Text = "seconds";
            // 
            // Button7
            // 
            this.Button7.Location = new System.Drawing.Point(32, 58);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(50, 25);
            this.Button7.TabIndex = 1;
            this.Button7.Text = "Write";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // ComboBox2
            // 
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] {
            "5",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "90",
            "120",
            "150",
            "180",
            "240",
            "300",
            "600"});
            this.ComboBox2.Location = new System.Drawing.Point(32, 31);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(89, 21);
            this.ComboBox2.TabIndex = 0;
            // 
            // GroupBox9
            // 
            this.GroupBox9.Controls.Add(this.Button11);
            this.GroupBox9.Controls.Add(this.Button10);
            this.GroupBox9.Controls.Add(this.Button9);
            this.GroupBox9.Controls.Add(this.apnpasswd);
            this.GroupBox9.Controls.Add(this.apnuser);
            this.GroupBox9.Controls.Add(this.Label9);
            this.GroupBox9.Controls.Add(this.Label8);
            this.GroupBox9.Controls.Add(this.Label7);
            this.GroupBox9.Controls.Add(this.apnname);
            this.GroupBox9.Location = new System.Drawing.Point(666, 6);
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.Size = new System.Drawing.Size(258, 103);
            this.GroupBox9.TabIndex = 17;
            this.GroupBox9.TabStop = false;
            this.GroupBox9.Text = "APN settings";
            // 
            // Button11
            // 
            this.Button11.Location = new System.Drawing.Point(185, 75);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(66, 19);
            this.Button11.TabIndex = 8;
            this.Button11.Text = "Write";
            this.Button11.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            this.Button10.Location = new System.Drawing.Point(185, 47);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(66, 19);
            this.Button10.TabIndex = 7;
            this.Button10.Text = "Write";
            this.Button10.UseVisualStyleBackColor = true;
            // 
            // Button9
            // 
            this.Button9.Location = new System.Drawing.Point(185, 19);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(66, 19);
            this.Button9.TabIndex = 6;
            this.Button9.Text = "Write";
            this.Button9.UseVisualStyleBackColor = true;
            // 
            // apnpasswd
            // 
            this.apnpasswd.Location = new System.Drawing.Point(43, 75);
            this.apnpasswd.Name = "apnpasswd";
            this.apnpasswd.Size = new System.Drawing.Size(138, 20);
            this.apnpasswd.TabIndex = 5;
            // 
            // apnuser
            // 
            this.apnuser.Location = new System.Drawing.Point(43, 46);
            this.apnuser.Name = "apnuser";
            this.apnuser.Size = new System.Drawing.Size(138, 20);
            this.apnuser.TabIndex = 4;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(5, 78);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(30, 13);
            this.Label9.TabIndex = 3;
            this.Label9.Text = "Pass";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(5, 49);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(29, 13);
            this.Label8.TabIndex = 2;
            this.Label8.Text = "User";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(5, 22);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(32, 13);
            this.Label7.TabIndex = 1;
            this.Label7.Text = "APN ";
            // 
            // apnname
            // 
            this.apnname.Location = new System.Drawing.Point(43, 19);
            this.apnname.Name = "apnname";
            this.apnname.Size = new System.Drawing.Size(138, 20);
            this.apnname.TabIndex = 0;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(7, 508);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(629, 13);
            this.Label4.TabIndex = 14;
            this.Label4.Text = "Copyright 2011 by tracker-vendor.example | Jane Example | Example Street 1 | D-00000 Example" + " City | Germany | E-Mail: service@tracker-vendor.example";
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.Button8);
            this.GroupBox8.Controls.Add(this.Label6);
            this.GroupBox8.Controls.Add(this.customCommand);
            this.GroupBox8.Location = new System.Drawing.Point(459, 202);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new System.Drawing.Size(465, 110);
            this.GroupBox8.TabIndex = 16;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.Text = "Custom command";
            // 
            // Button8
            // 
            this.Button8.Location = new System.Drawing.Point(9, 71);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(74, 23);
            this.Button8.TabIndex = 2;
            this.Button8.Text = "Write";
            this.Button8.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(10, 16);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(388, 13);
            this.Label6.TabIndex = 1;
            this.Label6.Text = "Attention! Please dont use this command if you are not sure what you are doing!!!";
            // 
            // customCommand
            // 
            this.customCommand.Location = new System.Drawing.Point(9, 44);
            this.customCommand.Name = "customCommand";
            this.customCommand.Size = new System.Drawing.Size(448, 20);
            this.customCommand.TabIndex = 0;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(4, 472);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(433, 13);
            this.Label5.TabIndex = 15;
            this.Label5.Text = "This toolkit is for test use only, we dont guarantee for issues which are the resu" + "lt of using it.";
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Location = new System.Drawing.Point(-3, 0);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(978, 691);
            this.TabControl1.TabIndex = 25;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(932, 561);
            this.Controls.Add(this.TabControl1);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "tracker-vendor.example TK102-2 configuration toolkit";
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.GroupBox9.ResumeLayout(false);
            this.GroupBox9.PerformLayout();
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public virtual System.IO.Ports.SerialPort SerialPort1
        {
            get
            {
                return _SerialPort1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.IO.Ports.SerialDataReceivedEventHandler handler = SerialPort1_DataReceived;
                if (_SerialPort1 != null)
                {
                    _SerialPort1.DataReceived -= handler;
                }

                _SerialPort1 = value;
                if (_SerialPort1 != null)
                {
                    _SerialPort1.DataReceived += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label20
        {
            get
            {
                return _Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label19
        {
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox11
        {
            get
            {
                return _GroupBox11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox11 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button17
        {
            get
            {
                return _Button17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button17_Click;
                if (_Button17 != null)
                {
                    _Button17.Click -= handler;
                }

                _Button17 = value;
                if (_Button17 != null)
                {
                    _Button17.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox10
        {
            get
            {
                return _GroupBox10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox10 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label18
        {
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label17
        {
            get
            {
                return _Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label15
        {
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button18
        {
            get
            {
                return _Button18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button18_Click;
                if (_Button18 != null)
                {
                    _Button18.Click -= handler;
                }

                _Button18 = value;
                if (_Button18 != null)
                {
                    _Button18.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox3
        {
            get
            {
                return _ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ComboBox3_SelectedIndexChanged;
                if (_ComboBox3 != null)
                {
                    _ComboBox3.SelectedIndexChanged -= handler;
                }

                _ComboBox3 = value;
                if (_ComboBox3 != null)
                {
                    _ComboBox3.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label16
        {
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label14
        {
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= handler;
                }

                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button1_Click_1;
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox1
        {
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ComboBox1_SelectedIndexChanged;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged -= handler;
                }

                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual System.Windows.Forms.LinkLabel LinkLabel2
        {
            get
            {
                return _LinkLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = LinkLabel2_LinkClicked;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked -= handler;
                }

                _LinkLabel2 = value;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= handler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = PictureBox1_Click;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click -= handler;
                }

                _PictureBox1 = value;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RichTextBox RichTextBox1
        {
            get
            {
                return _RichTextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            get
            {
                return _LinkLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            get
            {
                return _GroupBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button14
        {
            get
            {
                return _Button14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button14_Click;
                if (_Button14 != null)
                {
                    _Button14.Click -= handler;
                }

                _Button14 = value;
                if (_Button14 != null)
                {
                    _Button14.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox4
        {
            get
            {
                return _GroupBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox4 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox port
        {
            get
            {
                return _port;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _port = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= handler;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox ip
        {
            get
            {
                return _ip;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ip = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button13
        {
            get
            {
                return _Button13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button13_Click;
                if (_Button13 != null)
                {
                    _Button13.Click -= handler;
                }

                _Button13 = value;
                if (_Button13 != null)
                {
                    _Button13.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox5
        {
            get
            {
                return _GroupBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox5 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= handler;
                }

                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox newPassword
        {
            get
            {
                return _newPassword;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _newPassword = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox6
        {
            get
            {
                return _GroupBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox6 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button12
        {
            get
            {
                return _Button12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button12_Click;
                if (_Button12 != null)
                {
                    _Button12.Click -= handler;
                }

                _Button12 = value;
                if (_Button12 != null)
                {
                    _Button12.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button6
        {
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= handler;
                }

                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox adminNumber
        {
            get
            {
                return _adminNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _adminNumber = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox7
        {
            get
            {
                return _GroupBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox7 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button15
        {
            get
            {
                return _Button15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button15_Click;
                if (_Button15 != null)
                {
                    _Button15.Click -= handler;
                }

                _Button15 = value;
                if (_Button15 != null)
                {
                    _Button15.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button7
        {
            get
            {
                return _Button7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= handler;
                }

                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ComboBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox9
        {
            get
            {
                return _GroupBox9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox9 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button11
        {
            get
            {
                return _Button11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button11_Click;
                if (_Button11 != null)
                {
                    _Button11.Click -= handler;
                }

                _Button11 = value;
                if (_Button11 != null)
                {
                    _Button11.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button10
        {
            get
            {
                return _Button10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button10_Click;
                if (_Button10 != null)
                {
                    _Button10.Click -= handler;
                }

                _Button10 = value;
                if (_Button10 != null)
                {
                    _Button10.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button9
        {
            get
            {
                return _Button9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button9_Click;
                if (_Button9 != null)
                {
                    _Button9.Click -= handler;
                }

                _Button9 = value;
                if (_Button9 != null)
                {
                    _Button9.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox apnpasswd
        {
            get
            {
                return _apnpasswd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _apnpasswd = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox apnuser
        {
            get
            {
                return _apnuser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _apnuser = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox apnname
        {
            get
            {
                return _apnname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _apnname = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox8
        {
            get
            {
                return _GroupBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox8 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button8
        {
            get
            {
                return _Button8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button8_Click;
                if (_Button8 != null)
                {
                    _Button8.Click -= handler;
                }

                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox customCommand
        {
            get
            {
                return _customCommand;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _customCommand = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual System.Windows.Forms.TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button19
        {
            get
            {
                return _Button19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button19_Click;
                if (_Button19 != null)
                {
                    _Button19.Click -= handler;
                }

                _Button19 = value;
                if (_Button19 != null)
                {
                    _Button19.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label21
        {
            get
            {
                return _Label21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label21 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label22
        {
            get
            {
                return _Label22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label23
        {
            get
            {
                return _Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        [AccessedThroughProperty("SerialPort1")]
        private System.IO.Ports.SerialPort _SerialPort1;
        [AccessedThroughProperty("TabPage2")]
        private System.Windows.Forms.TabPage _TabPage2;
        [AccessedThroughProperty("TabPage1")]
        private System.Windows.Forms.TabPage _TabPage1;
        [AccessedThroughProperty("Label20")]
        private System.Windows.Forms.Label _Label20;
        [AccessedThroughProperty("Label19")]
        private System.Windows.Forms.Label _Label19;
        [AccessedThroughProperty("GroupBox11")]
        private System.Windows.Forms.GroupBox _GroupBox11;
        [AccessedThroughProperty("TextBox2")]
        private System.Windows.Forms.TextBox _TextBox2;
        [AccessedThroughProperty("Button17")]
        private System.Windows.Forms.Button _Button17;
        [AccessedThroughProperty("GroupBox10")]
        private System.Windows.Forms.GroupBox _GroupBox10;
        [AccessedThroughProperty("Label18")]
        private System.Windows.Forms.Label _Label18;
        [AccessedThroughProperty("Label17")]
        private System.Windows.Forms.Label _Label17;
        [AccessedThroughProperty("Label15")]
        private System.Windows.Forms.Label _Label15;
        [AccessedThroughProperty("Button18")]
        private System.Windows.Forms.Button _Button18;
        [AccessedThroughProperty("ComboBox3")]
        private System.Windows.Forms.ComboBox _ComboBox3;
        [AccessedThroughProperty("Label16")]
        private System.Windows.Forms.Label _Label16;
        [AccessedThroughProperty("Label14")]
        private System.Windows.Forms.Label _Label14;
        [AccessedThroughProperty("GroupBox2")]
        private System.Windows.Forms.GroupBox _GroupBox2;
        [AccessedThroughProperty("Button4")]
        private System.Windows.Forms.Button _Button4;
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        [AccessedThroughProperty("ComboBox1")]
        private System.Windows.Forms.ComboBox _ComboBox1;
        [AccessedThroughProperty("Label12")]
        private System.Windows.Forms.Label _Label12;
        [AccessedThroughProperty("LinkLabel2")]
        private System.Windows.Forms.LinkLabel _LinkLabel2;
        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;
        [AccessedThroughProperty("GroupBox1")]
        private System.Windows.Forms.GroupBox _GroupBox1;
        [AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox _PictureBox1;
        [AccessedThroughProperty("RichTextBox1")]
        private System.Windows.Forms.RichTextBox _RichTextBox1;
        [AccessedThroughProperty("LinkLabel1")]
        private System.Windows.Forms.LinkLabel _LinkLabel1;
        [AccessedThroughProperty("GroupBox3")]
        private System.Windows.Forms.GroupBox _GroupBox3;
        [AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;
        [AccessedThroughProperty("Label13")]
        private System.Windows.Forms.Label _Label13;
        [AccessedThroughProperty("Button14")]
        private System.Windows.Forms.Button _Button14;
        [AccessedThroughProperty("GroupBox4")]
        private System.Windows.Forms.GroupBox _GroupBox4;
        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [AccessedThroughProperty("port")]
        private System.Windows.Forms.TextBox _port;
        [AccessedThroughProperty("Button3")]
        private System.Windows.Forms.Button _Button3;
        [AccessedThroughProperty("ip")]
        private System.Windows.Forms.TextBox _ip;
        [AccessedThroughProperty("Button13")]
        private System.Windows.Forms.Button _Button13;
        [AccessedThroughProperty("GroupBox5")]
        private System.Windows.Forms.GroupBox _GroupBox5;
        [AccessedThroughProperty("Button5")]
        private System.Windows.Forms.Button _Button5;
        [AccessedThroughProperty("newPassword")]
        private System.Windows.Forms.TextBox _newPassword;
        [AccessedThroughProperty("GroupBox6")]
        private System.Windows.Forms.GroupBox _GroupBox6;
        [AccessedThroughProperty("Button12")]
        private System.Windows.Forms.Button _Button12;
        [AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;
        [AccessedThroughProperty("Button6")]
        private System.Windows.Forms.Button _Button6;
        [AccessedThroughProperty("adminNumber")]
        private System.Windows.Forms.TextBox _adminNumber;
        [AccessedThroughProperty("Label10")]
        private System.Windows.Forms.Label _Label10;
        [AccessedThroughProperty("GroupBox7")]
        private System.Windows.Forms.GroupBox _GroupBox7;
        [AccessedThroughProperty("Button15")]
        private System.Windows.Forms.Button _Button15;
        [AccessedThroughProperty("Label11")]
        private System.Windows.Forms.Label _Label11;
        [AccessedThroughProperty("Button7")]
        private System.Windows.Forms.Button _Button7;
        [AccessedThroughProperty("ComboBox2")]
        private System.Windows.Forms.ComboBox _ComboBox2;
        [AccessedThroughProperty("GroupBox9")]
        private System.Windows.Forms.GroupBox _GroupBox9;
        [AccessedThroughProperty("Button11")]
        private System.Windows.Forms.Button _Button11;
        [AccessedThroughProperty("Button10")]
        private System.Windows.Forms.Button _Button10;
        [AccessedThroughProperty("Button9")]
        private System.Windows.Forms.Button _Button9;
        [AccessedThroughProperty("apnpasswd")]
        private System.Windows.Forms.TextBox _apnpasswd;
        [AccessedThroughProperty("apnuser")]
        private System.Windows.Forms.TextBox _apnuser;
        [AccessedThroughProperty("Label9")]
        private System.Windows.Forms.Label _Label9;
        [AccessedThroughProperty("Label8")]
        private System.Windows.Forms.Label _Label8;
        [AccessedThroughProperty("Label7")]
        private System.Windows.Forms.Label _Label7;
        [AccessedThroughProperty("apnname")]
        private System.Windows.Forms.TextBox _apnname;
        [AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;
        [AccessedThroughProperty("GroupBox8")]
        private System.Windows.Forms.GroupBox _GroupBox8;
        [AccessedThroughProperty("Button8")]
        private System.Windows.Forms.Button _Button8;
        [AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;
        [AccessedThroughProperty("customCommand")]
        private System.Windows.Forms.TextBox _customCommand;
        [AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;
        [AccessedThroughProperty("TabControl1")]
        private System.Windows.Forms.TabControl _TabControl1;
        [AccessedThroughProperty("Button19")]
        private System.Windows.Forms.Button _Button19;
        [AccessedThroughProperty("Label21")]
        private System.Windows.Forms.Label _Label21;
        [AccessedThroughProperty("Label22")]
        private System.Windows.Forms.Label _Label22;
        [AccessedThroughProperty("Label23")]
        private System.Windows.Forms.Label _Label23;
    }
}
