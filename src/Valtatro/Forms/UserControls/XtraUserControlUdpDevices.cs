using System;
using System.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;

namespace Valtatro.Forms.UserControls
{
    /// <summary>
    /// The devices that forward calls. Devices announce themselves by UDP as "IP,State"
    /// (XtraUserControlResults.Udpport_OnDataIn keeps them in AssistantClass.udpdevices);
    /// nbGetDevice shows them here, and ticking Use puts a device into
    /// AssistantClass.DeviceForUse, which call() sends to.
    /// </summary>
    public partial class XtraUserControlUdpDevices : XtraUserControl
    {
        public XtraUserControlUdpDevices()
        {
            InitializeComponent();
        }

        private void XtraUserControlUdpDevices_Load(object sender, EventArgs e)
        {
            colName.Caption = AssistantClass.deDict[colName.Name];
            colIPAdress.Caption = AssistantClass.deDict[colIPAdress.Name];
            colUse.Caption = AssistantClass.deDict[colUse.Name];
            nbGetDevice.Caption = AssistantClass.deDict[nbGetDevice.Name];
            deviceBindingSource.DataSource = AssistantClass.AllDevices;
        }

        /// <summary>
        /// Adds each announced device once, by its IP, and takes over its latest state: a device
        /// is active while it says "Online".
        /// </summary>
        private void nbGetDevice_ElementClick(object sender, NavElementEventArgs e)
        {
            foreach (UdpDevice udpDevice in AssistantClass.udpdevices.ToList())
            {
                Device device = AssistantClass.AllDevices.FirstOrDefault(i => i.IPAdress == udpDevice.IP);
                if (device == null)
                {
                    device = new Device { ID = AssistantClass.AllDevices.Count + 1, IPAdress = udpDevice.IP };
                    device.Name = "Gerät " + device.ID;
                    AssistantClass.AllDevices.Add(device);
                }
                device.Active = udpDevice.State.Trim().Equals("Online", StringComparison.OrdinalIgnoreCase);
            }
            deviceBindingSource.ResetBindings(false);
        }

        private void gridViewDevices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colUse)
            {
                Device device = (Device)gridViewDevices.GetRow(e.RowHandle);
                if (device.Use && !AssistantClass.DeviceForUse.Contains(device))
                {
                    AssistantClass.DeviceForUse.Add(device);
                }
                else if (!device.Use)
                {
                    AssistantClass.DeviceForUse.Remove(device);
                }
            }
        }
    }
}
