using System;

namespace Base
{
    /// <summary>
    /// 系统异常
    /// </summary>
    public class SystemError : Exception
    {
    }
}
