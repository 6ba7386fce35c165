using System;

namespace Base
{
    /// <summary>
    /// 业务层异常
    /// </summary>
    public class BusinessError : Exception
    {
        /// <summary>
        /// 构造类新实例
        /// </summary>
        /// <param name="errorMessage">显示给用户的错误信息</param>
        public BusinessError(string errorMessage)
            : base(errorMessage)
        {
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// 显示给用户的错误信息
        /// </summary>
        public string ErrorMessage { get; private set; }
    }
}
