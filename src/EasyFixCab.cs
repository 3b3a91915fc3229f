/*
 * Launches msdt.exe on a troubleshooting package after checking the Windows version, and adds an
 * answer file when no user interaction is expected. The captured output is kept as the result
 * report, and subclasses fill the protected fields before Run.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace TelteVel.Models
{
    internal abstract class EasyFixCab : DiagnosticExecution
    {
        protected EasyFixType _easyFixType;
        protected string _cabName;
        protected string _cabPath;
        protected string _systemDiagnosticsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "diagnostics", "system") + Path.DirectorySeparatorChar;
        protected string _answerFile = "AnswerFile.xml";
        protected string _cabAnswerFile;
        protected bool _cabUserInteractionRequired;
        protected SupportedWindowsVersion _cabSupportedWindowsVersion;
        protected WindowsSpecificBuildRequired _cabSupportedWindowsBuild;
        protected string _windowsVersionErrorMessage;
        protected string _cabResultReport;

        public string Run()
        {
            var version = Environment.OSVersion.Version;
            // Major and minor are packed as in the enum: Windows 7 (6.1) gives 6<<8|1 = 0x0601,
            // which equals Windows7 and passes, and NotRequired (0) never fails the build test.
            if ((version.Major << 8 | version.Minor) < (int)_cabSupportedWindowsVersion || version.Build < (int)_cabSupportedWindowsBuild)
                return _windowsVersionErrorMessage;

            var arguments = $"/path \"{_cabPath}\"";
            if (!_cabUserInteractionRequired)
                arguments += $" /af \"{Path.Combine(AppContext.BaseDirectory, _cabAnswerFile)}\"";
            _cabResultReport = Execute(new ProcessStartInfo("msdt.exe", arguments));
            return _cabResultReport;
        }
    }
}
