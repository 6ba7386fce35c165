// 替身：代替第三方换肤引擎 Sunisoft.IrisSkin(IrisSkin2.dll)。
// 只提供 Main.Designer.cs 用到的构造函数和属性；不做任何换肤，也不需要 .ssk 皮肤文件。
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    /// <summary>
    /// 换肤引擎替身
    /// </summary>
    public class SkinEngine : Component
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        /// <param name="owner">要换肤的窗体</param>
        public SkinEngine(Component owner)
        {
        }

        /// <summary>
        /// 皮肤文件
        /// </summary>
        public string SkinFile { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }
    }
}
