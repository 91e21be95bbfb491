using System;
using System.IO;

namespace SMSClient.Tests
{
    /// <summary>
    /// The program reads its report layouts from ReportTemplates beside its executable, which
    /// under the test runner is the test host: the layouts are copied there for a test, and
    /// removed after it.
    /// </summary>
    internal sealed class ReportTemplates : IDisposable
    {
        private readonly string _Folder = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "ReportTemplates");
        private readonly bool _Made;

        internal ReportTemplates()
        {
            if (Directory.Exists(_Folder))
                return;
            _Made = true;
            Directory.CreateDirectory(_Folder);
            foreach (string layout in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportTemplates")))
                File.Copy(layout, Path.Combine(_Folder, Path.GetFileName(layout)));
        }

        public void Dispose()
        {
            if (_Made)
                Directory.Delete(_Folder, true);
        }
    }
}
