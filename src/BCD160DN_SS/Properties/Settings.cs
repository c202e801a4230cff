using System.Configuration;
using System.Drawing;

namespace BCD160DN_SS.Properties
{
    /// <summary>
    /// User settings kept between runs: the target model index, the main window's font and size,
    /// and the COM port.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = new Settings();

        [UserScopedSetting, DefaultSettingValue("0")]
        public int TargetModel
        {
            get { return (int)this["TargetModel"]; }
            set { this["TargetModel"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Microsoft Sans Serif, 9pt")]
        public Font MainWindow_Font
        {
            get { return (Font)this["MainWindow_Font"]; }
            set { this["MainWindow_Font"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("840, 600")]
        public Size MainWindow_ClientSize
        {
            get { return (Size)this["MainWindow_ClientSize"]; }
            set { this["MainWindow_ClientSize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ComPort
        {
            get { return (string)this["ComPort"]; }
            set { this["ComPort"] = value; }
        }
    }
}
