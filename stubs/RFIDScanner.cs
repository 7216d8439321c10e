// 小型RFIDリーダーのSDK (TFSW.BUD01) と、USBで接続するリーダー本体のスタンドインです。
// 本物のリーダーとSDKが無い環境でアプリを動かすためのもので、書き込まれた設定をメモリに保持して返し、
// 読み取るタグは環境変数 RFID_TAGS が指すテキストファイル (1行に「PCビット EPC」を16進で空白区切り) から渡します。
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace TFSW.BUD01
{
    /// <summary>
    /// 読取モード
    /// </summary>
    public enum ReadPolicy
    {
        NOT_CHANGE,
        Once,
        ContinuousDuplicate,
        ContinuousUnique
    }

    /// <summary>
    /// EPCの上限桁数
    /// </summary>
    public enum EPCLength
    {
        TruncatedLength96,
        TruncatedLength128,
        TruncatedLength496
    }

    /// <summary>
    /// 接続モード
    /// </summary>
    public enum ConnectMode
    {
        Usb,
        Bluetooth
    }

    /// <summary>
    /// タグ受信時の通知
    /// </summary>
    public delegate void DataReceivedHandler(RFIDScanner sender, TagInformation tag);

    /// <summary>
    /// 読み取ったタグの情報
    /// </summary>
    public class TagInformation
    {
        public string Pcbit { get; }
        public string Epc { get; }

        public TagInformation(string pcbit, string epc)
        {
            this.Pcbit = pcbit;
            this.Epc = epc;
        }
    }

    /// <summary>
    /// リーダーの設定情報
    /// </summary>
    public class ScannerInformation
    {
        public bool IsVibratorEnabled { get; internal set; }
        public bool IsBuzzerEnabled { get; internal set; }
        public bool IsRssiMonitorEnabled { get; internal set; }
        public ReadPolicy PollingPolicy { get; internal set; }
        public EPCLength EPCLength { get; internal set; }
        public DateTimeOffset Timestamp { get; internal set; }
    }

    /// <summary>
    /// ファームウェアの情報
    /// </summary>
    public class FirmwareInformation
    {
        public string Id { get; }
        public string Version { get; }

        public FirmwareInformation(string id, string version)
        {
            this.Id = id;
            this.Version = version;
        }
    }

    /// <summary>
    /// リーダー (スタンドイン)
    /// </summary>
    public class RFIDScanner
    {
        private string port;
        private ConnectMode mode = ConnectMode.Bluetooth;
        private readonly Dictionary<ConnectMode, ReadPolicy> policies = new Dictionary<ConnectMode, ReadPolicy>
        {
            { ConnectMode.Usb, ReadPolicy.Once },
            { ConnectMode.Bluetooth, ReadPolicy.Once },
        };
        private bool vibrator;
        private bool buzzer;
        private bool rssiMonitor;
        private EPCLength length = EPCLength.TruncatedLength96;
        private int qValue = 1;
        private DateTimeOffset clock = new DateTimeOffset(new DateTime(2000, 1, 1));
        private readonly Stopwatch clockRunning = Stopwatch.StartNew();
        private volatile bool polling;

        /// <summary>
        /// タグを受信したときに呼ばれる処理
        /// </summary>
        public DataReceivedHandler DataReceivedHandler { get; set; }

        public void Open(string port)
        {
            this.port = port;
        }

        public bool IsOpened()
        {
            return this.port != null;
        }

        public void Close()
        {
            this.polling = false;
            this.port = null;
        }

        public void ControlUsb(bool enable)
        {
            this.EnsureOpened();
            this.mode = enable ? ConnectMode.Usb : ConnectMode.Bluetooth;
        }

        public void OperateWorking()
        {
            this.EnsureOpened();
        }

        public ScannerInformation GetInformation()
        {
            this.EnsureOpened();
            return new ScannerInformation
            {
                IsVibratorEnabled = this.vibrator,
                IsBuzzerEnabled = this.buzzer,
                IsRssiMonitorEnabled = this.rssiMonitor,
                PollingPolicy = this.policies[this.mode],
                EPCLength = this.length,
                Timestamp = this.clock + this.clockRunning.Elapsed,
            };
        }

        public int GetQValue()
        {
            this.EnsureOpened();
            return this.qValue;
        }

        public void SetQValue(int value)
        {
            this.EnsureOpened();
            this.qValue = value;
        }

        public void SetPollingPolicy(ConnectMode mode, ReadPolicy policy)
        {
            this.EnsureOpened();
            if (policy != ReadPolicy.NOT_CHANGE)
                this.policies[mode] = policy;
        }

        public void ControlRssiMonitor(bool enable)
        {
            this.EnsureOpened();
            this.rssiMonitor = enable;
        }

        /// <summary>
        /// リーダーに蓄積された読取記録を消去します (スタンドインは記録を持ちません)
        /// </summary>
        public void DeleteRecords()
        {
            this.EnsureOpened();
        }

        public void SetPollingTarget(EPCLength length)
        {
            this.EnsureOpened();
            this.length = length;
        }

        /// <summary>
        /// 本体機能の使用有無を設定します (スタンドインはバイブレーションとブザー以外の機能を持ちません)
        /// </summary>
        public void SetFunctions(bool vibrator, bool buzzer, bool option1, bool option2, bool option3)
        {
            this.EnsureOpened();
            this.vibrator = vibrator;
            this.buzzer = buzzer;
        }

        public void SetTime(DateTimeOffset time)
        {
            this.EnsureOpened();
            this.clock = time;
            this.clockRunning.Restart();
        }

        public void StartPolling()
        {
            this.EnsureOpened();
            this.polling = true;
            var path = Environment.GetEnvironmentVariable("RFID_TAGS");
            var lines = string.IsNullOrEmpty(path) || !File.Exists(path) ? new string[0] : File.ReadAllLines(path);
            new Thread(() =>
            {
                foreach (var line in lines)
                {
                    var fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var handler = this.DataReceivedHandler;
                    if (!this.polling)
                        return;
                    if (fields.Length == 2 && handler != null)
                        handler(this, new TagInformation(fields[0], fields[1]));
                }
            }) { IsBackground = true }.Start();
        }

        public void StopPolling()
        {
            this.EnsureOpened();
            this.polling = false;
        }

        public FirmwareInformation GetMainFirmwareInformation()
        {
            this.EnsureOpened();
            return Firmware("Main");
        }

        public FirmwareInformation GetBleFirmwareInformation()
        {
            this.EnsureOpened();
            return Firmware("Ble");
        }

        private static FirmwareInformation Firmware(string part)
        {
            var name = typeof(RFIDScanner).Assembly.GetName();
            return new FirmwareInformation(name.Name + "." + part, name.Version.ToString());
        }

        private void EnsureOpened()
        {
            if (!this.IsOpened())
                throw new InvalidOperationException("リーダーが接続されていません。");
        }
    }
}
