/*
 * Converts the PowerPoint file named by the first argument into a PDF at the path given by the
 * second, using PowerPoint through COM automation. It starts a hidden PowerPoint instance, opens
 * the presentation, saves it as PDF, closes it and quits. It returns 0 after that path and 1 on
 * too few arguments.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;

namespace peltaVel
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("PowerPoint to PDF Converter");
                Console.WriteLine("(c) 2016 Bluefield Labs");
                Console.WriteLine("Usage : peltaVel infile outfile");
                // Any arguments beyond the first two are ignored.
                return 1;
            }
            
            Microsoft.Office.Interop.PowerPoint.Application pptApp = new Microsoft.Office.Interop.PowerPoint.Application();
            if(pptApp != null)
            {
                 // Ensure it is hidden, though no error is reported if setting the flag is not supported (earlier versions)
                 try
                 {
                    pptApp.Visible = MsoTriState.msoFalse;
                 }
                 catch {}

                String inputFile = args[0];
                String outputFile = args[1];

                // The presentation is opened read-only and without a window, so the source file is
                // left unchanged and nothing appears on screen.
                Presentation pptPres = pptApp.Presentations.Open(inputFile, MsoTriState.msoTrue, MsoTriState.msoTriStateMixed, MsoTriState.msoFalse);
                if(pptPres != null)
                {
                    pptPres.SaveAs(outputFile, PpSaveAsFileType.ppSaveAsPDF, MsoTriState.msoTriStateMixed);
                    pptPres.Close();
                }

                pptPres = null;
                // Quit runs even when no presentation was opened, so the started PowerPoint
                // instance is not left running.
                pptApp.Quit();
                return 0;
            }
            return 1;
        }
    }
}
