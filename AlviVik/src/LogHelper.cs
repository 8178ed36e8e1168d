/*
 * Sets up two log4net loggers in code, each writing to its own daily file under the program's Log
 * folder, and offers one write call per logger. Both loggers are built once, when the class is
 * first used, and each message is written after a date prefix from the layout.
 */
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace AlviVik
{
    /// <summary>
    /// 日志：通讯数据与事件各写一个按日期滚动的文件（Log\Data、Log\Event）
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Each field runs Create once. The logger names must differ, because a second Create with
        /// the same name would add another appender to that same logger.
        /// </summary>
        private static readonly ILog dataLog = Create("DataLog", "Data");
        private static readonly ILog eventLog = Create("EventLog", "Event");

        private static ILog Create(string name, string folder)
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(Assembly.GetExecutingAssembly());
            PatternLayout layout = new PatternLayout("%date %message%newline");
            layout.ActivateOptions();
            // With StaticLogFileName false and this date pattern, the file being written is named
            // like Log\Data\Data_yyyyMMdd.log, and a new file starts when the date changes.
            RollingFileAppender appender = new RollingFileAppender
            {
                File = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Log", folder, folder),   //文件名不可为空（Mono 下 log4net 查已有文件时出错）
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Date,
                DatePattern = "'_'yyyyMMdd'.log'",
                StaticLogFileName = false,
                Layout = layout,
            };
            // ActivateOptions applies the properties set above and opens the file; an appender
            // left unactivated does not write.
            appender.ActivateOptions();
            Logger logger = (Logger)hierarchy.GetLogger(name);
            logger.AddAppender(appender);
            // With additivity off, messages go only to this appender and not to appenders on
            // parent loggers.
            logger.Additivity = false;
            // Marks the repository as configured, since no configuration file is loaded.
            hierarchy.Configured = true;
            return LogManager.GetLogger(Assembly.GetExecutingAssembly(), name);
        }

        public static void WriteDataLog(string msg)
        {
            dataLog.Info(msg);
        }

        public static void WriteEventLog(string msg)
        {
            eventLog.Info(msg);
        }
    }
}
