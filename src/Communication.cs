/*
 * Base for communication channels. Each connect, send and receive method here only returns false
 * unless a derived class overrides it.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace RM3546Application
{
    /// <summary>
    /// 通信処理基底クラス
    /// </summary>
    public class Communication
    {
        //メインフォーム情報
        public Form_Main form_Main;

        //クエリメッセージ送受信中かどうか判定用
        public bool Querying = false;

        //受信メッセージ文字列
        public string RcvMsg = "";

        /// <summary>
        /// Stores the form that derived classes reach through form_Main; until this is called the
        /// field stays null.
        /// </summary>
        public void Set_Form(Form_Main form)
        {
            form_Main = form;
        }

        public virtual bool Connect(string target, string option) { return false; }

        public virtual bool Disconnect() { return false; }

        public virtual bool SendMsg(string SndMsg) { return false; }

        public virtual bool ReceiveMsg(long timeout_ms, bool NoTIMEOUT) { return false; }

        public virtual bool SendQueryMsg(string SndMsg, long timeout_ms = 3000, bool NoTIMEOUT = false) { return false; }
    }
}
