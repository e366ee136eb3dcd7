using System;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using USBSerial;
using Xunit;

namespace S_Link.Tests
{
    /// <summary>
    /// ComPorts against a servo played by the test on the other end of the wire, to reach the
    /// replies the stand-in never gives.
    /// </summary>
    public class ProtocolTests
    {
        [Fact]
        public void ReadRepliesNeedTheirEchoChecksumAndId()
        {
            using (new ServoLink(null))
            using (var servo = new FileStream("servo.pty", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                var link = new ComPorts();
                link.SelectedPort.PortName = "COM5";
                link.SelectedPort.Parity = Parity.Even;
                link.SelectedPort.StopBits = StopBits.Two;
                link.OpenComPort();
                Assert.True(link.SelectedPort.IsOpen);
                link.equid_number.type = 21;
                link.equid_number.serial = 12345;
                link.VerifyId = true;

                Assert.Equal(new[] { 1, 1 }, Read(link, servo, echo => { }, reply => { }));
                Assert.Equal(40, link._SydazoReadBufferTank._ReadBuffer._db);
                Assert.Equal(new[] { 1, 0 }, Read(link, servo, echo => { }, reply => reply[16]++));
                Assert.Equal(new[] { 1, 0 }, Read(link, servo, echo => { }, reply => reply[4]++));
                Assert.Equal(0, Read(link, servo, echo => echo[5]++, reply => { })[0]);
                link.CloseComPort(link.SelectedPort);
            }
        }

        /// <summary>
        /// A parameter read: the servo echoes the request (spoilt by echo) and answers with a
        /// read record of its own ID and dead band 40 (spoilt by reply). Returns the results of
        /// WaitEchoBackRecord and waitrecord.
        /// </summary>
        static int[] Read(ComPorts link, Stream servo, Action<byte[]> echo, Action<byte[]> reply)
        {
            var answer = Task.Run(() =>
            {
                var request = new byte[ComPorts.RECORD_SIZE];
                for (int n = 0; n < request.Length; )
                    n += servo.Read(request, n, request.Length - n);
                echo(request);
                var record = new byte[ComPorts.READ_SIZE];
                record[0] = ComPorts.REPLY_PARAMETER;
                record[2] = 21;
                record[3] = 12345 >> 8;
                record[4] = 12345 & 0xff;
                record[5] = 40;
                int sum = 0;
                for (int i = 1; i < 16; i++)
                    sum += record[i];
                record[16] = (byte)-sum;
                reply(record);
                servo.Write(request, 0, request.Length);
                servo.Write(record, 0, record.Length);
                servo.Flush();
            });
            link.SendVerifyParameter();
            int echoed = link.WaitEchoBackRecord();
            int replied = link.waitrecord();
            if (replied == 1)
                link.SetFReceiveRecToBuffer();
            Assert.True(answer.Wait(3000), "servo side: " + (answer.Exception == null ? "blocked" : answer.Exception.ToString()));
            return new[] { echoed, replied };
        }
    }
}
