/*
 * Routes three Serilog events through IikoSink to PluginContext.Log, which here prints each call
 * on the console prefixed by its level.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;

PluginContext.Log = new ConsoleLog();

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// The :l specifier makes Serilog write these string values without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Terminal is offline");
logger.Error(new InvalidOperationException("Order not found"), "Order failed");

class ConsoleLog : ILog
{
    public void Error(string message) => Console.WriteLine($"ERROR {message}");

    public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");

    public void Info(string message) => Console.WriteLine($"INFO {message}");

    public void Warn(string message) => Console.WriteLine($"WARN {message}");
}
