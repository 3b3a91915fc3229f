/*
 * Configures a fix package that diagnoses audio playback. The constructor fills the inherited
 * package fields and execution settings, selects the shared audio package folder and render
 * devices, and keeps the caller's cancellation token, timeout and posting interval as given.
 */
using HP.SupportFramework.Localization;
using System.Threading;

namespace TelteVel.Models
{
    /// <summary>
    /// AudioPlayerDiagnostic class.
    /// </summary>
    internal class AudioPlayerDiagnostic : EasyFixCab
    {
        public AudioPlayerDiagnostic(CancellationToken cancellationToken, double timeout, double stateDataPostingInterval)
        {
            //EasyFixCab class attributes.
            _easyFixType = EasyFixType.AudioPlayerDiagnostic;
            _cabName = "Audio";
            // The path is built while the name is still "Audio", so this line must come before the
            // rename below.
            _cabPath = _systemDiagnosticsPath + _cabName;

            // Only the answer file takes this name, so it becomes "AudioPlayer" plus the answer
            // file suffix, while the path keeps the shared folder.
            _cabName = "AudioPlayer";
            _cabAnswerFile = _cabName + _answerFile;
            _cabUserInteractionRequired = false;
            _cabSupportedWindowsVersion = SupportedWindowsVersion.Windows7;
            _cabSupportedWindowsBuild = WindowsSpecificBuildRequired.NotRequired;
            _windowsVersionErrorMessage = CommonUtils.GetTranslationFor("AC_Easy_Fix_Windows_7_Higher_Supported");
            _cabResultReport = null;

            //DiagnosticExecution class attributes
            _cancellationToken = cancellationToken;
            Timeout = timeout;
            DataFlow = EDataFlow.eRender;
            StateDataPostingInterval = stateDataPostingInterval;
        }
    }
}
