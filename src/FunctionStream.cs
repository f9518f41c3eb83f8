namespace WindowsHotfixDownloader
{
    using System.Media;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using Timer = System.Windows.Forms.Timer;

    internal static class FunctionStream
    {
        internal const string keywordsPosition = "DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7";

        internal const string keywordsHandle = "C0B4E2F3-BA21-4773-8DBA-335EC946EB8B";

        internal const string currentCancel = "4df0c730-df9d-4ae3-9153-aa6b82e9795a";
    }
}
