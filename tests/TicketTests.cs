/*
 * Tests FrmMain's ticket issuing and ticket queries: per-service numbering, printing, last ticket,
 * waiting counts, cellphone by position and patient registry. Each test uses a freshly connected
 * form and expects numbering to start at 001 again, relying on FormDriver's disconnect at disposal
 * and on tests running one at a time.
 */
using Xunit;

namespace CSharpDemo.Tests
{
    public class TicketTests
    {
        /// <summary>
        /// The newly issued ticket number is appended to this prefix.
        /// </summary>
        const string NewTicket = "Generate new ticket number successful, new ticket: ";

        [Fact]
        public void NewTicketNumbersCountPerServiceAndCheckTheService()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Service 2 issues B-prefixed tickets, and service 1 keeps its own count starting
                // at A001.
                Assert.Equal(NewTicket + "B001", driver.Message("btnGenTicket"));
                Assert.Equal(NewTicket + "B002", driver.Message("btnGenTicket"));
                Assert.Equal(NewTicket + "A001", driver.Set("nudTicketServiceNo", 1).Message("btnGenTicket"));
                // Service 27 is rejected with QQS_SERVICENO_WRONG.
                Assert.Equal("Generate new ticket number failed, ErrorCode: QQS_SERVICENO_WRONG",
                    driver.Set("nudTicketServiceNo", 27).Message("btnGenTicket"));
            }
        }

        [Fact]
        public void NewTicketWithPaperFillsTheTicketPrintBox()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                Assert.Equal("Generat new ticket number successful", driver.Message("btnNewTicketWithPaper"));
                // The print box lists the service number, type letter, name and ticket, one per
                // line.
                Assert.Equal("Service No.: 2\r\nService Type: B\r\nService Name: Service 2\r\nTicket No.: B001",
                    driver.Text("tbTicketPrint"));
            }
        }

        [Fact]
        public void GetLastTicketGivesTheServicesNewest()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Before any ticket exists, the query reports that there is none instead of an
                // error code.
                Assert.Equal("Get last ticket number failed, there no ticket.", driver.Message("btnGetLastTicket"));
                driver.Message("btnGenTicket");
                driver.Message("btnGenTicket");
                Assert.Equal("Get last ticket number successful, new ticket: B002", driver.Message("btnGetLastTicket"));
            }
        }

        [Fact]
        public void PrintTicketAndSetTicketParamsNeedB001()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Both actions fail with QQS_TICKET_INVALID until B001 has been issued.
                Assert.Equal("Print ticket failed, ErrorCode: QQS_TICKET_INVALID", driver.Message("btnPrintTicket"));
                Assert.Equal("Set ticket parameters failed, ErrorCode: QQS_TICKET_INVALID", driver.Message("btnSetTicketParams"));
                driver.Message("btnGenTicket");
                Assert.Equal("Print ticket successful", driver.Message("btnPrintTicket"));
                Assert.EndsWith("Ticket No.: B001", driver.Text("tbTicketPrint"));
                Assert.Equal("Set ticket parameters successful", driver.Message("btnSetTicketParams"));
            }
        }

        [Fact]
        public void WaitingNumbersFollowTheTickets()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Message("btnGenTicket");
                driver.Message("btnGenTicket");
                driver.Set("nudTicketServiceNo", 1).Message("btnGenTicket");
                // Service 2 counts only its own two tickets, while the counter query counts all
                // three, including service 1's ticket.
                Assert.Equal("Get service waiting number successful, Result: 2",
                    driver.Set("nudWaitingServiceNo", 2).Message("btnGetSvcWaitingNum"));
                Assert.Equal("Get counter waiting number successful, Result: 3", driver.Message("btnGetCounterWaitingNum"));
            }
        }

        [Fact]
        public void GetCellphoneGivesTheOneTypedForThatPlace()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Message("btnGenTicket");
                // Only the second ticket carries this cellphone. Position 2 returns it, and
                // position 3, past the two tickets, is rejected.
                driver.Set("tbCellphone", "13900002222").Message("btnGenTicket");
                Assert.Equal("Get user cellphone successful, cellphone: 13900002222",
                    driver.Set("nudPos", 2).Message("btnGetCellphone"));
                Assert.Equal("Get user cellphone failed, ErrorCode: QQS_SERVICE_POS_WRONG",
                    driver.Set("nudPos", 3).Message("btnGetCellphone"));
            }
        }

        [Fact]
        public void PatientRegistryIssuesATicketAndNeedsAName()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Registry issues a ticket on service 1, which becomes its last ticket and counts
                // as waiting. An empty patient name is rejected with QQS_PARAM_WRONG.
                Assert.Equal("Patient registry successful", driver.Message("btnPatientReg"));
                Assert.Equal("Get last ticket number successful, new ticket: A001",
                    driver.Set("nudTicketServiceNo", 1).Message("btnGetLastTicket"));
                Assert.Equal("Get service waiting number successful, Result: 1", driver.Message("btnGetSvcWaitingNum"));
                Assert.Equal("Patient registry failed, ErrorCode: QQS_PARAM_WRONG",
                    driver.Set("tbPatientName", "").Message("btnPatientReg"));
            }
        }
    }
}
