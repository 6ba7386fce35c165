/*
 * Shared test utilities reset persisted setting files and reach into forms by control name or
 * private field; parallel runs are disabled because tests share these files.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pay.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pay.UI.Tests
{
    /// <summary>
    /// 测试共用：清除本地设置文件，按名称查找控件和私有字段
    /// </summary>
    public static class TestHelper
    {
        public static void DeleteSettingFiles()
        {
            foreach (string file in new[] { Consts.FILE_LoginInfo, Consts.FILE_Taobao_Setting, Consts.FILE_FaHuo_Setting, Consts.FILE_ItemId })
            {
                // File.Delete does not throw for an absent file, so any prior state is cleared.
                File.Delete(file);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches nested children too; an unknown name throws on index 0.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            // A wrong name yields a null FieldInfo and a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// 显示窗体(非模态)，让按钮可以PerformClick
        /// </summary>
        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // Pumps pending messages so load handlers finish before the test acts.
            Application.DoEvents();
            return form;
        }
    }
}
