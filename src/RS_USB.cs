using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace RM3546Application
{
    /// <summary>
    /// Serial-port transport for the instrument. It uses the same framing as LAN: CR LF after each
    /// command, and a reply ends at the first LF.
    /// </summary>
    public class RS_USB : Communication
    {
        public SerialPort SerialPort;

        /// <summary>
        /// Connect to the instrument.
        /// </summary>
        /// <param name="port">COM port of the instrument.</param>
        /// <param name="speed">Transfer rate</param>
        /// <returns>true if the connection succeeded.</returns>
        public override bool Connect(string port, string speed)
        {
            bool flag = false;

            try
            {
                // Only the port name and baud rate are set; all other line settings keep the
                // SerialPort defaults.
                SerialPort = new SerialPort();
                SerialPort.PortName = port;
                // A non-numeric speed makes Convert.ToInt32 throw, which is reported by the catch
                // below.
                SerialPort.BaudRate = Convert.ToInt32(speed);
                SerialPort.Open();
                flag = true;
            }
            catch (Exception e)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, e.Message);
            }

            return flag;
        }

        /// <summary>
        /// Disconnect the instrument.
        /// </summary>
        /// <returns>true if the disconnection succeeded.</returns>
        public override bool Disconnect()
        {
            bool flag = false;

            try
            {
                // Close only an open port, but always dispose it.
                if (SerialPort.IsOpen)
                {
                    SerialPort.Close();
                }

                SerialPort.Dispose();
                flag = true;
            }
            catch (Exception e)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, e.Message);
            }

            return flag;
        }

        /// <summary>
        /// Send a command.
        /// </summary>
        /// <param name="SndMsg">command string</param>
        /// <returns>true if the transmission succeeded.</returns>
        public override bool SendMsg(string SndMsg)
        {
            bool flag = false;

            try
            {
                SndMsg += "\r\n";
                // Write(string) encodes with SerialPort.Encoding, which is ASCII unless it is
                // changed.
                SerialPort.Write(SndMsg);
                flag = true;
            }
            catch (Exception e)
            {
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, e.Message);
            }

            return flag;
        }

        /// <summary>
        /// Receive response data.(with timeout) 
        /// </summary>
        /// <param name="timeout_ms">timeout(ms)</param>
        /// <returns>true if the reception succeeded.</returns>
        public override bool ReceiveMsg(long timeout_ms, bool NoTIMEOUT)
        {
            bool flag = false;
            string RecStr = "";
            StringBuilder RecStrALL = new StringBuilder();
            Stopwatch sw = new Stopwatch();
            int i = 1;

            try
            {
                /* First initialization */
                RcvMsg = "";
                sw.Start();
                Querying = true;

                do
                {
                    // Polls instead of blocking so the timeout and abort checks keep running.
                    if (SerialPort.BytesToRead > 0)
                    {
                        // ReadExisting returns everything buffered so far, which may be only part
                        // of a reply.
                        RecStr = SerialPort.ReadExisting();
                        RecStr = RecStr.Replace("\r", "");
                        if (RecStr.IndexOf("\n") >= 0)
                        {
                            // The reply ends at the first LF; any text after it in this chunk is
                            // discarded.
                            RecStr = RecStr.Substring(0, RecStr.IndexOf("\n"));
                            RecStrALL.Append(RecStr);
                            RcvMsg = RecStrALL.ToString();
                            sw.Stop();
                            flag = true;
                            return flag;
                        }
                        RecStrALL.Append(RecStr);
                    }

                    // Checks for abort about once a second, at each new whole second of elapsed
                    // time.
                    if (sw.ElapsedMilliseconds > i * 1000)
                    {
                        i += 1;
                        if (form_Main != null && form_Main.IsAbort())
                        {
                            sw.Stop();
                            RcvMsg = "ABORT";
                            return flag;
                        }
                    }

                } while (sw.ElapsedMilliseconds <= timeout_ms);

                sw.Stop();
                RcvMsg = "TIMEOUT";
                // RcvMsg is "TIMEOUT" and false is returned whether or not the dialog is shown.
                if (!NoTIMEOUT)
                {
                    using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, RcvMsg);
                }

                return flag;
            }
            catch (Exception e)
            {
                RcvMsg = "Error";
                using (Form owner = new Form { TopMost = true }) MessageBox.Show(owner, e.Message);
            }
            finally
            {
                // Clears Querying on every exit path, including the early returns.
                Querying = false;
            }

            return flag;
        }

        /// <summary>
        /// Send a command and receive response data.(with timeout) 
        /// </summary>
        /// <param name="SndMsg">command string</param>
        /// <param name="timeout_ms">timeout(ms)</param>
        /// <returns>true if the transmission and the reception succeeded.</returns>
        public override bool SendQueryMsg(string SndMsg, long timeout_ms, bool NoTIMEOUT)
        {
            bool flag = false;

            /* Delete the remaining received data */
            try
            {
                // Discards leftover input so an earlier reply is not read as the answer to this
                // command.
                if (SerialPort.BytesToRead > 0)
                {
                    SerialPort.ReadExisting();
                }

                /* When an error --> Skip the reception for the response data */
            }
            catch
            {
                RcvMsg = "Error";
                return flag;
            }

            /* Send a command */
            flag = SendMsg(SndMsg);

            /* When the command was sent successfully*/
            if (flag == true)
            {
                /* Receive a response data(with timeout) in cases of a query command */
                if (SndMsg.Contains("?"))
                {
                    // Only commands containing '?' wait for a reply; others return true once
                    // written.
                    flag = ReceiveMsg(timeout_ms, NoTIMEOUT);
                }
            }

            return flag;
        }
    }
}
