// Stand-in for the outside USB device notification library: it watches the window messages passed
// to ProcessWindowsMessage and raises USBDeviceAttached or USBDeviceRemoved for device-change
// messages announcing an arrival or a removal.
using System;
using System.Windows.Forms;

namespace USBClassLibrary
{
    public class USBClass
    {
        const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004;

        public class USBDeviceEventArgs : EventArgs { }

        public event EventHandler<USBDeviceEventArgs> USBDeviceAttached;
        public event EventHandler<USBDeviceEventArgs> USBDeviceRemoved;

        public void ProcessWindowsMessage(ref Message m)
        {
            if (m.Msg != WM_DEVICECHANGE) return;
            int code = (int)m.WParam.ToInt64();
            if (code == DBT_DEVICEARRIVAL && USBDeviceAttached != null) USBDeviceAttached(this, new USBDeviceEventArgs());
            else if (code == DBT_DEVICEREMOVECOMPLETE && USBDeviceRemoved != null) USBDeviceRemoved(this, new USBDeviceEventArgs());
        }
    }
}
