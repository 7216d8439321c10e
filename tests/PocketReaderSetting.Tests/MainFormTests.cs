/*
 * Drives MainForm end to end against the stub reader. The constructor writes temp files and points
 * WMI_Win32_PnPEntity and RFID_TAGS at them. Run then queues each test body onto one shared STA
 * thread, opens the form, and waits until the device list is bound. Afterwards it closes the form
 * and rethrows any failure on the test thread. A WinForms timer on that thread closes message
 * boxes every 50 ms and records them in messages, which tests inspect after Run returns. Field and
 * Click reach MainForm's private fields by reflection. Pump spins the message loop until a
 * condition holds or ten seconds pass.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TFSW.BUD01;
using Xunit;

namespace PocketReaderSetting.Tests
{
    /// <summary>
    /// Program と同じように MainForm を開き、画面を操作して各機能を確かめるテスト
    /// </summary>
    public class MainFormTests
    {
        /// <summary>
        /// Three fake device lines of tab-separated Caption and DeviceID. The device-list test
        /// expects only the two captions naming a COM port, in file order, with the root hub left
        /// out.
        /// </summary>
        private const string ComDevices = "Caption=USB Serial Device (COM3)\tDeviceID=USB\\VID_0403\\A1\n"
            + "Caption=USB Root Hub\tDeviceID=USB\\ROOT_HUB\n"
            + "Caption=Communications Port (COM1)\tDeviceID=ACPI\\PNP0501\\0\n";

        private readonly string devicesFile = Path.GetTempFileName();
        private readonly string tagsFile = Path.GetTempFileName();
        /// <summary>
        /// Filled by CloseMessageBoxes on the UI thread and read by tests only after Run returns.
        /// done.Wait makes those writes finish first.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Static, so every test instance queues onto the same thread, which is created once when
        /// the class is first used.
        /// </summary>
        private static readonly BlockingCollection<Action> UiThread = StartUiThread();
        private MainForm form;

        public MainFormTests()
        {
            File.WriteAllText(this.devicesFile, ComDevices);
            // Each line is PC bits and EPC. The read test expects them joined and listed newest
            // first, so "3400E20002" comes before "3000E20001".
            File.WriteAllText(this.tagsFile, "3000 E20001\n3400 E20002\n");
            Environment.SetEnvironmentVariable("WMI_Win32_PnPEntity", this.devicesFile);
            Environment.SetEnvironmentVariable("RFID_TAGS", this.tagsFile);
        }

        [Fact]
        public void WindowOpensWithItsIcon()
        {
            this.Run(() =>
            {
                Assert.True(this.form.Visible);
                Assert.Equal("小型RFIDリーダー設定アプリ", this.form.Text);
                Assert.Equal(16, this.form.Icon.Width);
            });
        }

        [Fact]
        public void DeviceListShowsComPortsAndRefreshesOnDeviceChange()
        {
            // With only the root hub listed, the form opens with an empty device list and a
            // disabled connect button.
            File.WriteAllText(this.devicesFile, "Caption=USB Root Hub\tDeviceID=USB\\ROOT_HUB\n");
            this.Run(() =>
            {
                var devices = this.Field<ComboBox>("cmbSelectDevice");
                Assert.Empty(devices.Items);
                Assert.False(this.Field<Button>("btnConnect").Enabled);

                File.WriteAllText(this.devicesFile, ComDevices);
                // 0x219 is WM_DEVICECHANGE. The protected WndProc is invoked through reflection as
                // if a device had been plugged in. Pump then waits because the list may be
                // refilled after WndProc returns.
                var message = Message.Create(this.form.Handle, 0x219, IntPtr.Zero, IntPtr.Zero);
                typeof(MainForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.form, new object[] { message });
                this.Pump(() => devices.Items.Count != 0);

                Assert.Equal(new[] { "USB Serial Device (COM3)", "Communications Port (COM1)" }, devices.Items.Cast<object>().Select(devices.GetItemText));
                // The value member is the port name taken from the caption, while the shown text
                // is the whole caption.
                Assert.Equal("COM3", devices.SelectedValue);
                Assert.True(this.Field<Button>("btnConnect").Enabled);
            });
        }

        [Fact]
        public void ConnectDisconnectAndClosingTheWindowClosesTheReader()
        {
            this.Run(() =>
            {
                var scanner = this.Field<RFIDScanner>("scanner");
                var connect = this.Field<Button>("btnConnect");
                this.Click("btnConnect");
                Assert.True(scanner.IsOpened());
                Assert.Equal("切断", connect.Text);
                Assert.True(this.Field<GroupBox>("grpDeviceSetting").Enabled);
                Assert.True(this.Field<Panel>("pnlBottom").Enabled);
                Assert.False(this.Field<ComboBox>("cmbSelectDevice").Enabled);

                this.Click("btnConnect");
                Assert.False(scanner.IsOpened());
                Assert.Equal("接続", connect.Text);
                Assert.False(this.Field<GroupBox>("grpDeviceSetting").Enabled);
                Assert.False(this.Field<Panel>("pnlBottom").Enabled);

                // Reconnecting and then closing the window checks that closing the form also
                // closes the reader.
                this.Click("btnConnect");
                this.form.Close();
                Assert.False(scanner.IsOpened());
            });
        }

        [Fact]
        public void SavedSettingsReachTheReaderAndLoadBackIntoTheControls()
        {
            this.Run(() =>
            {
                var scanner = this.Field<RFIDScanner>("scanner");
                this.Click("btnConnect");
                // Index 1 maps to ContinuousDuplicate, as asserted below.
                this.Field<ComboBox>("cmbReadPolicyUsb").SelectedIndex = 1;
                this.Field<RadioButton>("rdoEPC128").Checked = true;
                // Index 4 gives a Q value of 5, as asserted below, so the stored value is the
                // index plus one.
                this.Field<ComboBox>("cmbQvalue").SelectedIndex = 4;
                this.Field<CheckBox>("chkUseBeep").Checked = true;
                this.Field<CheckBox>("chkUseVibrate").Checked = true;
                // The stub clock starts at 2000-01-01. The load below, reading a time within one
                // minute of now, therefore shows that saving with this box checked set the
                // reader's clock.
                this.Field<CheckBox>("chkSetSystime").Checked = true;
                this.Click("btnSettingSave");

                Assert.Equal("ＯＫ", this.Field<Label>("lblApplyResult").Text);
                var info = scanner.GetInformation();
                Assert.Equal(ReadPolicy.ContinuousDuplicate, info.PollingPolicy);
                Assert.Equal(EPCLength.TruncatedLength128, info.EPCLength);
                Assert.Equal(5, scanner.GetQValue());
                Assert.True(info.IsBuzzerEnabled && info.IsVibratorEnabled);

                // Every control is moved away from the saved value before loading, so each
                // assertion below shows that load overwrote it from the reader.
                this.Field<ComboBox>("cmbReadPolicyUsb").SelectedIndex = 0;
                this.Field<RadioButton>("rdoEPC496").Checked = true;
                this.Field<ComboBox>("cmbQvalue").SelectedIndex = 0;
                this.Field<CheckBox>("chkUseBeep").Checked = false;
                this.Field<CheckBox>("chkUseVibrate").Checked = false;
                this.Click("btnSettingLoad");

                Assert.Equal(1, this.Field<ComboBox>("cmbReadPolicyUsb").SelectedIndex);
                Assert.True(this.Field<RadioButton>("rdoEPC128").Checked);
                Assert.Equal(4, this.Field<ComboBox>("cmbQvalue").SelectedIndex);
                Assert.True(this.Field<CheckBox>("chkUseBeep").Checked && this.Field<CheckBox>("chkUseVibrate").Checked);
                var time = DateTimeOffset.Parse(this.Field<Label>("lblReaderSystime").Text);
                Assert.InRange(time, DateTimeOffset.Now.AddMinutes(-1), DateTimeOffset.Now.AddMinutes(1));
            });
        }

        [Fact]
        public void SaveInHandyModeSetsRssiAndLeavesTheClock_AndShowsNgWhenTheReaderIsGone()
        {
            this.Run(() =>
            {
                var scanner = this.Field<RFIDScanner>("scanner");
                this.Click("btnConnect");
                // Index 1 selects the mode whose read policy is saved for Bluetooth.
                this.Field<ComboBox>("cmbMode").SelectedIndex = 1;
                this.Field<ComboBox>("cmbReadPolicyBLE").SelectedIndex = 2;
                this.Field<CheckBox>("chkUseRSSI").Checked = true;
                this.Click("btnSettingSave");

                Assert.Equal("ＯＫ", this.Field<Label>("lblApplyResult").Text);
                Assert.True(scanner.GetInformation().IsRssiMonitorEnabled);
                // The clock still reads the year 2000, so saving with the system-time box left
                // unchecked did not set it.
                Assert.Equal(2000, scanner.GetInformation().Timestamp.Year);
                // The stub reports the policy of its current connection mode, so switching to
                // Bluetooth exposes the ContinuousUnique chosen by BLE index 2.
                scanner.ControlUsb(false);
                Assert.Equal(ReadPolicy.ContinuousUnique, scanner.GetInformation().PollingPolicy);

                // Closing the stub behind the form makes every reader call throw
                // InvalidOperationException. Save then shows ＮＧ and one "エラー: " box, which the
                // timer closes from inside the box's modal loop.
                scanner.Close();
                this.Click("btnSettingSave");
                Assert.Equal("ＮＧ", this.Field<Label>("lblApplyResult").Text);
            });
            Assert.StartsWith("エラー: ", Assert.Single(this.messages));
        }

        [Fact]
        public void ModeSwitchShowsItsReadModeListAndRssiState()
        {
            this.Run(() =>
            {
                var usb = this.Field<ComboBox>("cmbReadPolicyUsb");
                var ble = this.Field<ComboBox>("cmbReadPolicyBLE");
                var rssi = this.Field<CheckBox>("chkUseRSSI");
                this.Click("btnConnect");
                Assert.True(usb.Visible && !ble.Visible);
                // In USB mode RSSI shows checked and cannot be changed.
                Assert.True(rssi.Checked && !rssi.Enabled);

                this.Field<ComboBox>("cmbMode").SelectedIndex = 1;
                Assert.True(ble.Visible && !usb.Visible);
                Assert.True(rssi.Enabled);
                ble.SelectedIndex = 2;
                rssi.Checked = false;

                // The round trip through USB mode shows that each mode keeps its own selections:
                // BLE index 2 and RSSI unchecked come back.
                this.Field<ComboBox>("cmbMode").SelectedIndex = 0;
                Assert.True(usb.Visible && !ble.Visible);
                Assert.True(rssi.Checked && !rssi.Enabled);

                this.Field<ComboBox>("cmbMode").SelectedIndex = 1;
                Assert.Equal(2, ble.SelectedIndex);
                Assert.False(rssi.Checked);
            });
        }

        [Fact]
        public void ReadTagsNewestFirstThenStopAndClear()
        {
            this.Run(() =>
            {
                var tags = this.Field<ListView>("listTagList");
                var read = this.Field<Button>("btnRead");
                this.Click("btnConnect");
                // The stub feeds the two file lines from a background thread, so Pump lets the
                // form's updates run before the count reaches 2.
                this.Click("btnRead");
                Assert.Equal("読取停止", read.Text);
                this.Pump(() => tags.Items.Count == 2);
                Assert.Equal(new[] { "3400E20002", "3000E20001" }, tags.Items.Cast<ListViewItem>().Select(i => i.Text));

                this.Click("btnRead");
                Assert.Equal("読取開始", read.Text);
                // Stopping detaches the form's handler from the reader.
                Assert.Null(this.Field<RFIDScanner>("scanner").DataReceivedHandler);

                this.Click("btnClear");
                Assert.Empty(tags.Items);
            });
        }

        [Fact]
        public void VersionInformationShowsBothFirmwaresOrTheReadersError()
        {
            this.Run(() =>
            {
                // Before connecting, the reader is not open, so the first box carries an error
                // without any "ID:" text.
                this.Click("btnVersion");
                this.Click("btnConnect");
                this.Click("btnVersion");
            });

            Assert.Equal(2, this.messages.Count);
            Assert.DoesNotContain("ID:", this.messages[0]);
            Assert.StartsWith("バージョン情報: ", this.messages[1]);
            Assert.Contains("Version: 1.0", this.messages[1]);
            // The stub builds firmware IDs from its own assembly name plus "Main" or "Ble", and
            // takes the version from that assembly.
            Assert.Contains("ID: Stubs.Main ／ Version: 1.0.0.0", this.messages[1]);
            Assert.Contains("ID: Stubs.Ble ／ Version: 1.0.0.0", this.messages[1]);
        }

        /// <summary>
        /// 画面用のスレッドで MainForm を開いて操作し、終わったら閉じます
        /// (Mono の WindowsFormsSynchronizationContext は最初のスレッドに送るので、どのテストも同じスレッドで動かします)
        /// </summary>
        private void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            UiThread.Add(() =>
            {
                // Form code that posts back to its synchronization context lands on this same
                // thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // The timer runs on this thread, so a MessageBox.Show that would otherwise block
                // the test gets closed and recorded.
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (sender, e) => this.CloseMessageBoxes();
                closer.Start();
                try
                {
                    this.form = new MainForm();
                    this.form.Show();
                    // A bound device combo shows that the form has finished its initial load.
                    this.Pump(() => this.Field<ComboBox>("cmbSelectDevice").DataSource != null);
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    closer.Dispose();
                    // A test may already have closed the form itself.
                    if (!this.form.IsDisposed)
                        this.form.Close();
                    done.Set();
                }
            });
            // Blocks the test thread until the queued action has finished. ExceptionDispatchInfo
            // then rethrows any failure with its original stack trace.
            done.Wait();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static BlockingCollection<Action> StartUiThread()
        {
            // The consumer loop never ends, because nothing calls CompleteAdding. IsBackground
            // keeps this thread from holding the process open.
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (var action in work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            // WinForms needs an STA thread, and the apartment can only be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// 表示中のメッセージボックスを「タイトル: 本文」として記録して閉じます (Mono の MessageBox)
        /// </summary>
        private void CloseMessageBoxes()
        {
            // ToList takes a snapshot first, because closing a box changes OpenForms during
            // enumeration. The main form is skipped.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != this.form).ToList())
            {
                // msgbox_text is a private field of Mono's MessageBox form. Where it does not
                // exist, GetField returns null and ?. records an empty text after the title.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                this.messages.Add(box.Text + ": " + text?.GetValue(box));
                box.Close();
            }
        }

        private void Pump(Func<bool> done)
        {
            // The condition is checked before each DoEvents, with 10 ms sleeps in between. After
            // ten seconds the loop gives up silently, so the next assertion reports the failure.
            for (var until = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < until; Thread.Sleep(10))
                Application.DoEvents();
        }

        private T Field<T>(string name)
        {
            // A wrong name makes GetField return null, so GetValue throws NullReferenceException
            // instead of returning a default.
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.form);
        }

        private void Click(string name)
        {
            // PerformClick runs the form's Click handler synchronously on this thread, so the
            // assertions that follow see its effects.
            this.Field<Button>(name).PerformClick();
        }
    }
}
