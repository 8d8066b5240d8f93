namespace CSharpDemo
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnReg = new System.Windows.Forms.Button();
            this.btnUnReg = new System.Windows.Forms.Button();
            this.lblRemoteServer = new System.Windows.Forms.Label();
            this.tbRemoteServer = new System.Windows.Forms.TextBox();
            this.gbTicket = new System.Windows.Forms.GroupBox();
            this.btnGetLastTicket = new System.Windows.Forms.Button();
            this.btnNewTicketWithPaper = new System.Windows.Forms.Button();
            this.tbCellphone = new System.Windows.Forms.TextBox();
            this.lblCellphone = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.nudTicketServiceNo = new System.Windows.Forms.NumericUpDown();
            this.lblTicketServiceNo = new System.Windows.Forms.Label();
            this.btnGenTicket = new System.Windows.Forms.Button();
            this.gbWaitingNum = new System.Windows.Forms.GroupBox();
            this.nudWaitingCounterNo = new System.Windows.Forms.NumericUpDown();
            this.lblWaitingCounterNo = new System.Windows.Forms.Label();
            this.btnGetCounterWaitingNum = new System.Windows.Forms.Button();
            this.nudWaitingServiceNo = new System.Windows.Forms.NumericUpDown();
            this.lblWaitingServiceNo = new System.Windows.Forms.Label();
            this.btnGetSvcWaitingNum = new System.Windows.Forms.Button();
            this.gbCellphone = new System.Windows.Forms.GroupBox();
            this.nudPos = new System.Windows.Forms.NumericUpDown();
            this.lblPos = new System.Windows.Forms.Label();
            this.nudCpSvrNo = new System.Windows.Forms.NumericUpDown();
            this.lblCpSvrNo = new System.Windows.Forms.Label();
            this.btnGetCellphone = new System.Windows.Forms.Button();
            this.gbPatientReg = new System.Windows.Forms.GroupBox();
            this.nudPatientSvcNo = new System.Windows.Forms.NumericUpDown();
            this.lblPatientSvcNo = new System.Windows.Forms.Label();
            this.tbDept = new System.Windows.Forms.TextBox();
            this.lblDept = new System.Windows.Forms.Label();
            this.tbPatientName = new System.Windows.Forms.TextBox();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.btnPatientReg = new System.Windows.Forms.Button();
            this.gbCardNum = new System.Windows.Forms.GroupBox();
            this.tbSwipeCard = new System.Windows.Forms.TextBox();
            this.gbTicketCall = new System.Windows.Forms.GroupBox();
            this.tbTicketCall = new System.Windows.Forms.TextBox();
            this.gbCaller = new System.Windows.Forms.GroupBox();
            this.lblCallerWaitingValue = new System.Windows.Forms.Label();
            this.lblCallerTicketNoValue = new System.Windows.Forms.Label();
            this.lblCallerWaiting = new System.Windows.Forms.Label();
            this.lblCallerTicketNo = new System.Windows.Forms.Label();
            this.nudCallerCounterNo = new System.Windows.Forms.NumericUpDown();
            this.lblCallerCounterNo = new System.Windows.Forms.Label();
            this.gbActions = new System.Windows.Forms.GroupBox();
            this.btnPause = new System.Windows.Forms.Button();
            this.nudTransferCounter = new System.Windows.Forms.NumericUpDown();
            this.btnForcingFinish = new System.Windows.Forms.Button();
            this.btnFinished = new System.Windows.Forms.Button();
            this.btnNotCome = new System.Windows.Forms.Button();
            this.btnTicketDelay = new System.Windows.Forms.Button();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnSpecialCall = new System.Windows.Forms.Button();
            this.tbTicket = new System.Windows.Forms.TextBox();
            this.BtnRepeatCall = new System.Windows.Forms.Button();
            this.btnCallNext = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbStaffID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblStaffID = new System.Windows.Forms.Label();
            this.btnLogoff = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.gbSetNextCounter = new System.Windows.Forms.GroupBox();
            this.btnSetNextCounter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCounterGroup = new System.Windows.Forms.TextBox();
            this.lblToSetTicket = new System.Windows.Forms.Label();
            this.tbToSetTicket = new System.Windows.Forms.TextBox();
            this.gbTicketPrint = new System.Windows.Forms.GroupBox();
            this.tbTicketPrint = new System.Windows.Forms.TextBox();
            this.gbEvaluation = new System.Windows.Forms.GroupBox();
            this.btnEvalGet = new System.Windows.Forms.Button();
            this.btnEvalSet = new System.Windows.Forms.Button();
            this.tbEvalStar = new System.Windows.Forms.TextBox();
            this.lblEvalStar = new System.Windows.Forms.Label();
            this.nudEvalValue = new System.Windows.Forms.NumericUpDown();
            this.lblEvalValue = new System.Windows.Forms.Label();
            this.lblEvalTicket = new System.Windows.Forms.Label();
            this.tbEvalTicket = new System.Windows.Forms.TextBox();
            this.tbEvalStaffID = new System.Windows.Forms.TextBox();
            this.lblEvalStaffID = new System.Windows.Forms.Label();
            this.gbSendTipsToLcd = new System.Windows.Forms.GroupBox();
            this.btnLcdCloseTips = new System.Windows.Forms.Button();
            this.tbLcdTips = new System.Windows.Forms.TextBox();
            this.btnLcdShowTips = new System.Windows.Forms.Button();
            this.lblLcdTips = new System.Windows.Forms.Label();
            this.nudLcdCounterNo = new System.Windows.Forms.NumericUpDown();
            this.lblLcdCounterNo = new System.Windows.Forms.Label();
            this.tbLcdFontName = new System.Windows.Forms.TextBox();
            this.lblLcdFontName = new System.Windows.Forms.Label();
            this.nudLcdFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblLcdFontSize = new System.Windows.Forms.Label();
            this.btnPrintTicket = new System.Windows.Forms.Button();
            this.btnSetTicketParams = new System.Windows.Forms.Button();
            this.gbTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTicketServiceNo)).BeginInit();
            this.gbWaitingNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingCounterNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingServiceNo)).BeginInit();
            this.gbCellphone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCpSvrNo)).BeginInit();
            this.gbPatientReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatientSvcNo)).BeginInit();
            this.gbCardNum.SuspendLayout();
            this.gbTicketCall.SuspendLayout();
            this.gbCaller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallerCounterNo)).BeginInit();
            this.gbActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransferCounter)).BeginInit();
            this.gbSetNextCounter.SuspendLayout();
            this.gbTicketPrint.SuspendLayout();
            this.gbEvaluation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvalValue)).BeginInit();
            this.gbSendTipsToLcd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLcdCounterNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLcdFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReg
            // 
            this.btnReg.Location = new System.Drawing.Point(12, 64);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(127, 30);
            this.btnReg.TabIndex = 0;
            this.btnReg.Text = "Connect to server";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // btnUnReg
            // 
            this.btnUnReg.Location = new System.Drawing.Point(165, 64);
            this.btnUnReg.Name = "btnUnReg";
            this.btnUnReg.Size = new System.Drawing.Size(127, 30);
            this.btnUnReg.TabIndex = 1;
            this.btnUnReg.Text = "Disonnect from server";
            this.btnUnReg.UseVisualStyleBackColor = true;
            this.btnUnReg.Click += new System.EventHandler(this.btnUnReg_Click);
            // 
            // lblRemoteServer
            // 
            this.lblRemoteServer.AutoSize = true;
            this.lblRemoteServer.Location = new System.Drawing.Point(9, 25);
            this.lblRemoteServer.Name = "lblRemoteServer";
            this.lblRemoteServer.Size = new System.Drawing.Size(83, 13);
            this.lblRemoteServer.TabIndex = 2;
            this.lblRemoteServer.Text = "Remote Server:";
            // 
            // tbRemoteServer
            // 
            this.tbRemoteServer.Location = new System.Drawing.Point(98, 22);
            this.tbRemoteServer.Name = "tbRemoteServer";
            this.tbRemoteServer.Size = new System.Drawing.Size(100, 20);
            this.tbRemoteServer.TabIndex = 3;
            this.tbRemoteServer.Text = "127.0.0.1";
            // 
            // gbTicket
            // 
            this.gbTicket.Controls.Add(this.btnPrintTicket);
            this.gbTicket.Controls.Add(this.btnGetLastTicket);
            this.gbTicket.Controls.Add(this.btnNewTicketWithPaper);
            this.gbTicket.Controls.Add(this.tbCellphone);
            this.gbTicket.Controls.Add(this.lblCellphone);
            this.gbTicket.Controls.Add(this.tbName);
            this.gbTicket.Controls.Add(this.lblName);
            this.gbTicket.Controls.Add(this.nudTicketServiceNo);
            this.gbTicket.Controls.Add(this.lblTicketServiceNo);
            this.gbTicket.Controls.Add(this.btnGenTicket);
            this.gbTicket.Location = new System.Drawing.Point(12, 119);
            this.gbTicket.Name = "gbTicket";
            this.gbTicket.Size = new System.Drawing.Size(280, 189);
            this.gbTicket.TabIndex = 4;
            this.gbTicket.TabStop = false;
            this.gbTicket.Text = "Ticket";
            // 
            // btnGetLastTicket
            // 
            this.btnGetLastTicket.Location = new System.Drawing.Point(17, 143);
            this.btnGetLastTicket.Name = "btnGetLastTicket";
            this.btnGetLastTicket.Size = new System.Drawing.Size(128, 30);
            this.btnGetLastTicket.TabIndex = 11;
            this.btnGetLastTicket.Text = "Get Last Ticket";
            this.btnGetLastTicket.UseVisualStyleBackColor = true;
            this.btnGetLastTicket.Click += new System.EventHandler(this.btnGetLastTicket_Click);
            // 
            // btnNewTicketWithPaper
            // 
            this.btnNewTicketWithPaper.Location = new System.Drawing.Point(166, 107);
            this.btnNewTicketWithPaper.Name = "btnNewTicketWithPaper";
            this.btnNewTicketWithPaper.Size = new System.Drawing.Size(98, 30);
            this.btnNewTicketWithPaper.TabIndex = 10;
            this.btnNewTicketWithPaper.Text = "New ticket";
            this.btnNewTicketWithPaper.UseVisualStyleBackColor = true;
            this.btnNewTicketWithPaper.Click += new System.EventHandler(this.btnNewTicketWithPaper_Click);
            // 
            // tbCellphone
            // 
            this.tbCellphone.Location = new System.Drawing.Point(126, 74);
            this.tbCellphone.Name = "tbCellphone";
            this.tbCellphone.Size = new System.Drawing.Size(100, 20);
            this.tbCellphone.TabIndex = 9;
            this.tbCellphone.Text = "13500001111";
            // 
            // lblCellphone
            // 
            this.lblCellphone.AutoSize = true;
            this.lblCellphone.Location = new System.Drawing.Point(54, 78);
            this.lblCellphone.Name = "lblCellphone";
            this.lblCellphone.Size = new System.Drawing.Size(58, 13);
            this.lblCellphone.TabIndex = 8;
            this.lblCellphone.Text = "Cellphone:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(126, 48);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 20);
            this.tbName.TabIndex = 7;
            this.tbName.Text = "Hero";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(74, 52);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Name:";
            // 
            // nudTicketServiceNo
            // 
            this.nudTicketServiceNo.Location = new System.Drawing.Point(126, 19);
            this.nudTicketServiceNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudTicketServiceNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTicketServiceNo.Name = "nudTicketServiceNo";
            this.nudTicketServiceNo.Size = new System.Drawing.Size(66, 20);
            this.nudTicketServiceNo.TabIndex = 5;
            this.nudTicketServiceNo.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblTicketServiceNo
            // 
            this.lblTicketServiceNo.AutoSize = true;
            this.lblTicketServiceNo.Location = new System.Drawing.Point(46, 22);
            this.lblTicketServiceNo.Name = "lblTicketServiceNo";
            this.lblTicketServiceNo.Size = new System.Drawing.Size(66, 13);
            this.lblTicketServiceNo.TabIndex = 4;
            this.lblTicketServiceNo.Text = "Service No.:";
            // 
            // btnGenTicket
            // 
            this.btnGenTicket.Location = new System.Drawing.Point(17, 107);
            this.btnGenTicket.Name = "btnGenTicket";
            this.btnGenTicket.Size = new System.Drawing.Size(129, 30);
            this.btnGenTicket.TabIndex = 1;
            this.btnGenTicket.Text = "New ticket(No Paper)";
            this.btnGenTicket.UseVisualStyleBackColor = true;
            this.btnGenTicket.Click += new System.EventHandler(this.btnGenTicket_Click);
            // 
            // gbWaitingNum
            // 
            this.gbWaitingNum.Controls.Add(this.nudWaitingCounterNo);
            this.gbWaitingNum.Controls.Add(this.lblWaitingCounterNo);
            this.gbWaitingNum.Controls.Add(this.btnGetCounterWaitingNum);
            this.gbWaitingNum.Controls.Add(this.nudWaitingServiceNo);
            this.gbWaitingNum.Controls.Add(this.lblWaitingServiceNo);
            this.gbWaitingNum.Controls.Add(this.btnGetSvcWaitingNum);
            this.gbWaitingNum.Location = new System.Drawing.Point(308, 257);
            this.gbWaitingNum.Name = "gbWaitingNum";
            this.gbWaitingNum.Size = new System.Drawing.Size(280, 96);
            this.gbWaitingNum.TabIndex = 5;
            this.gbWaitingNum.TabStop = false;
            this.gbWaitingNum.Text = "Waiting Number";
            // 
            // nudWaitingCounterNo
            // 
            this.nudWaitingCounterNo.Location = new System.Drawing.Point(98, 57);
            this.nudWaitingCounterNo.Maximum = new decimal(new int[] { 998, 0, 0, 0 });
            this.nudWaitingCounterNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWaitingCounterNo.Name = "nudWaitingCounterNo";
            this.nudWaitingCounterNo.Size = new System.Drawing.Size(66, 20);
            this.nudWaitingCounterNo.TabIndex = 8;
            this.nudWaitingCounterNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblWaitingCounterNo
            // 
            this.lblWaitingCounterNo.AutoSize = true;
            this.lblWaitingCounterNo.Location = new System.Drawing.Point(18, 60);
            this.lblWaitingCounterNo.Name = "lblWaitingCounterNo";
            this.lblWaitingCounterNo.Size = new System.Drawing.Size(70, 13);
            this.lblWaitingCounterNo.TabIndex = 7;
            this.lblWaitingCounterNo.Text = "Counter No.:";
            // 
            // btnGetCounterWaitingNum
            // 
            this.btnGetCounterWaitingNum.Location = new System.Drawing.Point(188, 55);
            this.btnGetCounterWaitingNum.Name = "btnGetCounterWaitingNum";
            this.btnGetCounterWaitingNum.Size = new System.Drawing.Size(76, 23);
            this.btnGetCounterWaitingNum.TabIndex = 6;
            this.btnGetCounterWaitingNum.Text = "Get";
            this.btnGetCounterWaitingNum.UseVisualStyleBackColor = true;
            this.btnGetCounterWaitingNum.Click += new System.EventHandler(this.btnGetCounterWaitingNum_Click);
            // 
            // nudWaitingServiceNo
            // 
            this.nudWaitingServiceNo.Location = new System.Drawing.Point(98, 23);
            this.nudWaitingServiceNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudWaitingServiceNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWaitingServiceNo.Name = "nudWaitingServiceNo";
            this.nudWaitingServiceNo.Size = new System.Drawing.Size(66, 20);
            this.nudWaitingServiceNo.TabIndex = 5;
            this.nudWaitingServiceNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblWaitingServiceNo
            // 
            this.lblWaitingServiceNo.AutoSize = true;
            this.lblWaitingServiceNo.Location = new System.Drawing.Point(18, 26);
            this.lblWaitingServiceNo.Name = "lblWaitingServiceNo";
            this.lblWaitingServiceNo.Size = new System.Drawing.Size(66, 13);
            this.lblWaitingServiceNo.TabIndex = 4;
            this.lblWaitingServiceNo.Text = "Service No.:";
            // 
            // btnGetSvcWaitingNum
            // 
            this.btnGetSvcWaitingNum.Location = new System.Drawing.Point(188, 21);
            this.btnGetSvcWaitingNum.Name = "btnGetSvcWaitingNum";
            this.btnGetSvcWaitingNum.Size = new System.Drawing.Size(76, 23);
            this.btnGetSvcWaitingNum.TabIndex = 1;
            this.btnGetSvcWaitingNum.Text = "Get";
            this.btnGetSvcWaitingNum.UseVisualStyleBackColor = true;
            this.btnGetSvcWaitingNum.Click += new System.EventHandler(this.btnGetSvcWaitingNum_Click);
            // 
            // gbCellphone
            // 
            this.gbCellphone.Controls.Add(this.nudPos);
            this.gbCellphone.Controls.Add(this.lblPos);
            this.gbCellphone.Controls.Add(this.nudCpSvrNo);
            this.gbCellphone.Controls.Add(this.lblCpSvrNo);
            this.gbCellphone.Controls.Add(this.btnGetCellphone);
            this.gbCellphone.Location = new System.Drawing.Point(308, 369);
            this.gbCellphone.Name = "gbCellphone";
            this.gbCellphone.Size = new System.Drawing.Size(280, 96);
            this.gbCellphone.TabIndex = 6;
            this.gbCellphone.TabStop = false;
            this.gbCellphone.Text = "Cellphone";
            // 
            // nudPos
            // 
            this.nudPos.Location = new System.Drawing.Point(214, 19);
            this.nudPos.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudPos.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPos.Name = "nudPos";
            this.nudPos.Size = new System.Drawing.Size(50, 20);
            this.nudPos.TabIndex = 7;
            this.nudPos.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPos
            // 
            this.lblPos.AutoSize = true;
            this.lblPos.Location = new System.Drawing.Point(163, 21);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(48, 13);
            this.lblPos.TabIndex = 6;
            this.lblPos.Text = "Position:";
            // 
            // nudCpSvrNo
            // 
            this.nudCpSvrNo.Location = new System.Drawing.Point(86, 19);
            this.nudCpSvrNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudCpSvrNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCpSvrNo.Name = "nudCpSvrNo";
            this.nudCpSvrNo.Size = new System.Drawing.Size(50, 20);
            this.nudCpSvrNo.TabIndex = 5;
            this.nudCpSvrNo.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // lblCpSvrNo
            // 
            this.lblCpSvrNo.AutoSize = true;
            this.lblCpSvrNo.Location = new System.Drawing.Point(14, 21);
            this.lblCpSvrNo.Name = "lblCpSvrNo";
            this.lblCpSvrNo.Size = new System.Drawing.Size(66, 13);
            this.lblCpSvrNo.TabIndex = 4;
            this.lblCpSvrNo.Text = "Service No.:";
            // 
            // btnGetCellphone
            // 
            this.btnGetCellphone.Location = new System.Drawing.Point(57, 53);
            this.btnGetCellphone.Name = "btnGetCellphone";
            this.btnGetCellphone.Size = new System.Drawing.Size(177, 30);
            this.btnGetCellphone.TabIndex = 1;
            this.btnGetCellphone.Text = "Get Cellphone";
            this.btnGetCellphone.UseVisualStyleBackColor = true;
            this.btnGetCellphone.Click += new System.EventHandler(this.btnGetCellphone_Click);
            // 
            // gbPatientReg
            // 
            this.gbPatientReg.Controls.Add(this.nudPatientSvcNo);
            this.gbPatientReg.Controls.Add(this.lblPatientSvcNo);
            this.gbPatientReg.Controls.Add(this.tbDept);
            this.gbPatientReg.Controls.Add(this.lblDept);
            this.gbPatientReg.Controls.Add(this.tbPatientName);
            this.gbPatientReg.Controls.Add(this.lblPatientName);
            this.gbPatientReg.Controls.Add(this.btnPatientReg);
            this.gbPatientReg.Location = new System.Drawing.Point(12, 314);
            this.gbPatientReg.Name = "gbPatientReg";
            this.gbPatientReg.Size = new System.Drawing.Size(280, 151);
            this.gbPatientReg.TabIndex = 7;
            this.gbPatientReg.TabStop = false;
            this.gbPatientReg.Text = "Patient Registry";
            // 
            // nudPatientSvcNo
            // 
            this.nudPatientSvcNo.Location = new System.Drawing.Point(126, 77);
            this.nudPatientSvcNo.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudPatientSvcNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPatientSvcNo.Name = "nudPatientSvcNo";
            this.nudPatientSvcNo.Size = new System.Drawing.Size(66, 20);
            this.nudPatientSvcNo.TabIndex = 11;
            this.nudPatientSvcNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblPatientSvcNo
            // 
            this.lblPatientSvcNo.AutoSize = true;
            this.lblPatientSvcNo.Location = new System.Drawing.Point(46, 80);
            this.lblPatientSvcNo.Name = "lblPatientSvcNo";
            this.lblPatientSvcNo.Size = new System.Drawing.Size(66, 13);
            this.lblPatientSvcNo.TabIndex = 10;
            this.lblPatientSvcNo.Text = "Service No.:";
            // 
            // tbDept
            // 
            this.tbDept.Location = new System.Drawing.Point(126, 50);
            this.tbDept.Name = "tbDept";
            this.tbDept.Size = new System.Drawing.Size(100, 20);
            this.tbDept.TabIndex = 9;
            this.tbDept.Text = "Surgical";
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(44, 54);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(68, 13);
            this.lblDept.TabIndex = 8;
            this.lblDept.Text = "Department:";
            // 
            // tbPatientName
            // 
            this.tbPatientName.Location = new System.Drawing.Point(126, 22);
            this.tbPatientName.Name = "tbPatientName";
            this.tbPatientName.Size = new System.Drawing.Size(100, 20);
            this.tbPatientName.TabIndex = 7;
            this.tbPatientName.Text = "Lily";
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(74, 26);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(38, 13);
            this.lblPatientName.TabIndex = 6;
            this.lblPatientName.Text = "Name:";
            // 
            // btnPatientReg
            // 
            this.btnPatientReg.Location = new System.Drawing.Point(57, 107);
            this.btnPatientReg.Name = "btnPatientReg";
            this.btnPatientReg.Size = new System.Drawing.Size(177, 30);
            this.btnPatientReg.TabIndex = 1;
            this.btnPatientReg.Text = "Registry";
            this.btnPatientReg.UseVisualStyleBackColor = true;
            this.btnPatientReg.Click += new System.EventHandler(this.btnPatientReg_Click);
            // 
            // gbCardNum
            // 
            this.gbCardNum.Controls.Add(this.tbSwipeCard);
            this.gbCardNum.Location = new System.Drawing.Point(308, 12);
            this.gbCardNum.Name = "gbCardNum";
            this.gbCardNum.Size = new System.Drawing.Size(280, 94);
            this.gbCardNum.TabIndex = 8;
            this.gbCardNum.TabStop = false;
            this.gbCardNum.Text = "Swipe Crad Number";
            // 
            // tbSwipeCard
            // 
            this.tbSwipeCard.Location = new System.Drawing.Point(12, 19);
            this.tbSwipeCard.Multiline = true;
            this.tbSwipeCard.Name = "tbSwipeCard";
            this.tbSwipeCard.Size = new System.Drawing.Size(250, 63);
            this.tbSwipeCard.TabIndex = 9;
            // 
            // gbTicketCall
            // 
            this.gbTicketCall.Controls.Add(this.tbTicketCall);
            this.gbTicketCall.Location = new System.Drawing.Point(308, 119);
            this.gbTicketCall.Name = "gbTicketCall";
            this.gbTicketCall.Size = new System.Drawing.Size(164, 60);
            this.gbTicketCall.TabIndex = 9;
            this.gbTicketCall.TabStop = false;
            this.gbTicketCall.Text = "Ticket Call";
            // 
            // tbTicketCall
            // 
            this.tbTicketCall.BackColor = System.Drawing.SystemColors.Window;
            this.tbTicketCall.Location = new System.Drawing.Point(12, 19);
            this.tbTicketCall.Multiline = true;
            this.tbTicketCall.Name = "tbTicketCall";
            this.tbTicketCall.ReadOnly = true;
            this.tbTicketCall.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTicketCall.Size = new System.Drawing.Size(135, 32);
            this.tbTicketCall.TabIndex = 9;
            // 
            // gbCaller
            // 
            this.gbCaller.Controls.Add(this.lblCallerWaitingValue);
            this.gbCaller.Controls.Add(this.lblCallerTicketNoValue);
            this.gbCaller.Controls.Add(this.lblCallerWaiting);
            this.gbCaller.Controls.Add(this.lblCallerTicketNo);
            this.gbCaller.Controls.Add(this.nudCallerCounterNo);
            this.gbCaller.Controls.Add(this.lblCallerCounterNo);
            this.gbCaller.Controls.Add(this.gbActions);
            this.gbCaller.Controls.Add(this.tbPassword);
            this.gbCaller.Controls.Add(this.tbStaffID);
            this.gbCaller.Controls.Add(this.lblPassword);
            this.gbCaller.Controls.Add(this.lblStaffID);
            this.gbCaller.Controls.Add(this.btnLogoff);
            this.gbCaller.Controls.Add(this.btnLogin);
            this.gbCaller.Location = new System.Drawing.Point(608, 14);
            this.gbCaller.Name = "gbCaller";
            this.gbCaller.Size = new System.Drawing.Size(190, 499);
            this.gbCaller.TabIndex = 10;
            this.gbCaller.TabStop = false;
            this.gbCaller.Text = "Caller";
            // 
            // lblCallerWaitingValue
            // 
            this.lblCallerWaitingValue.AutoSize = true;
            this.lblCallerWaitingValue.Location = new System.Drawing.Point(92, 160);
            this.lblCallerWaitingValue.Name = "lblCallerWaitingValue";
            this.lblCallerWaitingValue.Size = new System.Drawing.Size(13, 13);
            this.lblCallerWaitingValue.TabIndex = 20;
            this.lblCallerWaitingValue.Text = "0";
            // 
            // lblCallerTicketNoValue
            // 
            this.lblCallerTicketNoValue.AutoSize = true;
            this.lblCallerTicketNoValue.Location = new System.Drawing.Point(92, 140);
            this.lblCallerTicketNoValue.Name = "lblCallerTicketNoValue";
            this.lblCallerTicketNoValue.Size = new System.Drawing.Size(23, 13);
            this.lblCallerTicketNoValue.TabIndex = 19;
            this.lblCallerTicketNoValue.Text = "----";
            // 
            // lblCallerWaiting
            // 
            this.lblCallerWaiting.AutoSize = true;
            this.lblCallerWaiting.Location = new System.Drawing.Point(39, 160);
            this.lblCallerWaiting.Name = "lblCallerWaiting";
            this.lblCallerWaiting.Size = new System.Drawing.Size(47, 13);
            this.lblCallerWaiting.TabIndex = 18;
            this.lblCallerWaiting.Text = "Waiting:";
            // 
            // lblCallerTicketNo
            // 
            this.lblCallerTicketNo.AutoSize = true;
            this.lblCallerTicketNo.Location = new System.Drawing.Point(27, 140);
            this.lblCallerTicketNo.Name = "lblCallerTicketNo";
            this.lblCallerTicketNo.Size = new System.Drawing.Size(59, 13);
            this.lblCallerTicketNo.TabIndex = 17;
            this.lblCallerTicketNo.Text = "Ticket No.:";
            // 
            // nudCallerCounterNo
            // 
            this.nudCallerCounterNo.Location = new System.Drawing.Point(78, 21);
            this.nudCallerCounterNo.Maximum = new decimal(new int[] { 998, 0, 0, 0 });
            this.nudCallerCounterNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCallerCounterNo.Name = "nudCallerCounterNo";
            this.nudCallerCounterNo.Size = new System.Drawing.Size(66, 20);
            this.nudCallerCounterNo.TabIndex = 16;
            this.nudCallerCounterNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCallerCounterNo
            // 
            this.lblCallerCounterNo.AutoSize = true;
            this.lblCallerCounterNo.Location = new System.Drawing.Point(6, 25);
            this.lblCallerCounterNo.Name = "lblCallerCounterNo";
            this.lblCallerCounterNo.Size = new System.Drawing.Size(70, 13);
            this.lblCallerCounterNo.TabIndex = 15;
            this.lblCallerCounterNo.Text = "Counter No.:";
            // 
            // gbActions
            // 
            this.gbActions.Controls.Add(this.btnPause);
            this.gbActions.Controls.Add(this.nudTransferCounter);
            this.gbActions.Controls.Add(this.btnForcingFinish);
            this.gbActions.Controls.Add(this.btnFinished);
            this.gbActions.Controls.Add(this.btnNotCome);
            this.gbActions.Controls.Add(this.btnTicketDelay);
            this.gbActions.Controls.Add(this.btnTransfer);
            this.gbActions.Controls.Add(this.btnSpecialCall);
            this.gbActions.Controls.Add(this.tbTicket);
            this.gbActions.Controls.Add(this.BtnRepeatCall);
            this.gbActions.Controls.Add(this.btnCallNext);
            this.gbActions.Enabled = false;
            this.gbActions.Location = new System.Drawing.Point(18, 186);
            this.gbActions.Name = "gbActions";
            this.gbActions.Size = new System.Drawing.Size(160, 304);
            this.gbActions.TabIndex = 12;
            this.gbActions.TabStop = false;
            this.gbActions.Text = "Actions";
            // 
            // btnPause
            // 
            this.btnPause.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPause.Location = new System.Drawing.Point(20, 19);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(121, 23);
            this.btnPause.TabIndex = 29;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // nudTransferCounter
            // 
            this.nudTransferCounter.Enabled = false;
            this.nudTransferCounter.Location = new System.Drawing.Point(20, 150);
            this.nudTransferCounter.Maximum = new decimal(new int[] { 998, 0, 0, 0 });
            this.nudTransferCounter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTransferCounter.Name = "nudTransferCounter";
            this.nudTransferCounter.Size = new System.Drawing.Size(42, 20);
            this.nudTransferCounter.TabIndex = 28;
            this.nudTransferCounter.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // btnForcingFinish
            // 
            this.btnForcingFinish.Enabled = false;
            this.btnForcingFinish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnForcingFinish.Location = new System.Drawing.Point(20, 245);
            this.btnForcingFinish.Name = "btnForcingFinish";
            this.btnForcingFinish.Size = new System.Drawing.Size(121, 23);
            this.btnForcingFinish.TabIndex = 26;
            this.btnForcingFinish.Text = "End Flow";
            this.btnForcingFinish.UseVisualStyleBackColor = true;
            this.btnForcingFinish.Click += new System.EventHandler(this.btnForcingFinish_Click);
            // 
            // btnFinished
            // 
            this.btnFinished.Enabled = false;
            this.btnFinished.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFinished.Location = new System.Drawing.Point(20, 272);
            this.btnFinished.Name = "btnFinished";
            this.btnFinished.Size = new System.Drawing.Size(121, 23);
            this.btnFinished.TabIndex = 27;
            this.btnFinished.Text = "Finished";
            this.btnFinished.UseVisualStyleBackColor = true;
            this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
            // 
            // btnNotCome
            // 
            this.btnNotCome.Enabled = false;
            this.btnNotCome.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNotCome.Location = new System.Drawing.Point(20, 218);
            this.btnNotCome.Name = "btnNotCome";
            this.btnNotCome.Size = new System.Drawing.Size(121, 23);
            this.btnNotCome.TabIndex = 25;
            this.btnNotCome.Text = "Not Come";
            this.btnNotCome.UseVisualStyleBackColor = true;
            this.btnNotCome.Click += new System.EventHandler(this.btnNotCome_Click);
            // 
            // btnTicketDelay
            // 
            this.btnTicketDelay.Enabled = false;
            this.btnTicketDelay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTicketDelay.Location = new System.Drawing.Point(20, 191);
            this.btnTicketDelay.Name = "btnTicketDelay";
            this.btnTicketDelay.Size = new System.Drawing.Size(121, 23);
            this.btnTicketDelay.TabIndex = 24;
            this.btnTicketDelay.Text = "Ticket Delay";
            this.btnTicketDelay.UseVisualStyleBackColor = true;
            this.btnTicketDelay.Click += new System.EventHandler(this.btnTicketDelay_Click);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Enabled = false;
            this.btnTransfer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTransfer.Location = new System.Drawing.Point(64, 149);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(77, 23);
            this.btnTransfer.TabIndex = 22;
            this.btnTransfer.Text = "Transfer";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnSpecialCall
            // 
            this.btnSpecialCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSpecialCall.Location = new System.Drawing.Point(64, 123);
            this.btnSpecialCall.Name = "btnSpecialCall";
            this.btnSpecialCall.Size = new System.Drawing.Size(77, 23);
            this.btnSpecialCall.TabIndex = 20;
            this.btnSpecialCall.Text = "Special Call";
            this.btnSpecialCall.UseVisualStyleBackColor = true;
            this.btnSpecialCall.Click += new System.EventHandler(this.btnSpecialCall_Click);
            // 
            // tbTicket
            // 
            this.tbTicket.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTicket.Location = new System.Drawing.Point(20, 124);
            this.tbTicket.MaxLength = 32;
            this.tbTicket.Name = "tbTicket";
            this.tbTicket.Size = new System.Drawing.Size(42, 20);
            this.tbTicket.TabIndex = 19;
            // 
            // BtnRepeatCall
            // 
            this.BtnRepeatCall.Enabled = false;
            this.BtnRepeatCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnRepeatCall.Location = new System.Drawing.Point(20, 81);
            this.BtnRepeatCall.Name = "BtnRepeatCall";
            this.BtnRepeatCall.Size = new System.Drawing.Size(121, 23);
            this.BtnRepeatCall.TabIndex = 17;
            this.BtnRepeatCall.Text = "Repeat Call";
            this.BtnRepeatCall.UseVisualStyleBackColor = true;
            this.BtnRepeatCall.Click += new System.EventHandler(this.BtnRepeatCall_Click);
            // 
            // btnCallNext
            // 
            this.btnCallNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCallNext.Location = new System.Drawing.Point(20, 54);
            this.btnCallNext.Name = "btnCallNext";
            this.btnCallNext.Size = new System.Drawing.Size(121, 23);
            this.btnCallNext.TabIndex = 16;
            this.btnCallNext.Text = "Call Next";
            this.btnCallNext.UseVisualStyleBackColor = true;
            this.btnCallNext.Click += new System.EventHandler(this.btnCallNext_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(78, 73);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(100, 20);
            this.tbPassword.TabIndex = 11;
            // 
            // tbStaffID
            // 
            this.tbStaffID.Location = new System.Drawing.Point(78, 47);
            this.tbStaffID.Name = "tbStaffID";
            this.tbStaffID.Size = new System.Drawing.Size(100, 20);
            this.tbStaffID.TabIndex = 10;
            this.tbStaffID.Text = "Staff";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(15, 77);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(57, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Password:";
            // 
            // lblStaffID
            // 
            this.lblStaffID.AutoSize = true;
            this.lblStaffID.Location = new System.Drawing.Point(23, 51);
            this.lblStaffID.Name = "lblStaffID";
            this.lblStaffID.Size = new System.Drawing.Size(49, 13);
            this.lblStaffID.TabIndex = 5;
            this.lblStaffID.Text = "Staff ID:";
            // 
            // btnLogoff
            // 
            this.btnLogoff.Enabled = false;
            this.btnLogoff.Location = new System.Drawing.Point(103, 104);
            this.btnLogoff.Name = "btnLogoff";
            this.btnLogoff.Size = new System.Drawing.Size(75, 23);
            this.btnLogoff.TabIndex = 1;
            this.btnLogoff.Text = "Logoff";
            this.btnLogoff.UseVisualStyleBackColor = true;
            this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(18, 104);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 0;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // gbSetNextCounter
            // 
            this.gbSetNextCounter.Controls.Add(this.btnSetNextCounter);
            this.gbSetNextCounter.Controls.Add(this.label1);
            this.gbSetNextCounter.Controls.Add(this.tbCounterGroup);
            this.gbSetNextCounter.Controls.Add(this.lblToSetTicket);
            this.gbSetNextCounter.Controls.Add(this.tbToSetTicket);
            this.gbSetNextCounter.Location = new System.Drawing.Point(478, 119);
            this.gbSetNextCounter.Name = "gbSetNextCounter";
            this.gbSetNextCounter.Size = new System.Drawing.Size(110, 123);
            this.gbSetNextCounter.TabIndex = 11;
            this.gbSetNextCounter.TabStop = false;
            this.gbSetNextCounter.Text = "Set Next Counter";
            // 
            // btnSetNextCounter
            // 
            this.btnSetNextCounter.Location = new System.Drawing.Point(11, 94);
            this.btnSetNextCounter.Name = "btnSetNextCounter";
            this.btnSetNextCounter.Size = new System.Drawing.Size(86, 23);
            this.btnSetNextCounter.TabIndex = 12;
            this.btnSetNextCounter.Text = "Set";
            this.btnSetNextCounter.UseVisualStyleBackColor = true;
            this.btnSetNextCounter.Click += new System.EventHandler(this.btnSetNextCounter_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Counter Group:";
            // 
            // tbCounterGroup
            // 
            this.tbCounterGroup.Location = new System.Drawing.Point(8, 64);
            this.tbCounterGroup.Name = "tbCounterGroup";
            this.tbCounterGroup.Size = new System.Drawing.Size(89, 20);
            this.tbCounterGroup.TabIndex = 10;
            this.tbCounterGroup.Text = "[2][3]";
            // 
            // lblToSetTicket
            // 
            this.lblToSetTicket.AutoSize = true;
            this.lblToSetTicket.Location = new System.Drawing.Point(8, 22);
            this.lblToSetTicket.Name = "lblToSetTicket";
            this.lblToSetTicket.Size = new System.Drawing.Size(39, 13);
            this.lblToSetTicket.TabIndex = 9;
            this.lblToSetTicket.Text = "Ticket:";
            // 
            // tbToSetTicket
            // 
            this.tbToSetTicket.Location = new System.Drawing.Point(51, 19);
            this.tbToSetTicket.Name = "tbToSetTicket";
            this.tbToSetTicket.Size = new System.Drawing.Size(46, 20);
            this.tbToSetTicket.TabIndex = 8;
            this.tbToSetTicket.Text = "A001";
            // 
            // gbTicketPrint
            // 
            this.gbTicketPrint.Controls.Add(this.tbTicketPrint);
            this.gbTicketPrint.Location = new System.Drawing.Point(308, 185);
            this.gbTicketPrint.Name = "gbTicketPrint";
            this.gbTicketPrint.Size = new System.Drawing.Size(164, 57);
            this.gbTicketPrint.TabIndex = 12;
            this.gbTicketPrint.TabStop = false;
            this.gbTicketPrint.Text = "Ticket Print";
            // 
            // tbTicketPrint
            // 
            this.tbTicketPrint.BackColor = System.Drawing.SystemColors.Window;
            this.tbTicketPrint.Location = new System.Drawing.Point(12, 17);
            this.tbTicketPrint.Multiline = true;
            this.tbTicketPrint.Name = "tbTicketPrint";
            this.tbTicketPrint.ReadOnly = true;
            this.tbTicketPrint.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTicketPrint.Size = new System.Drawing.Size(135, 32);
            this.tbTicketPrint.TabIndex = 9;
            // 
            // gbEvaluation
            // 
            this.gbEvaluation.Controls.Add(this.btnEvalGet);
            this.gbEvaluation.Controls.Add(this.btnEvalSet);
            this.gbEvaluation.Controls.Add(this.tbEvalStar);
            this.gbEvaluation.Controls.Add(this.lblEvalStar);
            this.gbEvaluation.Controls.Add(this.nudEvalValue);
            this.gbEvaluation.Controls.Add(this.lblEvalValue);
            this.gbEvaluation.Controls.Add(this.lblEvalTicket);
            this.gbEvaluation.Controls.Add(this.tbEvalTicket);
            this.gbEvaluation.Controls.Add(this.tbEvalStaffID);
            this.gbEvaluation.Controls.Add(this.lblEvalStaffID);
            this.gbEvaluation.Location = new System.Drawing.Point(12, 471);
            this.gbEvaluation.Name = "gbEvaluation";
            this.gbEvaluation.Size = new System.Drawing.Size(280, 134);
            this.gbEvaluation.TabIndex = 13;
            this.gbEvaluation.TabStop = false;
            this.gbEvaluation.Text = "Evaluation";
            // 
            // btnEvalGet
            // 
            this.btnEvalGet.Location = new System.Drawing.Point(153, 105);
            this.btnEvalGet.Name = "btnEvalGet";
            this.btnEvalGet.Size = new System.Drawing.Size(86, 23);
            this.btnEvalGet.TabIndex = 22;
            this.btnEvalGet.Text = "Get";
            this.btnEvalGet.UseVisualStyleBackColor = true;
            this.btnEvalGet.Click += new System.EventHandler(this.btnEvalGet_Click);
            // 
            // btnEvalSet
            // 
            this.btnEvalSet.Location = new System.Drawing.Point(41, 105);
            this.btnEvalSet.Name = "btnEvalSet";
            this.btnEvalSet.Size = new System.Drawing.Size(86, 23);
            this.btnEvalSet.TabIndex = 21;
            this.btnEvalSet.Text = "Set";
            this.btnEvalSet.UseVisualStyleBackColor = true;
            this.btnEvalSet.Click += new System.EventHandler(this.btnEvalSet_Click);
            // 
            // tbEvalStar
            // 
            this.tbEvalStar.Enabled = false;
            this.tbEvalStar.Location = new System.Drawing.Point(201, 71);
            this.tbEvalStar.Name = "tbEvalStar";
            this.tbEvalStar.Size = new System.Drawing.Size(54, 20);
            this.tbEvalStar.TabIndex = 20;
            this.tbEvalStar.Text = "0";
            // 
            // lblEvalStar
            // 
            this.lblEvalStar.AutoSize = true;
            this.lblEvalStar.Location = new System.Drawing.Point(169, 75);
            this.lblEvalStar.Name = "lblEvalStar";
            this.lblEvalStar.Size = new System.Drawing.Size(31, 13);
            this.lblEvalStar.TabIndex = 19;
            this.lblEvalStar.Text = "Star:";
            // 
            // nudEvalValue
            // 
            this.nudEvalValue.Location = new System.Drawing.Point(79, 71);
            this.nudEvalValue.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudEvalValue.Name = "nudEvalValue";
            this.nudEvalValue.Size = new System.Drawing.Size(66, 20);
            this.nudEvalValue.TabIndex = 18;
            this.nudEvalValue.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblEvalValue
            // 
            this.lblEvalValue.AutoSize = true;
            this.lblEvalValue.Location = new System.Drawing.Point(40, 75);
            this.lblEvalValue.Name = "lblEvalValue";
            this.lblEvalValue.Size = new System.Drawing.Size(37, 13);
            this.lblEvalValue.TabIndex = 17;
            this.lblEvalValue.Text = "Value:";
            // 
            // lblEvalTicket
            // 
            this.lblEvalTicket.AutoSize = true;
            this.lblEvalTicket.Location = new System.Drawing.Point(38, 48);
            this.lblEvalTicket.Name = "lblEvalTicket";
            this.lblEvalTicket.Size = new System.Drawing.Size(39, 13);
            this.lblEvalTicket.TabIndex = 14;
            this.lblEvalTicket.Text = "Ticket:";
            // 
            // tbEvalTicket
            // 
            this.tbEvalTicket.Location = new System.Drawing.Point(79, 45);
            this.tbEvalTicket.Name = "tbEvalTicket";
            this.tbEvalTicket.Size = new System.Drawing.Size(66, 20);
            this.tbEvalTicket.TabIndex = 13;
            this.tbEvalTicket.Text = "A001";
            // 
            // tbEvalStaffID
            // 
            this.tbEvalStaffID.Location = new System.Drawing.Point(79, 19);
            this.tbEvalStaffID.Name = "tbEvalStaffID";
            this.tbEvalStaffID.Size = new System.Drawing.Size(99, 20);
            this.tbEvalStaffID.TabIndex = 12;
            this.tbEvalStaffID.Text = "1";
            // 
            // lblEvalStaffID
            // 
            this.lblEvalStaffID.AutoSize = true;
            this.lblEvalStaffID.Location = new System.Drawing.Point(28, 23);
            this.lblEvalStaffID.Name = "lblEvalStaffID";
            this.lblEvalStaffID.Size = new System.Drawing.Size(49, 13);
            this.lblEvalStaffID.TabIndex = 11;
            this.lblEvalStaffID.Text = "Staff ID:";
            // 
            // gbSendTipsToLcd
            // 
            this.gbSendTipsToLcd.Controls.Add(this.btnLcdCloseTips);
            this.gbSendTipsToLcd.Controls.Add(this.tbLcdTips);
            this.gbSendTipsToLcd.Controls.Add(this.btnLcdShowTips);
            this.gbSendTipsToLcd.Controls.Add(this.lblLcdTips);
            this.gbSendTipsToLcd.Controls.Add(this.nudLcdCounterNo);
            this.gbSendTipsToLcd.Controls.Add(this.lblLcdCounterNo);
            this.gbSendTipsToLcd.Controls.Add(this.tbLcdFontName);
            this.gbSendTipsToLcd.Controls.Add(this.lblLcdFontName);
            this.gbSendTipsToLcd.Controls.Add(this.nudLcdFontSize);
            this.gbSendTipsToLcd.Controls.Add(this.lblLcdFontSize);
            this.gbSendTipsToLcd.Location = new System.Drawing.Point(308, 471);
            this.gbSendTipsToLcd.Name = "gbSendTipsToLcd";
            this.gbSendTipsToLcd.Size = new System.Drawing.Size(280, 134);
            this.gbSendTipsToLcd.TabIndex = 14;
            this.gbSendTipsToLcd.TabStop = false;
            this.gbSendTipsToLcd.Text = "Send Tips To LCD Display";
            // 
            // btnLcdCloseTips
            // 
            this.btnLcdCloseTips.Location = new System.Drawing.Point(194, 48);
            this.btnLcdCloseTips.Name = "btnLcdCloseTips";
            this.btnLcdCloseTips.Size = new System.Drawing.Size(73, 23);
            this.btnLcdCloseTips.TabIndex = 24;
            this.btnLcdCloseTips.Text = "Close";
            this.btnLcdCloseTips.UseVisualStyleBackColor = true;
            this.btnLcdCloseTips.Click += new System.EventHandler(this.btnLcdCloseTips_Click);
            // 
            // tbLcdTips
            // 
            this.tbLcdTips.Location = new System.Drawing.Point(81, 99);
            this.tbLcdTips.Name = "tbLcdTips";
            this.tbLcdTips.Size = new System.Drawing.Size(107, 20);
            this.tbLcdTips.TabIndex = 20;
            this.tbLcdTips.Text = "Service Unavailable";
            // 
            // btnLcdShowTips
            // 
            this.btnLcdShowTips.Location = new System.Drawing.Point(194, 19);
            this.btnLcdShowTips.Name = "btnLcdShowTips";
            this.btnLcdShowTips.Size = new System.Drawing.Size(73, 23);
            this.btnLcdShowTips.TabIndex = 23;
            this.btnLcdShowTips.Text = "Show";
            this.btnLcdShowTips.UseVisualStyleBackColor = true;
            this.btnLcdShowTips.Click += new System.EventHandler(this.btnLcdShowTips_Click);
            // 
            // lblLcdTips
            // 
            this.lblLcdTips.AutoSize = true;
            this.lblLcdTips.Location = new System.Drawing.Point(49, 103);
            this.lblLcdTips.Name = "lblLcdTips";
            this.lblLcdTips.Size = new System.Drawing.Size(30, 13);
            this.lblLcdTips.TabIndex = 19;
            this.lblLcdTips.Text = "Tips:";
            // 
            // nudLcdCounterNo
            // 
            this.nudLcdCounterNo.Location = new System.Drawing.Point(81, 22);
            this.nudLcdCounterNo.Maximum = new decimal(new int[] { 998, 0, 0, 0 });
            this.nudLcdCounterNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLcdCounterNo.Name = "nudLcdCounterNo";
            this.nudLcdCounterNo.Size = new System.Drawing.Size(50, 20);
            this.nudLcdCounterNo.TabIndex = 18;
            this.nudLcdCounterNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLcdCounterNo
            // 
            this.lblLcdCounterNo.AutoSize = true;
            this.lblLcdCounterNo.Location = new System.Drawing.Point(9, 26);
            this.lblLcdCounterNo.Name = "lblLcdCounterNo";
            this.lblLcdCounterNo.Size = new System.Drawing.Size(70, 13);
            this.lblLcdCounterNo.TabIndex = 17;
            this.lblLcdCounterNo.Text = "Counter No.:";
            // 
            // tbLcdFontName
            // 
            this.tbLcdFontName.Location = new System.Drawing.Point(81, 48);
            this.tbLcdFontName.Name = "tbLcdFontName";
            this.tbLcdFontName.Size = new System.Drawing.Size(66, 20);
            this.tbLcdFontName.TabIndex = 14;
            this.tbLcdFontName.Text = "Arial";
            // 
            // lblLcdFontName
            // 
            this.lblLcdFontName.AutoSize = true;
            this.lblLcdFontName.Location = new System.Drawing.Point(16, 52);
            this.lblLcdFontName.Name = "lblLcdFontName";
            this.lblLcdFontName.Size = new System.Drawing.Size(63, 13);
            this.lblLcdFontName.TabIndex = 13;
            this.lblLcdFontName.Text = "Font Name:";
            // 
            // nudLcdFontSize
            // 
            this.nudLcdFontSize.Location = new System.Drawing.Point(81, 73);
            this.nudLcdFontSize.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudLcdFontSize.Minimum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudLcdFontSize.Name = "nudLcdFontSize";
            this.nudLcdFontSize.Size = new System.Drawing.Size(50, 20);
            this.nudLcdFontSize.TabIndex = 7;
            this.nudLcdFontSize.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // lblLcdFontSize
            // 
            this.lblLcdFontSize.AutoSize = true;
            this.lblLcdFontSize.Location = new System.Drawing.Point(24, 77);
            this.lblLcdFontSize.Name = "lblLcdFontSize";
            this.lblLcdFontSize.Size = new System.Drawing.Size(55, 13);
            this.lblLcdFontSize.TabIndex = 6;
            this.lblLcdFontSize.Text = "Font Size:";
            // 
            // btnPrintTicket
            // 
            this.btnPrintTicket.Location = new System.Drawing.Point(166, 143);
            this.btnPrintTicket.Name = "btnPrintTicket";
            this.btnPrintTicket.Size = new System.Drawing.Size(98, 30);
            this.btnPrintTicket.TabIndex = 12;
            this.btnPrintTicket.Text = "Print Ticket";
            this.btnPrintTicket.UseVisualStyleBackColor = true;
            this.btnPrintTicket.Click += new System.EventHandler(this.btnPrintTicket_Click);
            // 
            // btnSetTicketParams
            // 
            this.btnSetTicketParams.Location = new System.Drawing.Point(608, 572);
            this.btnSetTicketParams.Name = "btnSetTicketParams";
            this.btnSetTicketParams.Size = new System.Drawing.Size(115, 30);
            this.btnSetTicketParams.TabIndex = 15;
            this.btnSetTicketParams.Text = "Set Ticket Params";
            this.btnSetTicketParams.UseVisualStyleBackColor = true;
            this.btnSetTicketParams.Click += new System.EventHandler(this.btnSetTicketParams_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 617);
            this.Controls.Add(this.btnSetTicketParams);
            this.Controls.Add(this.gbSendTipsToLcd);
            this.Controls.Add(this.gbEvaluation);
            this.Controls.Add(this.gbTicketPrint);
            this.Controls.Add(this.gbSetNextCounter);
            this.Controls.Add(this.gbCaller);
            this.Controls.Add(this.gbTicketCall);
            this.Controls.Add(this.gbCardNum);
            this.Controls.Add(this.gbPatientReg);
            this.Controls.Add(this.gbCellphone);
            this.Controls.Add(this.gbWaitingNum);
            this.Controls.Add(this.gbTicket);
            this.Controls.Add(this.tbRemoteServer);
            this.Controls.Add(this.lblRemoteServer);
            this.Controls.Add(this.btnUnReg);
            this.Controls.Add(this.btnReg);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C# Demo For QQSExport.dll";
            this.gbTicket.ResumeLayout(false);
            this.gbTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTicketServiceNo)).EndInit();
            this.gbWaitingNum.ResumeLayout(false);
            this.gbWaitingNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingCounterNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWaitingServiceNo)).EndInit();
            this.gbCellphone.ResumeLayout(false);
            this.gbCellphone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCpSvrNo)).EndInit();
            this.gbPatientReg.ResumeLayout(false);
            this.gbPatientReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatientSvcNo)).EndInit();
            this.gbCardNum.ResumeLayout(false);
            this.gbCardNum.PerformLayout();
            this.gbTicketCall.ResumeLayout(false);
            this.gbTicketCall.PerformLayout();
            this.gbCaller.ResumeLayout(false);
            this.gbCaller.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallerCounterNo)).EndInit();
            this.gbActions.ResumeLayout(false);
            this.gbActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransferCounter)).EndInit();
            this.gbSetNextCounter.ResumeLayout(false);
            this.gbSetNextCounter.PerformLayout();
            this.gbTicketPrint.ResumeLayout(false);
            this.gbTicketPrint.PerformLayout();
            this.gbEvaluation.ResumeLayout(false);
            this.gbEvaluation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvalValue)).EndInit();
            this.gbSendTipsToLcd.ResumeLayout(false);
            this.gbSendTipsToLcd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLcdCounterNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLcdFontSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.Button btnUnReg;
        private System.Windows.Forms.Label lblRemoteServer;
        private System.Windows.Forms.TextBox tbRemoteServer;
        private System.Windows.Forms.GroupBox gbTicket;
        private System.Windows.Forms.Button btnGenTicket;
        private System.Windows.Forms.TextBox tbCellphone;
        private System.Windows.Forms.Label lblCellphone;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.NumericUpDown nudTicketServiceNo;
        private System.Windows.Forms.Label lblTicketServiceNo;
        private System.Windows.Forms.GroupBox gbWaitingNum;
        private System.Windows.Forms.NumericUpDown nudWaitingServiceNo;
        private System.Windows.Forms.Label lblWaitingServiceNo;
        private System.Windows.Forms.Button btnGetSvcWaitingNum;
        private System.Windows.Forms.GroupBox gbCellphone;
        private System.Windows.Forms.NumericUpDown nudPos;
        private System.Windows.Forms.Label lblPos;
        private System.Windows.Forms.NumericUpDown nudCpSvrNo;
        private System.Windows.Forms.Label lblCpSvrNo;
        private System.Windows.Forms.Button btnGetCellphone;
        private System.Windows.Forms.GroupBox gbPatientReg;
        private System.Windows.Forms.TextBox tbDept;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.TextBox tbPatientName;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Button btnPatientReg;
        private System.Windows.Forms.Button btnNewTicketWithPaper;
        private System.Windows.Forms.Button btnGetLastTicket;
        private System.Windows.Forms.GroupBox gbCardNum;
        private System.Windows.Forms.TextBox tbSwipeCard;
        private System.Windows.Forms.GroupBox gbTicketCall;
        private System.Windows.Forms.TextBox tbTicketCall;
        private System.Windows.Forms.GroupBox gbCaller;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbStaffID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblStaffID;
        private System.Windows.Forms.Button btnLogoff;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.GroupBox gbActions;
        private System.Windows.Forms.Button btnForcingFinish;
        private System.Windows.Forms.Button btnFinished;
        private System.Windows.Forms.Button btnNotCome;
        private System.Windows.Forms.Button btnTicketDelay;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Button btnSpecialCall;
        private System.Windows.Forms.TextBox tbTicket;
        private System.Windows.Forms.Button BtnRepeatCall;
        private System.Windows.Forms.Button btnCallNext;
        private System.Windows.Forms.NumericUpDown nudCallerCounterNo;
        private System.Windows.Forms.Label lblCallerCounterNo;
        private System.Windows.Forms.NumericUpDown nudWaitingCounterNo;
        private System.Windows.Forms.Label lblWaitingCounterNo;
        private System.Windows.Forms.Button btnGetCounterWaitingNum;
        private System.Windows.Forms.NumericUpDown nudTransferCounter;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.GroupBox gbSetNextCounter;
        private System.Windows.Forms.Button btnSetNextCounter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCounterGroup;
        private System.Windows.Forms.Label lblToSetTicket;
        private System.Windows.Forms.TextBox tbToSetTicket;
        private System.Windows.Forms.GroupBox gbTicketPrint;
        private System.Windows.Forms.TextBox tbTicketPrint;
        private System.Windows.Forms.GroupBox gbEvaluation;
        private System.Windows.Forms.Button btnEvalGet;
        private System.Windows.Forms.Button btnEvalSet;
        private System.Windows.Forms.TextBox tbEvalStar;
        private System.Windows.Forms.Label lblEvalStar;
        private System.Windows.Forms.NumericUpDown nudEvalValue;
        private System.Windows.Forms.Label lblEvalValue;
        private System.Windows.Forms.Label lblEvalTicket;
        private System.Windows.Forms.TextBox tbEvalTicket;
        private System.Windows.Forms.TextBox tbEvalStaffID;
        private System.Windows.Forms.Label lblEvalStaffID;
        private System.Windows.Forms.GroupBox gbSendTipsToLcd;
        private System.Windows.Forms.TextBox tbLcdTips;
        private System.Windows.Forms.Label lblLcdTips;
        private System.Windows.Forms.NumericUpDown nudLcdCounterNo;
        private System.Windows.Forms.Label lblLcdCounterNo;
        private System.Windows.Forms.TextBox tbLcdFontName;
        private System.Windows.Forms.Label lblLcdFontName;
        private System.Windows.Forms.NumericUpDown nudLcdFontSize;
        private System.Windows.Forms.Label lblLcdFontSize;
        private System.Windows.Forms.Button btnLcdCloseTips;
        private System.Windows.Forms.Button btnLcdShowTips;
        private System.Windows.Forms.Label lblCallerWaitingValue;
        private System.Windows.Forms.Label lblCallerTicketNoValue;
        private System.Windows.Forms.Label lblCallerWaiting;
        private System.Windows.Forms.Label lblCallerTicketNo;
        private System.Windows.Forms.NumericUpDown nudPatientSvcNo;
        private System.Windows.Forms.Label lblPatientSvcNo;
        private System.Windows.Forms.Button btnPrintTicket;
        private System.Windows.Forms.Button btnSetTicketParams;
    }
}
