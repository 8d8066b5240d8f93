/*
 * Exercises FrmMain's counter-side calling workflow through FormDriver. Covered actions are login
 * and logoff, call next, repeat and special calls, transfer, delay, not-come, force-finish, finish
 * with next counters, and pause. Most tests use Start to issue tickets on service 2 and log
 * counter 1 in before acting, and each test disposes its own connected form. The helpers assert
 * the success message of each step, so a broken step fails where it happens. Waiting counts are
 * read through the form's own query buttons; only the special-call test reads a private field.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CSharpDemo.Tests
{
    public class CallerTests
    {
        /// <summary>
        /// Expected whenever Call Next finds no ticket waiting for the logged-in counter, whether
        /// the queue is empty or the ticket was routed elsewhere.
        /// </summary>
        const string NoTicket = "Call next failed, ErrorCode: QQS_NO_TICKET";

        /// <summary>Connects, issues the given number of tickets on service 2 and logs counter 1 in.</summary>
        static FormDriver Start(int tickets)
        {
            // Tickets are issued before login, so they are already waiting when counter 1 logs in;
            // the caller's using block owns disposal.
            FormDriver driver = new FormDriver();
            driver.Connect();
            for (int i = 0; i < tickets; i++)
                driver.Message("btnGenTicket");
            Login(driver, 1);
            return driver;
        }

        static void Login(FormDriver driver, int counter)
        {
            // Only the counter number is set here; the staff ID keeps whatever the form holds, and
            // an empty one makes login fail.
            Assert.Equal("Counter login successful", driver.Set("nudCallerCounterNo", counter).Message("btnLogin"));
        }

        /// <summary>Logs the counter off and counter logs in instead.</summary>
        static void Switch(FormDriver driver, int counter)
        {
            // Logging off first lets the same form act as another counter, which the transfer and
            // finish tests use to see a routed ticket from the receiving side.
            Assert.Equal("Counter logoff successful", driver.Message("btnLogoff"));
            Login(driver, counter);
        }

        static string CallNext(FormDriver driver)
        {
            // After a successful call, the ticket now held by the counter is read from the caller
            // label.
            Assert.Equal("Call next successful", driver.Message("btnCallNext"));
            return driver.Text("lblCallerTicketNoValue");
        }

        static string CounterWaiting(FormDriver driver, int counter)
        {
            // Returns the raw message rather than asserting it, so callers can compare the count
            // embedded in it.
            return driver.Set("nudWaitingCounterNo", counter).Message("btnGetCounterWaitingNum");
        }

        [Fact]
        public void LoginUnlocksActionsAndDisconnectLogsOffFirst()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // An empty staff ID is rejected with QQS_PARAM_WRONG, and the actions group stays
                // disabled.
                Assert.Equal("Counter login failed, ErrorCode: QQS_PARAM_WRONG", driver.Set("tbStaffID", "").Message("btnLogin"));
                Assert.False(driver.Get<GroupBox>("gbActions").Enabled);
                // Login does not set the staff ID, so a valid one must be restored before it.
                driver.Set("tbStaffID", "Staff");
                Login(driver, 1);
                Assert.True(driver.Get<GroupBox>("gbActions").Enabled);
                Assert.Equal("Counter logoff successful", driver.Message("btnLogoff"));
                Assert.False(driver.Get<GroupBox>("gbActions").Enabled);
                Login(driver, 1);
                // Disconnecting while logged in shows two message boxes, logoff first and then
                // disconnect. Click is needed here because Message requires exactly one.
                Assert.Equal(new[] { "Counter logoff successful", "Disconnect from server successful." }, driver.Click("btnUnReg"));
            }
        }

        [Fact]
        public void CallNextHoldsTheFirstTicket()
        {
            using (FormDriver driver = Start(0))
            {
                // With no ticket issued, the call fails instead of holding anything.
                Assert.Equal(NoTicket, driver.Message("btnCallNext"));
                driver.Message("btnGenTicket");
                driver.Message("btnGenTicket");
                // Two tickets are issued and the first is called, so B001 is held and one ticket
                // (B002) still waits.
                Assert.Equal("B001", CallNext(driver));
                Assert.Equal("1", driver.Text("lblCallerWaitingValue"));
                Assert.Equal("Ticket: B001\r\nService No.:2\r\nCounter No.: 1\r\nWaiting: 1", driver.Text("tbTicketCall"));
                // While a ticket is held, Call Next stays disabled until a follow-up action such
                // as Finished.
                Assert.False(driver.Get<Button>("btnCallNext").Enabled);
                Assert.True(driver.Get<Button>("btnFinished").Enabled);
            }
        }

        [Fact]
        public void RepeatCallAnnouncesTheHeldTicketAgain()
        {
            using (FormDriver driver = Start(1))
            {
                CallNext(driver);
                // Clearing the box first shows that the repeat call wrote the announcement again,
                // rather than leaving the earlier text.
                driver.Set("tbTicketCall", "");
                Assert.Equal("Repeat call successful", driver.Message("BtnRepeatCall"));
                Assert.StartsWith("Ticket: B001\r\n", driver.Text("tbTicketCall"));
            }
        }

        [Fact]
        public void SpecialCallCallsTheTicketTyped()
        {
            using (FormDriver driver = Start(2))
            {
                // A ticket of only whitespace counts as missing; the user is prompted and nothing
                // is announced.
                Assert.Equal("Please input the ticket.", driver.Set("tbTicket", " ").Message("btnSpecialCall"));
                Assert.Equal("", driver.Text("tbTicketCall"));
                Assert.Equal("Special call successful", driver.Set("tbTicket", "B002").Message("btnSpecialCall"));
                Assert.StartsWith("Ticket: B002\r\n", driver.Text("tbTicketCall"));
                // The follow-up actions send the held ticket's service, here with no Call Next before.
                Assert.Equal(2, typeof(FrmMain).GetField("iCurServiceNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(driver.Form));
            }
        }

        [Fact]
        public void TransferMakesTheTicketWaitForTheChosenCounterAlone()
        {
            using (FormDriver driver = Start(1))
            {
                CallNext(driver);
                // B001 is transferred from counter 1 to counter 2.
                Assert.Equal("Counter transfer successful", driver.Set("nudTransferCounter", 2).Message("btnTransfer"));
                Assert.Equal("Get counter waiting number successful, Result: 1", CounterWaiting(driver, 2));
                // The transferred ticket now waits for counter 2 only, so counter 1 sees zero and
                // its next call fails.
                Assert.Equal("Get counter waiting number successful, Result: 0", CounterWaiting(driver, 1));
                Assert.Equal(NoTicket, driver.Message("btnCallNext"));
                Switch(driver, 2);
                Assert.Equal("B001", CallNext(driver));
            }
        }

        [Fact]
        public void TicketDelayPutsTheTicketBehindTheNextTwo()
        {
            using (FormDriver driver = Start(4))
            {
                CallNext(driver);
                // With B001 held and B002 to B004 waiting, delay reinserts B001 after two tickets,
                // giving the call order B002, B003, B001, B004.
                Assert.Equal("Ticket delay successful", driver.Message("btnTicketDelay"));
                foreach (string ticket in new[] { "B002", "B003", "B001", "B004" })
                {
                    Assert.Equal(ticket, CallNext(driver));
                    // Not Come releases the held ticket, which re-enables Call Next for the next
                    // loop pass.
                    driver.Message("btnNotCome");
                }
            }
        }

        [Fact]
        public void NotComeAndEndFlowTakeTheTicketOut()
        {
            using (FormDriver driver = Start(2))
            {
                // Next counters are set for B002 from the form's counter group before any call;
                // the result is not asserted here.
                driver.Set("tbToSetTicket", "B002").Message("btnSetNextCounter");
                CallNext(driver);
                // B001 is dropped as not come. B002 is then called and force-finished, which ends
                // it despite its next counters, so service 2 has none left.
                Assert.Equal("Set ticket not come successful", driver.Message("btnNotCome"));
                CallNext(driver);
                Assert.Equal("Set ticket force finished successful", driver.Message("btnForcingFinish"));
                Assert.Equal("Get service waiting number successful, Result: 0",
                    driver.Set("nudWaitingServiceNo", 2).Message("btnGetSvcWaitingNum"));
            }
        }

        [Fact]
        public void FinishedSendsTheTicketToItsNextCounters()
        {
            using (FormDriver driver = Start(1))
            {
                // With the form's default counter group, the finishes below route B001 from
                // counter 1 to counter 2 and then to counter 3.
                Assert.Equal("Set ticket next counters successful", driver.Set("tbToSetTicket", "B001").Message("btnSetNextCounter"));
                CallNext(driver);
                Assert.Equal("Set ticket finished successful", driver.Message("btnFinished"));
                // After finishing at counter 1, the ticket waits for counter 2 and not for counter
                // 1.
                Assert.Equal(NoTicket, driver.Message("btnCallNext"));
                Switch(driver, 2);
                Assert.Equal("B001", CallNext(driver));
                driver.Message("btnFinished");
                // Finishing at counter 2 passes the ticket on, so it waits at counter 3.
                Assert.Equal("Get counter waiting number successful, Result: 1", CounterWaiting(driver, 3));
                Switch(driver, 3);
                CallNext(driver);
                driver.Message("btnFinished");
                // After the last counter finishes it, the ticket leaves the service queue
                // entirely.
                Assert.Equal("Get service waiting number successful, Result: 0",
                    driver.Set("nudWaitingServiceNo", 2).Message("btnGetSvcWaitingNum"));
            }
        }

        [Fact]
        public void SetNextCounterTakesOnlyTheBracketForm()
        {
            using (FormDriver driver = Start(1))
            {
                Assert.Equal("Set ticket next counters successful", driver.Set("tbToSetTicket", "B001").Message("btnSetNextCounter"));
                // A plain comma list without brackets is rejected with QQS_PARAM_WRONG, although
                // the default group is accepted.
                Assert.Equal("Set ticket next counters failed, ErrorCode: QQS_PARAM_WRONG",
                    driver.Set("tbCounterGroup", "2,3").Message("btnSetNextCounter"));
            }
        }

        [Fact]
        public void PauseStopsCallNextUntilPausedAgain()
        {
            using (FormDriver driver = Start(1))
            {
                // Pause toggles: the same button and message both pause and resume the counter.
                Assert.Equal("Counter set pause successful", driver.Message("btnPause"));
                // While paused, Call Next fails with a server error even though B001 is waiting.
                Assert.Equal("Call next failed, ErrorCode: QQS_SERVER_RET_FAILED", driver.Message("btnCallNext"));
                Assert.Equal("Counter set pause successful", driver.Message("btnPause"));
                Assert.Equal("B001", CallNext(driver));
            }
        }
    }
}
