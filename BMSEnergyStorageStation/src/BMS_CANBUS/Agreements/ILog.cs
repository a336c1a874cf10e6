using System;
namespace BMS_CANBUS.Agreements
{
    /// <summary>
    /// 日志接口
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// 运行日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="details">内容</param>
        void WriteRunnigLog(string title, string details);

        /// <summary>
        /// 异常日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="details">异常信息</param>
        void WriteErrorLog(string title, Exception errorDetails);
    }
}
