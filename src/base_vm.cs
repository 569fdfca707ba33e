/*
 * Supplies a view-model base that raises INotifyPropertyChanged events and exposes a Message
 * property for status text, which Log_Message and a failed Send_Email both set. Send_Email and
 * Show_Webpage pass a mailto link or a URL to the operating system through Process.
 */
using System.Diagnostics;
using System.ComponentModel;
using System.Windows;
using System.Runtime.CompilerServices;

using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

using UI_Functions;

namespace UI_Functions
{
    public class base_vm : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters can call
        /// OnPropertyChanged() with no argument; ?. skips raising the event when nothing is
        /// subscribed.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private string msg;
        public string Message
        {
            get { return msg; }
            set { msg = value; OnPropertyChanged(); }
        }

        public void Log_Message(string msg, bool status_ok)
        {
            Message = msg;
        }

        public void Send_Email(string email_address, string subject)
        {
            Process process = new Process();
            process.StartInfo.FileName = $"mailto:{email_address}?subject={subject}&body=Enter your message : ";
            // Start returns false when no new process is started, and the address is then shown in
            // Message instead.
            if (!process.Start())
            {
                Message = $"Fail to open email app : send email to {email_address}";
            }
        }

        public void Show_Webpage(string url)
        {
            Process.Start(url);
        }
    }
}
