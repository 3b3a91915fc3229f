namespace TelteVel.Models
{
    internal enum EasyFixType { AudioPlayerDiagnostic, AudioRecorderDiagnostic }

    // Major version in the high byte, minor in the low one.
    internal enum SupportedWindowsVersion { Windows7 = 0x0601 }

    internal enum WindowsSpecificBuildRequired { NotRequired = 0 }

    internal enum EDataFlow { eRender, eCapture }
}
