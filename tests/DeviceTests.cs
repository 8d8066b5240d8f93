/*
 * Tests FrmMain's evaluation, LCD tips and card reader features. The LCD test captures native
 * standard error by swapping file descriptor 2 through libc, so it can check what the native side
 * printed. The card reader test points QQS_CARD_READER at a temp file, appends card numbers and
 * pumps the message loop until the swipe box shows each one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CSharpDemo.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void EvaluationStarIsTheRoundedAverage()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Two tickets, A001 and A002, are issued on service 1.
                driver.Set("nudTicketServiceNo", 1).Message("btnGenTicket");
                driver.Message("btnGenTicket");
                // The first evaluation uses the form's default ticket and value.
                Assert.Equal("Set evaluation value successful", driver.Message("btnEvalSet"));
                Assert.Equal("Set evaluation value successful", driver.Set("tbEvalTicket", "A002").Set("nudEvalValue", 5).Message("btnEvalSet"));
                // An unknown ticket is rejected with QQS_TICKET_INVALID.
                Assert.Equal("Set evaluation value failed, ErrorCode: QQS_TICKET_INVALID",
                    driver.Set("tbEvalTicket", "Z999").Message("btnEvalSet"));
                Assert.Equal("Get staff star successful", driver.Message("btnEvalGet"));
                // The star is the rounded average of the two accepted evaluations; a staff ID with
                // no evaluations reads 0.
                Assert.Equal("4", driver.Text("tbEvalStar"));
                driver.Set("tbEvalStaffID", "2").Message("btnEvalGet");
                Assert.Equal("0", driver.Text("tbEvalStar"));
            }
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);

        /// <summary>Runs the action and returns what the native side wrote to standard error meanwhile.</summary>
        static string NativeStandardError(Action action)
        {
            string path = Path.GetTempFileName();
            // The original standard error is duplicated so it can be restored afterwards.
            int saved = dup(2), file = open(path, 1 | 0x200, 0);   // O_WRONLY | O_TRUNC
            dup2(file, 2);
            try
            {
                action();
            }
            finally
            {
                // Restoring inside finally keeps later output going to the real standard error
                // even when an assertion in the action throws.
                dup2(saved, 2);
                close(file);
                close(saved);
            }
            // The file is read only after descriptor 2 is restored and the file descriptor is
            // closed.
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }

        [Fact]
        public void LcdTipsShowWithFontSizeAndColour()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                string lcd = NativeStandardError(delegate
                {
                    Assert.Equal("Lcd show tips successful", driver.Set("nudLcdCounterNo", 7).Message("btnLcdShowTips"));
                    Assert.Equal("Lcd close tips successful", driver.Message("btnLcdCloseTips"));
                });
                // For counter 7, showing tips prints one line with the tips text, font, size and
                // colour, and closing prints a second line.
                Assert.Equal("LCD 7: Service Unavailable (Arial, 12, 0x000000FF)\nLCD 7: tips closed\n", lcd);
                // Empty tips text is rejected with QQS_PARAM_WRONG.
                Assert.Equal("Lcd show tips failed, ErrorCode: QQS_PARAM_WRONG", driver.Set("tbLcdTips", "").Message("btnLcdShowTips"));
            }
        }

        [Fact]
        public void SwipedCardsShowInTheSwipeCardBox()
        {
            string reader = Path.GetTempFileName();
            // This line is in the file before the connection; the loop below waits only for the
            // cards appended afterwards.
            File.WriteAllText(reader, "swiped before connect\n");
            Environment.SetEnvironmentVariable("QQS_CARD_READER", reader);
            try
            {
                using (FormDriver driver = new FormDriver())
                {
                    driver.Connect();
                    foreach (string card in new[] { "6222020200112233", "6222020200445566" })
                    {
                        File.AppendAllText(reader, card + "\n");
                        Stopwatch waited = Stopwatch.StartNew();
                        // DoEvents processes the form's pending messages so the swipe box can
                        // update while the test waits. After 5000 ms the assertion reports the
                        // failure.
                        while (driver.Text("tbSwipeCard") != card && waited.ElapsedMilliseconds < 5000)
                            Application.DoEvents();
                        Assert.Equal(card, driver.Text("tbSwipeCard"));
                    }
                }
            }
            finally
            {
                // Clearing the variable and deleting the file in finally keeps later forms from
                // reading this reader.
                Environment.SetEnvironmentVariable("QQS_CARD_READER", null);
                File.Delete(reader);
            }
        }
    }
}
