/*
 * Runs an external process with its standard output captured, and kills it together with its child
 * processes when a timeout or the outside token fires. While it waits, it raises StateDataPosted
 * with the elapsed time at each polling interval.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace TelteVel.Models
{
    internal abstract class DiagnosticExecution
    {
        protected CancellationToken _cancellationToken;

        public double Timeout { get; set; }
        public EDataFlow DataFlow { get; set; }
        public double StateDataPostingInterval { get; set; }

        public event Action<string> StateDataPosted;

        // Returns what the process prints, or null when it is stopped by the timeout or the token.
        protected string Execute(ProcessStartInfo startInfo)
        {
            startInfo.RedirectStandardOutput = true;
            using var process = Process.Start(startInfo);
            using var stop = CancellationTokenSource.CreateLinkedTokenSource(_cancellationToken);
            // Timeout is in milliseconds, and the linked source also cancels with
            // _cancellationToken, so either cause reaches the kill registration.
            stop.CancelAfter(TimeSpan.FromMilliseconds(Timeout));
            using var kill = stop.Token.Register(() => process.Kill(true));
            var output = process.StandardOutput.ReadToEndAsync();
            var watch = Stopwatch.StartNew();
            // With an interval of 1000, a process running 3.5 s posts about three progress lines.
            while (!process.WaitForExit(TimeSpan.FromMilliseconds(StateDataPostingInterval)))
                StateDataPosted?.Invoke($"{DataFlow} {watch.ElapsedMilliseconds} ms");
            return stop.IsCancellationRequested ? null : output.Result;
        }
    }
}
