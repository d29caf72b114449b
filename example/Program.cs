/*
 * Entry point: starts Avalonia with App on the detected platform, logs to trace, and runs a
 * classic desktop lifetime.
 */
using System;
using Avalonia;

namespace Example
{
    internal static class Program
    {
        [STAThread]
        public static void Main(string[] args) =>
            AppBuilder.Configure<App>().UsePlatformDetect().LogToTrace().StartWithClassicDesktopLifetime(args);
    }
}
