/*
 * Runs the settings window for a small RFID reader that is reached through a COM port. A WMI scan
 * fills the device list, Connect opens the port, and a background thread then polls every two
 * seconds to notice when the link drops. Control event handlers copy each UI choice into the
 * shared ReaderSetting. Load pulls values from the reader into the controls, and Save pushes the
 * ReaderSetting to the reader in a fixed order of scanner calls. Tag data arrives through a
 * scanner callback and is marshalled onto the UI thread before rows are added to the list view.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using TFSW.BUD01;

namespace PocketReaderSetting
{
    public partial class MainForm : Form
    {
        private delegate void notifyTagListChanged();


        /// <summary>
        /// Holds the pending values that Save sends. Handlers write to it as the controls change,
        /// and Load refreshes it from the reader.
        /// </summary>
        private ReaderSetting setting;
        /// <summary>
        /// One scanner for the whole life of the form. Open, Close and polling state all live on
        /// this instance.
        /// </summary>
        private RFIDScanner scanner;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Teardown runs on FormClosed, so the reader is released even if the window closes
            // while still connected.
            this.FormClosed += MainForm_Closed;
            this.setting = new ReaderSetting();
            this.scanner = new RFIDScanner();
        }

        /// <summary>
        /// 表示イベント時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The device list is filled before any connection, so the combo box has entries as
            // soon as the form shows.
            this.NotifyDeviceListChanged();

            var readPolicyUsb0 = new KeyValuePair<string, ReadPolicy>("単発読取", ReadPolicy.Once);
            var readPolicyUsb1 = new KeyValuePair<string, ReadPolicy>("連続読取", ReadPolicy.ContinuousDuplicate);

            var readPolicyBle0 = new KeyValuePair<string, ReadPolicy>("単発読取", ReadPolicy.Once);
            var readPolicyBle1 = new KeyValuePair<string, ReadPolicy>("連続読取", ReadPolicy.ContinuousDuplicate);
            var readPolicyBle2 = new KeyValuePair<string, ReadPolicy>("連続読取(重複除去)", ReadPolicy.ContinuousUnique);

            // Setting DataSource can fire SelectedIndexChanged, whose handler writes the current
            // index into the setting. That is why the explicit SelectedIndex assignments come
            // after the binding.
            this.cmbReadPolicyUsb.DataSource = new KeyValuePair<string, ReadPolicy>[] { readPolicyUsb0, readPolicyUsb1 };
            this.cmbReadPolicyUsb.DisplayMember = "key";
            this.cmbReadPolicyUsb.ValueMember = "value";

            this.cmbReadPolicyBLE.DataSource = new KeyValuePair<string, ReadPolicy>[] { readPolicyBle0, readPolicyBle1, readPolicyBle2 };
            this.cmbReadPolicyBLE.DisplayMember = "key";
            this.cmbReadPolicyBLE.ValueMember = "value";


            // Reader settings and tag reading stay disabled until a connection succeeds.
            // btnConnect_Click turns them back on.
            this.grpDeviceSetting.Enabled = false;
            this.pnlBottom.Enabled = false;

            // Selecting index 0 fires cmbMode_SelectedIndexChanged, which shows the USB combo and
            // forces RSSI on. The next two lines then set the USB policy to single read and the Q
            // value to 1.
            this.cmbMode.SelectedIndex = 0;
            this.cmbReadPolicyUsb.SelectedIndex = 0;
            this.cmbQvalue.SelectedIndex = 0;
        }

        /// <summary>
        /// アプリ終了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Closed(object sender, EventArgs e)
        {
            // Each teardown step has its own try, so Close still runs when ControlUsb throws.
            // Errors during shutdown are ignored.
            if (this.scanner.IsOpened())
            {
                try { this.scanner.ControlUsb(false); }
                catch { }
                try { this.scanner.Close(); }
                catch { }
            }
        }

        /// <summary>
        /// USBデバイスイベントの処理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so normal message processing is not skipped.
            base.WndProc(ref m);

            //USB抜き差し時に通知
            if (m.Msg == 0x219)
            {
                // A fresh WMI scan runs on every such message, so plugging or unplugging a port
                // refreshes the list.
                this.NotifyDeviceListChanged();
            }
        }

        /// <summary>
        /// デバイス一覧の通知
        /// </summary>
        private async void NotifyDeviceListChanged()
        {
            // The WMI query runs on the thread pool so the UI stays responsive. The await resumes
            // on the UI thread, where the DataSource can be set.
            var devices = await Task.Run(() => { return this.CreateDeviceInfoList(); });

            // Connect is disabled when no COM device is found, which avoids opening a null
            // SelectedValue.
            this.btnConnect.Enabled = devices.Count != 0;
            this.cmbSelectDevice.DataSource = devices;
            this.cmbSelectDevice.DisplayMember = "Name";
            // SelectedValue becomes the device's Port, which btnConnect_Click passes to
            // scanner.Open.
            this.cmbSelectDevice.ValueMember = "Port";
        }

        /// <summary>
        /// デバイス情報リストの取得
        /// </summary>
        /// <returns></returns>
        private List<ComInfo> CreateDeviceInfoList()
        {
            var list = new List<ComInfo>();

            var devices = new ManagementClass("Win32_PnPEntity");
            foreach (ManagementObject device in devices.GetInstances())
            {
                var caption = device.GetPropertyValue("Caption");
                // A device is kept when its Caption contains "COM". Devices with no caption are
                // skipped.
                if (caption != null && caption.ToString().Contains("COM"))
                    list.Add(new ComInfo(device));
            }

            return list;
        }

        /// <summary>
        /// コントロールイベントの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only one policy combo is visible at a time. It is refilled from the setting stored
            // for that mode, so switching modes keeps each mode's choice.
            if (this.cmbMode.SelectedIndex == 0) //USBモード
            {
                this.cmbReadPolicyBLE.Visible = false;
                this.cmbReadPolicyUsb.Visible = true;
                this.cmbReadPolicyUsb.SelectedValue = this.setting.UsbReadPolicy;

                // In USB mode RSSI is forced on and locked. chkUseRSSI_CheckedChanged stores the
                // value only in mode 1, so this forced check never overwrites BleUseRSSI.
                this.chkUseRSSI.Checked = true;
                this.chkUseRSSI.Enabled = false;
            }
            else //ハンディモード
            {
                this.cmbReadPolicyUsb.Visible = false;
                this.cmbReadPolicyBLE.Visible = true;
                this.cmbReadPolicyBLE.SelectedValue = this.setting.BleReadPolicy;

                this.chkUseRSSI.Checked = this.setting.BleUseRSSI;
                this.chkUseRSSI.Enabled = true;
            }
        }

        private void btnSettingLoad_Click(object sender, EventArgs e)
        {
            try
            {
                var info = this.scanner.GetInformation();
                // Assigning Checked fires the CheckedChanged handlers, so these lines also update
                // setting.UseVibration and setting.UseBeep.
                this.chkUseVibrate.Checked = info.IsVibratorEnabled;
                this.chkUseBeep.Checked = info.IsBuzzerEnabled;
                this.setting.BleUseRSSI = info.IsRssiMonitorEnabled;
                this.setting.UsbReadPolicy = info.PollingPolicy;
                // Re-running the mode handler pushes the freshly read policy and RSSI values back
                // into the visible controls.
                this.cmbMode_SelectedIndexChanged(this.cmbMode, null);

                switch (info.EPCLength)
                {
                    case EPCLength.TruncatedLength96:
                        this.rdoEPC96.Checked = true;
                        break;
                    case EPCLength.TruncatedLength128:
                        this.rdoEPC128.Checked = true;
                        break;
                    case EPCLength.TruncatedLength496:
                        this.rdoEPC496.Checked = true;
                        break;
                    // Any other length leaves the radio buttons as they were.
                    default: break;
                }

                this.setting.QValue = this.scanner.GetQValue();
                // The reader's Q value maps to a combo index; for example, Q 4 selects index 3. A
                // value outside 1–8 makes this assignment throw, and the catch below shows the
                // message, so the timestamp is then not updated.
                this.cmbQvalue.SelectedIndex = this.setting.QValue - 1;

                this.lblReaderSystime.Text = info.Timestamp.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// 接続イベントの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the connection state: "接続" means disconnected, and
            // "切断" means connected.
            if (btnConnect.Text.Equals("接続"))
            {
                try
                {
                    // If Open, ControlUsb or OperateWorking throws, the catch closes the scanner
                    // and the UI stays disconnected.
                    this.scanner.Open(this.cmbSelectDevice.SelectedValue.ToString());
                    this.scanner.ControlUsb(true);
                    this.scanner.OperateWorking();

                    this.cmbSelectDevice.Enabled = false;
                    this.grpDeviceSetting.Enabled = true;
                    this.pnlBottom.Enabled = true;
                    this.btnConnect.Text = "切断";

                    // The watcher wakes every 2 s. If the scanner reports closed while the form is
                    // visible, it resets the UI through Invoke on the UI thread. That reset
                    // changes the caption to "接続", which ends the loop. Closing the form also ends
                    // it once Visible is false.
                    var thread = new System.Threading.Thread(() =>
                    {
                        do
                        {
                            try
                            {
                                System.Threading.Thread.Sleep(2000); //2秒おきに
                                if (!this.scanner.IsOpened() && this.Visible) //接続を切られていたら
                                    try
                                    {
                                        this.Invoke(new Action(() =>
                                        {
                                            this.cmbSelectDevice.Enabled = true;
                                            this.grpDeviceSetting.Enabled = false;
                                            this.pnlBottom.Enabled = false;
                                            this.btnConnect.Text = "接続";
                                        }));
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.ToString());
                                    }
                            }
                            catch { }
                        }
                        while (this.btnConnect.Text.Equals("切断") && this.Visible);
                    });
                    thread.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK);
                    this.scanner.Close();
                }
            }
            else
            {
                try
                {
                    // USB control is released before Close, the same order used in
                    // MainForm_Closed.
                    this.scanner.ControlUsb(false);
                    this.scanner.Close();

                    this.cmbSelectDevice.Enabled = true;
                    this.grpDeviceSetting.Enabled = false;
                    this.pnlBottom.Enabled = false;
                    this.btnConnect.Text = "接続";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK);
                }
            }

        }

        private void btnSettingSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The result label is cleared first, so a stale ＯＫ/ＮＧ is not shown while the
                // settings are sent.
                this.lblApplyResult.Text = string.Empty;
                System.Threading.Thread.Sleep(100);

                // Mode 0 sends only the USB polling policy. Mode 1 sends the Bluetooth policy and
                // also the RSSI monitor flag.
                if (this.cmbMode.SelectedIndex == 0) //USBモード
                {
                    this.scanner.SetPollingPolicy(ConnectMode.Usb, this.setting.UsbReadPolicy);
                }
                else if (this.cmbMode.SelectedIndex == 1) //ハンディモード
                {
                    this.scanner.SetPollingPolicy(ConnectMode.Bluetooth, this.setting.BleReadPolicy);
                    this.scanner.ControlRssiMonitor(this.setting.BleUseRSSI);
                }


                // The remaining calls run in this order for every mode. If one throws, the ones
                // before it have already been applied to the reader.
                this.scanner.DeleteRecords();
                this.scanner.SetPollingTarget(this.setting.Length);
                this.scanner.SetQValue(this.setting.QValue);
                this.scanner.SetFunctions(this.setting.UseVibration, this.setting.UseBeep, true, true, true);

                // The reader clock is set to the PC's local time only when the checkbox is ticked.
                if (this.setting.SetSystime)
                {
                    this.scanner.SetTime(DateTimeOffset.Now);
                }

                this.lblApplyResult.ForeColor = System.Drawing.Color.Black;
                this.lblApplyResult.Text = "ＯＫ";
            }
            catch (Exception ex)
            {
                // Any failure during Save shows a red ＮＧ, writes the details to the console and
                // shows a dialog.
                this.lblApplyResult.ForeColor = System.Drawing.Color.Red;
                this.lblApplyResult.Text = "ＮＧ";
                Console.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.listTagList.Items.Clear();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The button caption acts as the reading state. Start and stop errors are swallowed,
            // and the caption toggles anyway.
            if (string.Equals("読取開始", this.btnRead.Text))
            {
                // The callback is attached before StartPolling, so tags that arrive right away are
                // not missed.
                this.scanner.DataReceivedHandler = TagDataReceived;

                try { this.scanner.StartPolling(); }
                catch (Exception) { }

                this.btnRead.Text = "読取停止";
            }
            else
            {
                try { this.scanner.StopPolling(); }
                catch (Exception) { }

                // The callback is detached after StopPolling, so tags still arriving are handled
                // rather than dropped mid-stop.
                this.scanner.DataReceivedHandler = null;
                this.btnRead.Text = "読取開始";
            }
        }

        public void TagDataReceived(RFIDScanner sender, TagInformation tag)
        {
            AddTagData(tag);
        }

        private void AddTagData(TagInformation tag)
        {
            if (this.InvokeRequired)
            {
                // Scanner callbacks can come from a non-UI thread. The call is re-sent to the UI
                // thread and this invocation returns.
                this.Invoke(new Action<TagInformation>(this.AddTagData), new object[] { tag });
                return;
            }

            // The row text is the PC bits followed by the EPC. New tags go to the top of the list.
            var item = new ListViewItem(tag.Pcbit + tag.Epc);
            this.listTagList.Items.Insert(0, item);

            // Inserting at index 0 shifts every row, so all stripes are recoloured. For example,
            // with three rows, rows 0 and 2 are transparent and row 1 is AliceBlue.
            for (int i = 0; i < this.listTagList.Items.Count; i++)
            {
                this.listTagList.Items[i].BackColor = (i % 2) == 0 ? System.Drawing.Color.Transparent : System.Drawing.Color.AliceBlue;
            }
        }

        private void btnVersion_Click(object sender, EventArgs e)
        {
            try
            {
                // Both firmware queries run before the dialog is built. If either throws, only the
                // error message is shown.
                var main = this.scanner.GetMainFirmwareInformation();
                var ble = this.scanner.GetBleFirmwareInformation();

                var sb = new StringBuilder();
                sb.Append(@"アプリケーション" + "\n");
                sb.Append(@"    Version: 1.0").Append("\n\n\n");
                sb.Append(@"メインファームウェア" + "\n");
                sb.Append(@"    ID: " + main.Id + " ／ Version: " + main.Version).Append("\n\n");
                sb.Append(@"Bluetoothファームウェア" + "\n");
                sb.Append(@"    ID: " + ble.Id + " ／ Version: " + ble.Version).Append("\n");
                MessageBox.Show(sb.ToString(), "バージョン情報");

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void cmbReadPolicyUsb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index with no match, such as -1 when nothing is selected, leaves NOT_CHANGE.
            var policy = ReadPolicy.NOT_CHANGE;
            switch (this.cmbReadPolicyUsb.SelectedIndex)
            {
                case 0: policy = ReadPolicy.Once; break;
                case 1: policy = ReadPolicy.ContinuousDuplicate; break;
                case 2: policy = ReadPolicy.ContinuousUnique; break;
            }
            this.setting.UsbReadPolicy = policy;
        }

        private void cmbReadPolicyBLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The BLE list offers three entries, so indices 0–2 all map to a policy. Index -1
            // leaves NOT_CHANGE.
            var policy = ReadPolicy.NOT_CHANGE;
            switch (this.cmbReadPolicyBLE.SelectedIndex)
            {
                case 0: policy = ReadPolicy.Once; break;
                case 1: policy = ReadPolicy.ContinuousDuplicate; break;
                case 2: policy = ReadPolicy.ContinuousUnique; break;
            }
            this.setting.BleReadPolicy = policy;
        }

        private void chkUseRSSI_CheckedChanged(object sender, EventArgs e) { if (this.cmbMode.SelectedIndex == 1) this.setting.BleUseRSSI = this.chkUseRSSI.Checked; }

        private void rdoEPC96_CheckedChanged(object sender, EventArgs e) { this.setting.Length = EPCLength.TruncatedLength96; }

        private void rdoEPC128_CheckedChanged(object sender, EventArgs e) { this.setting.Length = EPCLength.TruncatedLength128; }

        private void rdoEPC496_CheckedChanged(object sender, EventArgs e) { this.setting.Length = EPCLength.TruncatedLength496; }

        /// <summary>
        /// Index 0–7 maps to Q 1–8; for example, index 2 stores 3.
        /// </summary>
        private void cmbQvalue_SelectedIndexChanged(object sender, EventArgs e) { this.setting.QValue = this.cmbQvalue.SelectedIndex + 1; }

        private void chkUseBeep_CheckedChanged(object sender, EventArgs e) { this.setting.UseBeep = this.chkUseBeep.Checked; }

        private void chkUseVibrate_CheckedChanged(object sender, EventArgs e) { this.setting.UseVibration = this.chkUseVibrate.Checked; }

        /// <summary>
        /// The flag is read only by btnSettingSave_Click, which then writes the current PC time to
        /// the reader.
        /// </summary>
        private void chkSetSystime_CheckedChanged(object sender, EventArgs e) { this.setting.SetSystime = this.chkSetSystime.Checked; }
    }
}
