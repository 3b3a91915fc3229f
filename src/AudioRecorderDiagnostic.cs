/*
 * Configures a fix package that diagnoses audio recording. It shares the audio package folder with
 * the playback diagnostic but uses capture devices and its own answer file, and keeps the caller's
 * cancellation token, timeout and posting interval as given.
 */
using HP.SupportFramework.Localization;
using System.Threading;

namespace TelteVel.Models
{
    /// <summary>
    /// AudioRecorderDiagnostic class.
    /// </summary>
    internal class AudioRecorderDiagnostic : EasyFixCab
    {
        public AudioRecorderDiagnostic(CancellationToken cancellationToken, double timeout, double stateDataPostingInterval)
        {
            //EasyFixCab class attributes.
            _easyFixType = EasyFixType.AudioRecorderDiagnostic;
            _cabName = "Audio";
            // This is computed before the rename below, so the path ends in "Audio" and not
            // "AudioRecorder".
            _cabPath = _systemDiagnosticsPath + _cabName;

            _cabName = "AudioRecorder";
            _cabAnswerFile = _cabName + _answerFile;
            _cabUserInteractionRequired = false;
            _cabSupportedWindowsVersion = SupportedWindowsVersion.Windows7;
            _cabSupportedWindowsBuild = WindowsSpecificBuildRequired.NotRequired;
            _windowsVersionErrorMessage = CommonUtils.GetTranslationFor("AC_Easy_Fix_Windows_7_Higher_Supported");
            _cabResultReport = null;

            //DiagnosticExecution class attributes
            _cancellationToken = cancellationToken;
            Timeout = timeout;
            // Capture direction selects recording devices, where the playback diagnostic uses
            // render.
            DataFlow = EDataFlow.eCapture;
            StateDataPostingInterval = stateDataPostingInterval;
        }
    }
}
