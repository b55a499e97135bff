using System.Windows.Forms;

namespace 四国军棋布局编辑器_C_.Properties
{
    /// <summary>
    /// 应用程序设置类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator",
        "11.0.0.0")]
    internal sealed class Settings :
        global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Settings()
        {
        }

        /// <summary>
        /// 默认设置实例
        /// </summary>
        private static Settings _defaultInstance =
            ((Settings)(
                global::System.Configuration.SettingsBase.
                    Synchronized(new Settings())));

        /// <summary>
        /// 获取默认设置实例
        /// </summary>
        public static Settings Default
        {
            get
            {
                return _defaultInstance;
            }
        }
    }
}
