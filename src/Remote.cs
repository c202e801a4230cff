using System;
using System.IO.Ports;
using System.Threading;

namespace Calvelin.Scaner.SS
{
    /// <summary>
    /// The serial link to the scanner: one command a line ending in "\r", fields split by ",". The
    /// reply starts with the command's name; "ERR" is an unknown command and "CMD,NG" a refusal.
    /// </summary>
    public class Remote
    {
        private SerialPort port;

        private const int Timeout = 2000;

        public void Open(string PortName)
        {
            if (string.IsNullOrEmpty(PortName))
            {
                throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.RemoteNotSelectedCom));
            }
            Close();
            port = new SerialPort(PortName, 115200, Parity.None, 8, StopBits.One);
            port.NewLine = "\r";
            port.ReadTimeout = Timeout;
            port.WriteTimeout = Timeout;
            port.Open();
        }

        public void Close()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }

        /// <summary>
        /// Sends an empty line and drops whatever comes back, so that the next reply is the answer
        /// to the next command.
        /// </summary>
        public void dummy()
        {
            port.Write("\r");
            Thread.Sleep(100);
            port.DiscardInBuffer();
        }

        public string GetModelName()
        {
            return Query("MDL")[1];
        }

        public string GetVersion()
        {
            return Query("VER")[1];
        }

        /// <summary>
        /// With checkOk, anything but "CMD,OK" is an invalid response.
        /// </summary>
        public string Command(string cmd, bool checkOk)
        {
            string[] reply = Query(cmd);
            if (checkOk && !(reply.Length == 2 && reply[1] == "OK"))
            {
                throw Failure(SntlMsgId.RemoteInvalidResponse);
            }
            return string.Join(",", reply);
        }

        /// <summary>
        /// Sends cmd and returns the fields of its reply, the command's name first.
        /// </summary>
        public string[] Query(string cmd)
        {
            string line;
            port.Write(cmd + "\r");
            try
            {
                line = port.ReadLine();
            }
            catch (TimeoutException)
            {
                throw Failure(SntlMsgId.RemoteNoResponse);
            }

            if (line == "ERR")
            {
                throw Failure(SntlMsgId.RemoteErrorResponse);
            }
            string[] reply = line.Split(',');
            if (reply[0] != cmd.Split(',')[0] || reply.Length < 2)
            {
                throw Failure(SntlMsgId.RemoteInvalidResponse);
            }
            if (reply[1] == "NG")
            {
                throw Failure(SntlMsgId.RemoteNgResponse);
            }
            return reply;
        }

        private static ApplicationException Failure(SntlMsgId id)
        {
            return new ApplicationException(SentinelMessage.GetMessage(id));
        }
    }
}
