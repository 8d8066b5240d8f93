/*
 * Checks connecting and disconnecting through btnReg and btnUnReg. A successful connect disables
 * btnReg and enables btnUnReg, a failed connect leaves btnReg usable, and disconnect restores it.
 */
using System.Windows.Forms;
using Xunit;

namespace CSharpDemo.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectToThisMachineSwapsTheButtons()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                Assert.False(driver.Get<Button>("btnReg").Enabled);
                Assert.True(driver.Get<Button>("btnUnReg").Enabled);
            }
        }

        [Fact]
        public void ConnectToAnotherMachineFailsAndKeepsConnect()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Another machine's address fails with a socket error and leaves btnReg enabled
                // for a retry.
                driver.Set("tbRemoteServer", "10.1.2.3");
                Assert.Equal("Connect to server failed, ErrorCode: QQS_SOCKET_FAILED", driver.Message("btnReg"));
                Assert.True(driver.Get<Button>("btnReg").Enabled);
                // The retry must succeed even with spaces around the host name.
                driver.Set("tbRemoteServer", " localhost ");
                driver.Connect();
            }
        }

        [Fact]
        public void DisconnectGivesConnectBack()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                Assert.Equal("Disconnect from server successful.", driver.Message("btnUnReg"));
                Assert.True(driver.Get<Button>("btnReg").Enabled);
                Assert.False(driver.Get<Button>("btnUnReg").Enabled);
            }
        }
    }
}
