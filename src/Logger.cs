/*
 * Wraps a Serilog console logger behind a one-method warning interface; each Logger instance
 * builds its own console sink.
 */
using Serilog;

namespace DeepL.Utilities.Logging
{
    interface ILogger
    {
        void Warning(string messageTemplate, object propertyValue);
    }

    class Logger : ILogger
    {
        private readonly Serilog.ILogger logger = new LoggerConfiguration().WriteTo.Console().CreateLogger();

        public void Warning(string messageTemplate, object propertyValue) => logger.Warning(messageTemplate, propertyValue);
    }
}
