/*
 * Drives a native queue-management DLL through P/Invoke from a WinForms test form. Button handlers
 * read their inputs from the form's controls, call the DLL and report the returned code in a
 * message box. Connecting also hands the DLL three callbacks, which re-post themselves to the UI
 * thread through BeginInvoke before touching controls. Counter work needs a login first, which
 * enables the Actions group. Call Next or Special Call then fills sCurTicket and iCurServiceNo,
 * the per-ticket actions send those two back, and SetBtnStyle switches the buttons between a
 * holding-a-ticket layout and an idle one.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CSharpDemo
{
    public partial class FrmMain : Form
    {
        // QQSExport.dll function prototype
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsConnect(string HostIP);

        /// <summary>
        /// No CharSet is given on these imports, so string arguments and StringBuilder buffers are
        /// marshaled as ANSI character strings, the C# default.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsDisconnect();

        /// <summary>
        /// The DLL writes the new ticket into TicketBuff, and BuffLen passes that buffer's capacity
        /// so the native side knows how many characters it may write. A StringBuilder is marshaled
        /// as a writable character buffer, which a plain string parameter is not.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsNewTicket(int ServiceNo, string Name, string Cellphone,
            [MarshalAs(UnmanagedType.Bool)] bool Paused, int Priority, string ReservationStartTime,
            string ReservationEndTime, string ReservationNo, StringBuilder TicketBuff, int BuffLen);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsNewTicketWithPaper(int ServiceNo);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsNewTicketWithPaperEx(int ServiceNo, string Name);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsPrintTicket(string Ticket);

        /// <summary>
        /// A null PrintTime, as btnSetTicketParams_Click passes, reaches the DLL as a null pointer.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSetTicketParams(string Ticket, string PrintTime,
            [MarshalAs(UnmanagedType.Bool)] bool Paused, int Priority);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsGetLastTicket(int ServiceNo, StringBuilder TicketBuff, int BuffLen);

        /// <summary>
        /// WaitingNum is an out parameter, marshaled as a pointer to an int the DLL fills. The
        /// handlers read it only after QQS_SUCCESS.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsGetWaitingNumBySvc(int ServiceNo, out int WaitingNum);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsGetWaitingNumByCounter(int CounterNo, out int WaitingNum);

        /// <summary>
        /// QueuePos picks a position within the service's queue. The form passes nudPos, which runs
        /// from 1 to 999.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsGetCellphone(int ServiceNo, int QueuePos, StringBuilder CellphoneBuff, int BuffLen);

        /// <summary>
        /// The caller passes null for the optional text fields, and each of those reaches the DLL
        /// as a null pointer.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsPatientReg(string Department, string Name, int Sex, int Age,
            string Phone, string ID, string SSN, string Remark, string Doctor, int Priority,
            [MarshalAs(UnmanagedType.Bool)] bool NewTicket, int ServiceNo);

        /// <summary>
        /// The delegate is turned into a native function pointer. The DLL keeps only that pointer,
        /// so the managed delegate must stay referenced elsewhere for as long as callbacks can
        /// arrive.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSetSwipeCardCallback(SwipeCard SwipeCardCallback);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSetTicketCallingCallback(TicketCalling TicketCallingCallback);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSetTicketPrintCallback(TicketPrint TicketPrintCallback);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCounterLogin(int CounterNo, string StaffID, string Passwrod);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCounterLogoff(int CounterNo);

        /// <summary>
        /// UnmanagedType.Bool marshals Paused as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCounterSetPause(int CounterNo, [MarshalAs(UnmanagedType.Bool)] bool Paused);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCallBySvc(int ServiceNo, StringBuilder TicketBuff, int BuffLen, out int WaitingNum);

        /// <summary>
        /// Returns the called ticket in TicketBuff, and through the out parameters the service
        /// number and waiting count that btnCallNext_Click stores.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCallByCounter(int CounterNo, StringBuilder TicketBuff, int BuffLen, out int ServiceNo, out int WaitingNum);

        /// <summary>
        /// Repeat, transfer, delay, not-come and both finish calls take the held ticket and its
        /// service number. The form supplies these from sCurTicket and iCurServiceNo.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsRepeatCall(int CounterNo, string Ticket, int ServiceNo);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSpecialCall(int CounterNo, string Ticket);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsCounterTransfer(int CounterNo, string Ticket, int ServiceNo, int NewCounter);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsTicketDelay(int CounterNo, string Ticket, int ServiceNo, int DelayWay, int DelayValue);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsTicketNotCome(int CounterNo, string Ticket, int ServiceNo);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsTicketForceFinished(int CounterNo, string Ticket, int ServiceNo);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsTicketFinished(int CounterNo, string Ticket, int ServiceNo);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsTicketSetNextCounters(string Ticket, string CounterGroup);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsSetEvalValue(string StaffID, string Ticket, int EvalValue);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsGetStaffStar(string StaffID, out int Star);

        /// <summary>
        /// FontColor is an unsigned 32-bit value passed through unchanged.
        /// </summary>
        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsLcdDisplayShowTips(int CounterNo, string FontName, int FontSize, uint FontColor, string Text);

        [DllImport("QQSExport.dll")]
        public static extern QQS_RET_CODE qqsLcdDisplayCloseTips(int CounterNo);

        /// <summary>
        /// No UnmanagedFunctionPointer attribute is set on these callback delegates, so the
        /// platform's default calling convention applies when the DLL calls back.
        /// </summary>
        public delegate void SwipeCard(string CardNum, int len);
        /// <summary>
        /// Holds the one SwipeCard delegate that btnReg_Click assigns. This field is the reference
        /// that keeps the delegate from being collected while the DLL may still call it.
        /// </summary>
        public event SwipeCard OnSwipeCard;
        /// <summary>
        /// Carries the counter that made the call, so the handler can tell calls for its own
        /// counter from others.
        /// </summary>
        public delegate void TicketCalling(string Ticket, int TicketLen, int ServiceNo, int CounterNo, int WaitingNum);
        public event TicketCalling OnTicketCalling;

        /// <summary>
        /// Mirrors the int codes the DLL returns. The handlers format it with {0}, which prints the
        /// member name for a defined value, so a return of 9 shows as QQS_NO_TICKET; an undefined
        /// code prints as its bare number.
        /// </summary>
        public enum QQS_RET_CODE : int
        {
            QQS_SUCCESS = 0,
            QQS_ERROR_UNKNOW = 1,
            QQS_PARAM_WRONG = 2,
            QQS_SOCKET_FAILED = 3,
            QQS_SERVER_CONNECTED = 4,
            QQS_SERVER_DISCONNECTED = 5,
            QQS_MSG_FAILED = 6,
            QQS_SERVICENO_WRONG = 7,
            QQS_SERVICE_POS_WRONG = 8,
            /// <summary>
            /// Besides success, this is the one code a handler treats on its own, in
            /// btnGetLastTicket_Click.
            /// </summary>
            QQS_NO_TICKET = 9,
            QQS_COUNTERNO_WRONG = 10,
            QQS_SERVER_RET_FAILED = 11,
            QQS_SERVER_NEED_LOGIN = 12,
            QQS_TICKET_INVALID = 13
        };

        /// <summary>
        /// Delivers service number, type, name and ticket, which FrmMain_OnTicketPrint writes into
        /// the Ticket Print box.
        /// </summary>
        public delegate void TicketPrint(int ServiceNo, string ServiceType, string ServiceName, string Ticket);
        public event TicketPrint OnTicketPrint;

        /// <summary>
        /// The ticket the counter currently holds, set by a successful Call Next or Special Call
        /// and sent back by the per-ticket actions. It starts empty and is not cleared when a
        /// ticket ends or the counter logs off.
        /// </summary>
        string sCurTicket = "";
        /// <summary>
        /// The service number paired with sCurTicket, starting at 0. Call Next and the
        /// TicketCalling callback for this counter write it, and the per-ticket actions read it.
        /// </summary>
        int iCurServiceNo = 0;
        public FrmMain()
        {
            // Builds the controls only. No DLL function runs until a button is clicked, since
            // P/Invoke binds each import on its first call.
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            // Trim drops spaces typed around the host, so a value with a trailing space is sent
            // without it.
            QQS_RET_CODE iRet = qqsConnect(tbRemoteServer.Text.Trim());

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                // Swapping the two buttons keeps Connect and Disconnect from being offered
                // together. On failure both keep their state, so Connect can be retried.
                btnReg.Enabled = false;
                btnUnReg.Enabled = true;
                MessageBox.Show("Connect to server successful.");
            }
            else
            {
                MessageBox.Show(string.Format("Connect to server failed, ErrorCode: {0}", iRet));
            }

            // Callbacks are registered whatever the connect result, and again on every click. Each
            // click sets the event's one handler anew: Mono can't pass a delegate of several to the DLL.
            OnSwipeCard = new SwipeCard(FrmMain_OnSwipeCard);
            // A failed registration is only reported, and the other two callbacks are still tried.
            if (qqsSetSwipeCardCallback(OnSwipeCard) != QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("qqsSetSwipeCardCallback failed."));
            }

            OnTicketCalling = new TicketCalling(FrmMain_OnTicketCalling);
            if (qqsSetTicketCallingCallback(OnTicketCalling) != QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("qqsSetTicketCallingCallback failed."));
            }

            OnTicketPrint = new TicketPrint(FrmMain_OnTicketPrint);
            if (qqsSetTicketPrintCallback(OnTicketPrint) != QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("qqsSetTicketPrintCallback failed."));
            }
        }

        /// <summary>
        /// Delegate type used to re-post the handler to the UI thread. Its signature must match
        /// FrmMain_OnSwipeCard.
        /// </summary>
        delegate void FrmMain_OnSwipeCard_Callback(string CardNum, int len);
        /// <summary>
        /// Runs on whatever thread the DLL calls from. Off the UI thread it queues itself with
        /// BeginInvoke and returns without waiting; the queued run then finds InvokeRequired false
        /// and writes the card number.
        /// </summary>
        private void FrmMain_OnSwipeCard(string CardNum, int len)
        {
            if (this.InvokeRequired)
            {
                FrmMain_OnSwipeCard_Callback d = new FrmMain_OnSwipeCard_Callback(FrmMain_OnSwipeCard);
                // The arguments travel in the object array and are unpacked in order on the UI
                // thread, so their order must match the parameter list.
                this.BeginInvoke(d, new object[] { CardNum, len });
            }
            else
            {
                tbSwipeCard.Text = CardNum;
            }
        }

        delegate void FrmMain_OnTicketPrint_Callback(int ServiceNo, string ServiceType, string ServiceName, string Ticket);
        private void FrmMain_OnTicketPrint(int ServiceNo, string ServiceType, string ServiceName, string Ticket)
        {
            if (this.InvokeRequired)
            {
                FrmMain_OnTicketPrint_Callback d = new FrmMain_OnTicketPrint_Callback(FrmMain_OnTicketPrint);
                this.BeginInvoke(d, new object[] { ServiceNo, ServiceType, ServiceName, Ticket });
            }
            else
            {
                // Lines are joined with \r\n, the break a multiline TextBox shows as a new line.
                tbTicketPrint.Text = String.Format("Service No.: {0}\r\nService Type: {1}\r\nService Name: {2}\r\nTicket No.: {3}",
                    ServiceNo, ServiceType, ServiceName, Ticket);
            }
        }

        delegate void FrmMain_OnTicketCalling_Callback(string Ticket, int TicketLen, int ServiceNo, int CounterNo, int WaitingNum);
        private void FrmMain_OnTicketCalling(string Ticket, int TicketLen, int ServiceNo, int CounterNo, int WaitingNum)
        {
            if (this.InvokeRequired)
            {
                FrmMain_OnTicketCalling_Callback d = new FrmMain_OnTicketCalling_Callback(FrmMain_OnTicketCalling);
                // This BeginInvoke overload takes the arguments as params, so the compiler builds
                // the same object array the other two handlers spell out.
                this.BeginInvoke(d, Ticket, TicketLen, ServiceNo, CounterNo, WaitingNum);
            }
            else
            {
                tbTicketCall.Text = String.Format("Ticket: {0}\r\nService No.:{1}\r\nCounter No.: {2}\r\nWaiting: {3}", Ticket, ServiceNo, CounterNo, WaitingNum);
                // A call to this counter tells the service of the ticket it now holds, the only
                // source of it for a special call.
                if (CounterNo == (int)nudCallerCounterNo.Value)
                    iCurServiceNo = ServiceNo;
            }
        }

        private void btnUnReg_Click(object sender, EventArgs e)
        {
            // PerformClick runs btnLogoff_Click, so a logged-in counter is logged off and the
            // Actions group disabled before the connection is dropped.
            if (btnLogoff.Enabled)
            {
                btnLogoff.PerformClick();
            }

            QQS_RET_CODE iRet = qqsDisconnect();

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Disconnect from server successful.");
            }
            else
            {
                MessageBox.Show(string.Format("Disconnect from server failed, ErrorCode: {0}", iRet));
            }

            // The buttons return to the disconnected layout even if the disconnect call failed, so
            // Connect can be tried again.
            btnReg.Enabled = true;
            btnUnReg.Enabled = false;
        }

        private void btnGenTicket_Click(object sender, EventArgs e)
        {
            // The capacity of 16 is passed as BuffLen, so the DLL is told the buffer holds 16
            // characters.
            StringBuilder sbTicket = new StringBuilder(16);
            // Paused is false and priority 0. The reservation start, end and number are fixed
            // strings, not taken from the form.
            QQS_RET_CODE iRet = qqsNewTicket((int)nudTicketServiceNo.Value, tbName.Text, tbCellphone.Text,
                false, 0, "2015-07-09 09:00:00", "2015-07-09 10:00:00", "123", sbTicket, sbTicket.Capacity);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                // Formatting sbTicket calls its ToString, giving the characters the DLL wrote.
                MessageBox.Show(string.Format("Generate new ticket number successful, new ticket: {0}", sbTicket));
            }
            else
            {
                MessageBox.Show(string.Format("Generate new ticket number failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnNewTicketWithPaper_Click(object sender, EventArgs e)
        {
            // The Ex variant sends the name typed in the Ticket group along with the service. No
            // ticket text comes back from this call.
            QQS_RET_CODE iRet = qqsNewTicketWithPaperEx((int)nudTicketServiceNo.Value, tbName.Text);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("Generat new ticket number successful"));
            }
            else
            {
                MessageBox.Show(string.Format("Generat new ticket number failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnGetLastTicket_Click(object sender, EventArgs e)
        {
            StringBuilder sbTicket = new StringBuilder(16);
            // Reads the service from the same spin box the new-ticket buttons use.
            QQS_RET_CODE iRet = qqsGetLastTicket((int)nudTicketServiceNo.Value, sbTicket, sbTicket.Capacity);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("Get last ticket number successful, new ticket: {0}", sbTicket));
            }
            else if (iRet == QQS_RET_CODE.QQS_NO_TICKET)
            {
                // QQS_NO_TICKET gets its own message. Every other failing code falls through to
                // the generic error below.
                MessageBox.Show(string.Format("Get last ticket number failed, there no ticket."));
            }
            else
            {
                MessageBox.Show(string.Format("Get last ticket number failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnGetSvcWaitingNum_Click(object sender, EventArgs e)
        {
            int iWaitingNum;
            // The cast on the decimal Value truncates, but the spin box has no decimal places, so
            // a shown 3 passes as 3.
            QQS_RET_CODE iRet = qqsGetWaitingNumBySvc((int)nudWaitingServiceNo.Value, out iWaitingNum);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("Get service waiting number successful, Result: {0}", iWaitingNum));
            }
            else
            {
                MessageBox.Show(string.Format("Get service waiting number failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnGetCounterWaitingNum_Click(object sender, EventArgs e)
        {
            int iWaitingNum;
            // The counter spin boxes run from 1 to 998, one below the 999 limit of the service
            // boxes.
            QQS_RET_CODE iRet = qqsGetWaitingNumByCounter((int)nudWaitingCounterNo.Value, out iWaitingNum);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("Get counter waiting number successful, Result: {0}", iWaitingNum));
            }
            else
            {
                MessageBox.Show(string.Format("Get counter waiting number failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnGetCellphone_Click(object sender, EventArgs e)
        {
            StringBuilder sbCellphone = new StringBuilder(16);
            // Service and position both come from spin boxes limited to 1..999, and a 16-character
            // buffer receives the number.
            QQS_RET_CODE iRet = qqsGetCellphone((int)nudCpSvrNo.Value, (int)nudPos.Value, sbCellphone, sbCellphone.Capacity);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show(string.Format("Get user cellphone successful, cellphone: {0}", sbCellphone));
            }
            else
            {
                MessageBox.Show(string.Format("Get user cellphone failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnPatientReg_Click(object sender, EventArgs e)
        {
            // Sex, age and priority go as 0, and the optional text fields as null pointers.
            // NewTicket is true, with the service taken from nudPatientSvcNo.
            QQS_RET_CODE iRet = qqsPatientReg(tbDept.Text, tbPatientName.Text, 0, 0, null, null, null, null, null, 0, true, (int)nudPatientSvcNo.Value);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Patient registry successful");
            }
            else
            {
                MessageBox.Show(string.Format("Patient registry failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Later counter calls read nudCallerCounterNo again, so changing it after login makes
            // them address a different counter.
            QQS_RET_CODE iRet = qqsCounterLogin((int)nudCallerCounterNo.Value, tbStaffID.Text, tbPassword.Text);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                btnLogin.Enabled = false;
                btnLogoff.Enabled = true;
                // Enabling the group brings back each child's own Enabled setting, which
                // SetBtnStyle manages. On first login that is the designer layout, with Pause,
                // Call Next, Special Call and the ticket box on.
                gbActions.Enabled = true;
                MessageBox.Show("Counter login successful");
            }
            else
            {
                MessageBox.Show(string.Format("Counter login failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnLogoff_Click(object sender, EventArgs e)
        {
            // The UI goes back to the logged-off layout before the DLL call, so it stays that way
            // even if logoff fails. sCurTicket, iCurServiceNo and the action buttons' own states
            // are kept.
            btnLogin.Enabled = true;
            btnLogoff.Enabled = false;
            gbActions.Enabled = false;

            QQS_RET_CODE iRet = qqsCounterLogoff((int)nudCallerCounterNo.Value);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Counter logoff successful");
            }
            else
            {
                MessageBox.Show(string.Format("Counter logoff failed, ErrorCode: {0}", iRet));
            }
        }

        /// <summary>
        /// This holds the pause state the server last accepted.
        /// </summary>
        bool bCounterPaused = false;
        /// <summary>
        /// bCounterPaused starts false, so the first click asks the server to pause.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            // Each call asks for the opposite of the accepted state, and the flag flips only on
            // success, so a failed request is asked again.
            QQS_RET_CODE iRet = qqsCounterSetPause((int)nudCallerCounterNo.Value, !bCounterPaused);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                bCounterPaused = !bCounterPaused;
                // On success with no ticket held the action buttons go back to the idle layout:
                // Call Next and Special Call are on, and every per-ticket action is off. A held
                // ticket keeps its actions, so it can still be finished or transferred.
                if (!btnFinished.Enabled)
                    SetBtnStyle(BtnEnabled.Finished);
                MessageBox.Show("Counter set pause successful");
            }
            else
            {
                MessageBox.Show(string.Format("Counter set pause failed, ErrorCode: {0}", iRet));
            }
        }

        /// <summary>
        /// Names the action that just succeeded, and SetBtnStyle maps it to a button layout.
        /// </summary>
        enum BtnEnabled
        {
            CallNext,
            RepeatCall,
            SpecialCall,
            Transfer,
            TicketPause,
            TicketDelay,
            NotCome,
            ForceFinish,
            Finished
        };
        /// <summary>
        /// CallNext and SpecialCall give the holding layout: Call Next, Special Call and the ticket
        /// box off, and every per-ticket action plus the transfer counter on. The five ending
        /// actions give the reverse, idle layout. RepeatCall only turns Repeat Call on, and a value
        /// with no case leaves every control as it is.
        /// </summary>
        private void SetBtnStyle(BtnEnabled function)
        {
            switch (function)
            {
                case BtnEnabled.CallNext:
                case BtnEnabled.SpecialCall:
                    btnCallNext.Enabled = false;
                    BtnRepeatCall.Enabled = true;
                    btnSpecialCall.Enabled = false;
                    btnTransfer.Enabled = true;
                    btnTicketDelay.Enabled = true;
                    btnNotCome.Enabled = true;
                    btnForcingFinish.Enabled = true;
                    btnFinished.Enabled = true;
                    // The ticket box is locked while a ticket is held, so the text a special call
                    // used can't be edited until the ticket ends.
                    tbTicket.Enabled = false;
                    nudTransferCounter.Enabled = true;
                    break;
                case BtnEnabled.Transfer:
                case BtnEnabled.TicketDelay:
                case BtnEnabled.NotCome:
                case BtnEnabled.ForceFinish:
                case BtnEnabled.Finished:
                    btnCallNext.Enabled = true;
                    BtnRepeatCall.Enabled = false;
                    btnSpecialCall.Enabled = true;
                    btnTransfer.Enabled = false;
                    btnTicketDelay.Enabled = false;
                    btnNotCome.Enabled = false;
                    btnForcingFinish.Enabled = false;
                    btnFinished.Enabled = false;
                    tbTicket.Enabled = true;
                    nudTransferCounter.Enabled = false;
                    break;
                case BtnEnabled.RepeatCall:
                    BtnRepeatCall.Enabled = true;
                    break;
            }
        }
        private void btnCallNext_Click(object sender, EventArgs e)
        {
            int iWaitingNum = 0;
            int iServiceNo = 0;
            StringBuilder sbTicket = new StringBuilder(16);
            // Calling by counter lets the DLL pick the ticket and report its service number, which
            // the later actions need.
            QQS_RET_CODE iRet = qqsCallByCounter((int)nudCallerCounterNo.Value, sbTicket, sbTicket.Capacity, out iServiceNo, out iWaitingNum);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                // Both fields are replaced together. The labels then show the ticket and the
                // waiting count, so a count of 4 appears as "4".
                sCurTicket = sbTicket.ToString();
                iCurServiceNo = iServiceNo;
                lblCallerTicketNoValue.Text = sCurTicket;
                lblCallerWaitingValue.Text = iWaitingNum.ToString();
                SetBtnStyle(BtnEnabled.CallNext);
                MessageBox.Show("Call next successful");
            }
            else
            {
                MessageBox.Show(string.Format("Call next failed, ErrorCode: {0}", iRet));
            }
        }

        private void BtnRepeatCall_Click(object sender, EventArgs e)
        {
            // Sends the held ticket with its service. On success only Repeat Call is touched, so
            // the holding layout stays.
            QQS_RET_CODE iRet = qqsRepeatCall((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                SetBtnStyle(BtnEnabled.RepeatCall);
                MessageBox.Show("Repeat call successful");
            }
            else
            {
                MessageBox.Show(string.Format("Repeat call failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnSpecialCall_Click(object sender, EventArgs e)
        {
            // Writing the trimmed text back makes the box show what is sent. The box already
            // upper-cases input and caps it at 32 characters.
            tbTicket.Text = tbTicket.Text.Trim();
            // An empty or all-space entry stops here with focus back in the box, before any DLL
            // call.
            if (tbTicket.Text == "")
            {
                MessageBox.Show("Please input the ticket.");
                tbTicket.Focus();
                return;
            }
 
            QQS_RET_CODE iRet = qqsSpecialCall((int)nudCallerCounterNo.Value, tbTicket.Text);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                // Only the ticket is replaced here. iCurServiceNo comes with the TicketCalling
                // callback that announces the call.
                sCurTicket = tbTicket.Text;
                SetBtnStyle(BtnEnabled.SpecialCall);
                MessageBox.Show("Special call successful");
            }
            else
            {
                MessageBox.Show(string.Format("Special call failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // The target counter comes from nudTransferCounter, which is enabled only in the
            // holding layout.
            QQS_RET_CODE iRet = qqsCounterTransfer((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo, (int)nudTransferCounter.Value);

            if(iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                // A transfer leads to the idle layout, like the other ending actions.
                SetBtnStyle(BtnEnabled.Transfer);
                MessageBox.Show("Counter transfer successful");
            }
            else
            {
                MessageBox.Show(string.Format("Counter transfer failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnTicketDelay_Click(object sender, EventArgs e)
        {
            // DelayWay and DelayValue are fixed at 0 and 2 here rather than read from the form.
            QQS_RET_CODE iRet = qqsTicketDelay((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo, 0, 2);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                SetBtnStyle(BtnEnabled.TicketDelay);
                MessageBox.Show("Ticket delay successful");
            }
            else
            {
                MessageBox.Show(string.Format("Ticket delay failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnNotCome_Click(object sender, EventArgs e)
        {
            // Uses the held ticket and service, and on success returns to the idle layout.
            QQS_RET_CODE iRet = qqsTicketNotCome((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                SetBtnStyle(BtnEnabled.NotCome);
                MessageBox.Show("Set ticket not come successful");
            }
            else
            {
                MessageBox.Show(string.Format("Set ticket not come failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnForcingFinish_Click(object sender, EventArgs e)
        {
            // Same inputs as Not Come, and the same idle layout on success.
            QQS_RET_CODE iRet = qqsTicketForceFinished((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                SetBtnStyle(BtnEnabled.ForceFinish);
                MessageBox.Show("Set ticket force finished successful");
            }
            else
            {
                MessageBox.Show(string.Format("Set ticket force finished failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnFinished_Click(object sender, EventArgs e)
        {
            // Same inputs again. Success returns to the idle layout, which also lets Pause see no
            // ticket held.
            QQS_RET_CODE iRet = qqsTicketFinished((int)nudCallerCounterNo.Value, sCurTicket, iCurServiceNo);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                SetBtnStyle(BtnEnabled.Finished);
                MessageBox.Show("Set ticket finished successful");
            }
            else
            {
                MessageBox.Show(string.Format("Set ticket finished failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnSetNextCounter_Click(object sender, EventArgs e)
        {
            // Both strings go to the DLL exactly as typed, without the trimming or empty check
            // Special Call does.
            QQS_RET_CODE iRet = qqsTicketSetNextCounters(tbToSetTicket.Text, tbCounterGroup.Text);

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Set ticket next counters successful");
            }
            else
            {
                MessageBox.Show(string.Format("Set ticket next counters failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnEvalSet_Click(object sender, EventArgs e)
        {
            // The value comes from a spin box limited to 0..5, so 0 can be sent. Staff ID and
            // ticket go as typed.
            QQS_RET_CODE iRet = qqsSetEvalValue(tbEvalStaffID.Text, tbEvalTicket.Text, (int)nudEvalValue.Value);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Set evaluation value successful");
            }
            else
            {
                MessageBox.Show(string.Format("Set evaluation value failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnEvalGet_Click(object sender, EventArgs e)
        {
            // The box shows the star only on success, and is emptied on failure.
            int iStar = 0;
            QQS_RET_CODE iRet = qqsGetStaffStar(tbEvalStaffID.Text, out iStar);
            tbEvalStar.Text = iRet == QQS_RET_CODE.QQS_SUCCESS ? iStar.ToString() : "";

            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Get staff star successful");
            }
            else
            {
                MessageBox.Show(string.Format("Get staff star failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnLcdShowTips_Click(object sender, EventArgs e)
        {
            // The counter comes from a box limited to 1..998 and the font size from one limited to
            // 9..200. The colour is a fixed literal, not a form input.
            QQS_RET_CODE iRet = qqsLcdDisplayShowTips((int)nudLcdCounterNo.Value, tbLcdFontName.Text, (int)nudLcdFontSize.Value, 
                0x000000ff, tbLcdTips.Text);

            if(iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Lcd show tips successful");
            }
            else
            {
                MessageBox.Show(string.Format("Lcd show tips failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnLcdCloseTips_Click(object sender, EventArgs e)
        {
            // Closes tips on whatever counter the spin box shows now, which need not be the one
            // the tips were shown on.
            QQS_RET_CODE iRet = qqsLcdDisplayCloseTips((int)nudLcdCounterNo.Value);
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Lcd close tips successful");
            }
            else
            {
                MessageBox.Show(string.Format("Lcd close tips failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnPrintTicket_Click(object sender, EventArgs e)
        {
            // Prints a fixed ticket string rather than one taken from the form.
            QQS_RET_CODE iRet = qqsPrintTicket("B001");
            if (iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Print ticket successful");
            }
            else
            {
                MessageBox.Show(string.Format("Print ticket failed, ErrorCode: {0}", iRet));
            }
        }

        private void btnSetTicketParams_Click(object sender, EventArgs e)
        {
            // Applies to the same fixed ticket, with a null PrintTime, not paused and priority 0.
            QQS_RET_CODE iRet = qqsSetTicketParams("B001", null, false, 0);
            if(iRet == QQS_RET_CODE.QQS_SUCCESS)
            {
                MessageBox.Show("Set ticket parameters successful");
            }
            else
            {
                 MessageBox.Show(string.Format("Set ticket parameters failed, ErrorCode: {0}", iRet));
            }
        }
    }
}
