// Stand-in for PowerPoint; LibreOffice converts.
using System.Diagnostics;
using System.IO;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse,
        msoTrue,
        msoTriStateMixed
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSaveAsFileType
    {
        ppSaveAsPDF
    }

    public class Application
    {
        public MsoTriState Visible;
        public Presentations Presentations = new();

        public void Quit()
        {
        }
    }

    public class Presentations
    {
        /// <summary>
        /// Open here ignores its three flags and reads no file, unlike PowerPoint, which opens the
        /// file at once.
        /// </summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow)
        {
            return new Presentation(FileName);
        }
    }

    public class Presentation(string fileName)
    {
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts)
        {
            string outDir = Directory.CreateTempSubdirectory().FullName;
            Process.Start("soffice", new[] { "--convert-to", "pdf", "--outdir", outDir, fileName }).WaitForExit();
            File.Move(Directory.GetFiles(outDir)[0], FileName, true);
        }

        public void Close()
        {
        }
    }
}
