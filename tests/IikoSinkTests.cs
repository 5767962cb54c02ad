/*
 * Tests IikoSink by making the test class the plugin log: each ILog call appends its method name
 * and message to a list, which the test compares in order against the expected calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _calls = new List<string>();

        public void Error(string message) => this._calls.Add("Error " + message);

        public void Error(string message, Exception exception) => this._calls.Add("Error " + message + " " + exception.Message);

        public void Info(string message) => this._calls.Add("Info " + message);

        public void Warn(string message) => this._calls.Add("Warn " + message);

        [Fact]
        public void EachLevelReachesThePluginLogInTheGivenCulture()
        {
            PluginContext.Log = this;
            // MinimumLevel.Debug lets the Debug event through, since Serilog's default minimum
            // level is Information.
            var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            logger.Error(new InvalidOperationException("boom"), "failed");
            logger.Error("lost");
            logger.Information("sum {Sum}", 1.5);
            logger.Warning("late");
            logger.Fatal(new InvalidOperationException("down"), "fatal");
            logger.Debug("noise");

            // Error and Fatal both reach Error, Debug reaches Info, and de-DE formats 1.5 as 1,5.
            Assert.Equal(new[] { "Error failed boom", "Error lost", "Info sum 1,5", "Warn late", "Error fatal down", "Info noise" }, this._calls);
        }
    }
}
