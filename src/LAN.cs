using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace RM3546Application
{
    /// <summary>
    /// TCP transport for the instrument. Commands are sent with CR LF, and a response is the text
    /// up to the first LF.
    /// </summary>
    public class LAN : Communication
    {
        private TcpClient LANsocket;

        /// <summary>
        /// Connect to the instrument.
        /// </summary>
        /// <param name="IPaddress">IP address of the instrument.</param>
        /// <param name="port">Port number of the instrument.</param>
        /// <returns>true if the connection succeeded.</returns>
        public override bool Connect(string IPaddress, string port)
        {
            bool flag = false;
            IPAddress chkIP = new IPAddress(0);

            try
            {
                //Check if the entered value is an IP address.
                if (IPAddress.TryParse(IPaddress, out chkIP))
                {
                    // Close the previous connection before replacing it, so reconnecting does not
                    // leave the old socket open.
                    if (LANsocket != null) LANsocket.Close();
                    LANsocket = new TcpClient();
                    // Disables Nagle buffering so short command lines go out at once instead of
                    // waiting to be combined.
                    LANsocket.NoDelay = true;
                    // A non-numeric port makes Convert.ToInt32 throw, which ends up in the catch
                    // below.
                    LANsocket.Connect(chkIP, Convert.ToInt32(port));
                    flag = true;
                }
            }
            catch (Exception e)
            {
                LANsocket.Close();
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
                LANsocket.Close();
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
            byte[] bytes = new byte[1024];

            try
            {
                SndMsg += "\r\n";
                // Encoding.Default is the system ANSI code page; responses are decoded with the
                // same encoding.
                bytes = System.Text.Encoding.Default.GetBytes(SndMsg);
                LANsocket.GetStream().Write(bytes, 0, bytes.Length);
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
            byte[] RecByte = new byte[65536];
            string RecStr;
            int size;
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
                    // Polls instead of blocking in Read so the timeout and abort checks keep
                    // running while no data arrives.
                    if (LANsocket.GetStream().DataAvailable)
                    {
                        size = LANsocket.GetStream().Read(RecByte, 0, RecByte.Length);
                        RecStr = Encoding.Default.GetString(RecByte, 0, size);
                        // CRs are dropped and the reply ends at the first LF; any text after that
                        // LF in the same read is discarded.
                        RecStr = RecStr.Replace("\r", "");
                        if (RecStr.IndexOf("\n") >= 0)
                        {
                            RecStr = RecStr.Substring(0, RecStr.IndexOf("\n"));
                            RecStrALL.Append(RecStr);
                            RcvMsg = RecStrALL.ToString();
                            sw.Stop();
                            flag = true;
                            return flag;
                        }
                        // No LF yet, so keep the partial text and go on polling.
                        RecStrALL.Append(RecStr);
                    }

                    // Checks for abort about once a second: i marks the next whole second, e.g. at
                    // 1001 ms i becomes 2 and the next check comes after 2000 ms.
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
                // RcvMsg is "TIMEOUT" and the result is false either way; NoTIMEOUT only
                // suppresses the dialog.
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
                // Querying is true only while waiting, and this clears it on every exit, including
                // the early returns.
                Querying = false;
            }

            return flag;
        }

        /// <summary>
        /// Send a command and receive response data.(with timeout) 
        /// </summary>
        /// <param name="SndMsg">Command string</param>
        /// <param name="timeout_ms">timeout(ms)</param>
        /// <returns>true if the transmission and the reception succeeded.</returns>
        public override bool SendQueryMsg(string SndMsg, long timeout_ms, bool NoTIMEOUT)
        {
            bool flag = false;
            byte[] RecByte = new byte[65536];

            /* Delete the remaining received data*/
            try
            {
                // Drops stale bytes from an earlier reply so they are not taken as part of this
                // response.
                if (LANsocket.GetStream().DataAvailable)
                {
                    LANsocket.GetStream().Read(RecByte, 0, RecByte.Length);
                }

                /* Error - -> Skip receipt of response data */
            }
            catch
            {
                RcvMsg = "Error";
                return flag;
            }

            /* Send the command first*/
            flag = SendMsg(SndMsg);

            /* If the command succeeds:*/
            if (flag)
            {
                /* Receive response data (with timeout) if the query command was sent*/
                if (SndMsg.Contains("?"))
                {
                    // Only commands containing '?' expect a reply; for any other command, sending
                    // successfully is enough to return true.
                    flag = ReceiveMsg(timeout_ms, NoTIMEOUT);
                }
            }

            return flag;
        }
    }
}
