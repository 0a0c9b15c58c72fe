/*
 * Checks the serial frame through myMethod directly. UartSend writes ten-byte frames: station id,
 * a command byte following CANopen SDO codes, the index low byte first, the subindex, four data
 * bytes, and a checksum that makes all ten bytes sum to 0 mod 256. UartReceive returns a value
 * only when size, id, checksum and object all match, and returns null otherwise. Segmented string
 * reads, formula evaluation and hex display of negative values are checked too. The assembly
 * attribute turns off parallel runs for the whole assembly.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComTest.Tests
{
    // The frame rules every serial job rests on: what myMethod sends and what it accepts.
    [Collection("app")]
    public class FrameTests
    {
        readonly AppFixture app;
        public FrameTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Pads to ten bytes and sets byte 9 so all ten sum to 0 mod 256; bytes summing to 0x1E2
        /// give 0x100 - 0xE2 = 0x1E. A sum already 0 mod 256 gives 0x100, which the byte cast makes
        /// 0.
        /// </summary>
        static byte[] Reply(params byte[] nine)
        {
            byte[] f = new byte[10];
            nine.CopyTo(f, 0);
            f[9] = (byte)(0x100 - nine.Sum(b => b) % 0x100);
            return f;
        }

        [Fact]
        public void SendBuildsReadAndWriteFramesWithChecksum()
        {
            // The program's port is taken off the stand-in for this test and given back after it.
            app.Ui(() => Amps.uart_page.com_cnct_bt.PerformClick());
            using (var pty = new PtyPair())
            {
                // Station id 1 becomes frame byte 0.
                Uart_Form.Com_ID = 1;
                var data = new myUart();
                // Key 60410010 is index 6041, subindex 00 and width 0x10 bits; a read goes out
                // with command 0x40 and zero data.
                myMethod.UartSend("60410010", false, 0, data);
                Assert.Equal(new byte[] { 0x01, 0x40, 0x41, 0x60, 0x00, 0, 0, 0, 0, 0x1E }, pty.ReadFrame());
                // A 32-bit write (width 20) uses command 0x23, with the data least significant
                // byte first.
                myMethod.UartSend("607A0020", true, 0x12345678, data);
                Assert.Equal(new byte[] { 0x01, 0x23, 0x7A, 0x60, 0x00, 0x78, 0x56, 0x34, 0x12 }, pty.ReadFrame().Take(9));
                // Width 08 (one byte) gives command 0x2F.
                myMethod.UartSend("60600008", true, 0xFF, data);
                byte[] f = pty.ReadFrame();
                Assert.Equal(0x2F, f[1]);
                Assert.Equal(0, f.Sum(b => b) % 256);
                // Width 10 (16 bits) gives command 0x2B.
                myMethod.UartSend("60400010", true, 0x86, data);
                Assert.Equal(0x2B, pty.ReadFrame()[1]);
            }
            app.Connect();
        }

        [Fact]
        public void ReceiveTakesSizedRepliesAndRejectsOthers()
        {
            Uart_Form.Com_ID = 1;
            var data = new myUart();
            // One-byte reply (0x4F) with data 55 returns "55".
            Assert.Equal("55", myMethod.UartReceive(Reply(1, 0x4F, 0x60, 0x60, 0, 55), 10, "60600008", data));
            // Two-byte reply: bytes 0x37, 0x02 are 0x0237 = 567.
            Assert.Equal("567", myMethod.UartReceive(Reply(1, 0x4B, 0x41, 0x60, 0, 0x37, 0x02), 10, "60410010", data));
            Assert.Equal("305419896", myMethod.UartReceive(Reply(1, 0x43, 0x7A, 0x60, 0, 0x78, 0x56, 0x34, 0x12), 10, "607A0020", data));
            // Command 0x80 returns "???" rather than a value.
            Assert.Equal("???", myMethod.UartReceive(Reply(1, 0x80, 0x41, 0x60, 0), 10, "60410010", data));

            byte[] bad = Reply(1, 0x4B, 0x41, 0x60, 0, 0x37, 0x02);
            // A checksum off by one is refused, as are a different station id, a length other than
            // 10 and a reply naming another index.
            bad[9]++;
            Assert.Null(myMethod.UartReceive(bad, 10, "60410010", data));
            Assert.Null(myMethod.UartReceive(Reply(2, 0x4B, 0x41, 0x60, 0, 0x37, 0x02), 10, "60410010", data));
            Assert.Null(myMethod.UartReceive(Reply(1, 0x4B, 0x41, 0x60, 0, 0x37, 0x02), 9, "60410010", data));
            Assert.Null(myMethod.UartReceive(Reply(1, 0x4B, 0x42, 0x60, 0, 0x37, 0x02), 10, "60410010", data));
        }

        [Fact]
        public void SegmentedReadCollectsTheString()
        {
            Uart_Form.Com_ID = 1;
            var data = new myUart { sendRowNum = 1 };
            // Command 0x41 announces a 5-byte segmented upload; nothing is returned yet, the
            // length is stored and sendRowNum goes to 0.
            Assert.Null(myMethod.UartReceive(Reply(1, 0x41, 0x0A, 0x10, 0, 5), 10, "100A0008", data));
            Assert.Equal(5, data.readsStrLength);
            Assert.Equal(0, data.sendRowNum);
            // one segment: 7 data bytes, 2 unused, last
            Assert.Equal("V1.02", myMethod.UartReceive(Reply(1, 0x05, (byte)'V', (byte)'1', (byte)'.', (byte)'0', (byte)'2'), 10, "100A0008", data));
            // Once the string is complete, the stored length is cleared.
            Assert.Equal(0, data.readsStrLength);
        }

        [Fact]
        public void FormulaIsEvaluatedThroughTheScriptControl()
        {
            // Results come back as plain strings: 1500/1000 gives "1.5".
            Assert.Equal("100", myMethod.calcFormula("100*1/1"));
            Assert.Equal("1.5", myMethod.calcFormula("1500/1000"));
            Assert.Equal("3", myMethod.calcFormula("sqrt(9)"));
        }

        [Fact]
        public void FormulaWithABadKeyAndNegativeValuesInHex()
        {
            // A bracket pair that is no eight-digit object key gives no formula.
            var bad = Task.Run(() => myMethod.formulaValidity("N*[6410032]"));
            // Runs on a task with a 3 s limit, so a hang fails the test instead of blocking it.
            Assert.True(bad.Wait(3000));
            Assert.Null(bad.Result);
            // A signed value below zero is shown in hex as its 32-bit two's complement.
            Assert.Equal("fffffffb", myMethod.readFormulaTrans(-5, "N", "Integer32", "d", "HEX"));
            Assert.Equal("fffffffb", myMethod.readFormulaTrans(-5, "N", "Integer16", "h", "DEC"));
            Assert.Equal("fffffffb", myMethod.readFormulaTrans(-5, "N", "Integer8", "c", "HEX"));
        }
    }
}
