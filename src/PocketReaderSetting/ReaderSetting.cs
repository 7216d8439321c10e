/*
 * Holds one set of reader options (read policies for USB and BLE, RSSI use, EPC length, beep,
 * vibration, Q value and a system-time flag) and turns them into a single text line. The
 * constructor fills in defaults, the properties can be changed freely, and ToParamString reads
 * whatever values are current when it is called.
 */
using System.Windows.Forms;
using TFSW.BUD01;
using System.Management;

namespace PocketReaderSetting
    {
    class ReaderSetting
        {
        /// <summary>
        /// USB時の読み取りポリシー
        /// </summary>
        public ReadPolicy UsbReadPolicy { get; set; }
        /// <summary>
        /// BLE時の読み取りポリシー
        /// </summary>
        public ReadPolicy BleReadPolicy { get; set; }

        /// <summary>
        /// RSSI値を使用するかどうかを取得または設定します
        /// </summary>
        public bool BleUseRSSI { get; set; }

        /// <summary>
        /// EPCの長さ
        /// </summary>
        public EPCLength Length { get;  set; }


        /// <summary>
        /// 読み取り時にBeep音を使用するかどうかを取得または設定します
        /// </summary>
        public bool UseBeep { get;  set; }

        /// <summary>
        /// 手動読み取り時にバイブレーションを使用するかどうかを取得または設定します
        /// </summary>
        public bool UseVibration { get;  set; }

        /// <summary>
        /// Q値を取得または設定します
        /// </summary>
        public int QValue { get;  set; }

        /// <summary>
        /// 本体のシステム時刻を設定を取得または設定します
        /// </summary>
        public bool SetSystime { get;  set; }


        /// <summary>
        /// Defaults are both read policies Once, every flag false, a truncated 96-bit EPC length
        /// and a Q value of 1.
        /// </summary>
        public ReaderSetting()
            {
            this.UsbReadPolicy = ReadPolicy.Once;
            this.BleReadPolicy = ReadPolicy.Once;
            this.BleUseRSSI = false;
            this.Length = EPCLength.TruncatedLength96;
            this.UseBeep = false;
            this.UseVibration = false;
            this.QValue = 1;
            this.SetSystime = false;
            }

        /// <summary>
        /// The text is rebuilt on every get, so it always reflects the current property values.
        /// </summary>
        public string ToParamString
            {
            get
                {
                // Enums and bools print by name, so the defaults give "usbReadPolicy:Once,
                // bleReadPolicy:Once, bleUseRSSI:False, length:TruncatedLength96, …".
                return "usbReadPolicy:" + this.UsbReadPolicy.ToString()
                    + ", bleReadPolicy:" + this.BleReadPolicy.ToString()
                    + ", bleUseRSSI:" + this.BleUseRSSI.ToString()
                    + ", length:" + this.Length
                    + ", useBeep:" + this.UseBeep.ToString()
                    + ", useVibration:" + this.UseVibration.ToString()
                    + ", qValue;" + this.QValue;
                }
            }


        }
    }
