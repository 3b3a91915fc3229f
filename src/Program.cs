/*
 * Picks the recorder or player diagnostic from the first argument, then prints its progress lines
 * and its report.
 */
using System;
using System.Threading;
using TelteVel.Models;

namespace TelteVel
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using var cancellation = new CancellationTokenSource();
            // Setting e.Cancel keeps the program running, so Ctrl+C only cancels the token;
            // Execute then kills the child and Run returns null.
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; cancellation.Cancel(); };
            EasyFixCab check = args.Length > 0 && args[0] == "AudioRecorder"
                ? new AudioRecorderDiagnostic(cancellation.Token, 60000, 1000)
                : new AudioPlayerDiagnostic(cancellation.Token, 60000, 1000);
            check.StateDataPosted += Console.WriteLine;
            Console.WriteLine(check.Run() ?? "Stopped.");
        }
    }
}
