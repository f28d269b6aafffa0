/*
 * Lists the installed printers and paper trays through System.Drawing.Printing and looks up a
 * tray's RawKind. The instance methods share one PrintDocument, and the tray methods change its
 * printer name, so they retarget every later instance call. The static overloads each build their
 * own PrintDocument and leave that shared state alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;


namespace PrintSwDocument
{
    public class PrintService
    {
        public PrintDocument printDoc
        {
            get;
            set;
        }

        public PrintService()
        {
            printDoc = new PrintDocument();
        }

        /// <summary>
        /// Puts the shared document's current printer first, which is the printer last set by a
        /// tray method if one ran, then appends installed printers not yet listed; on any exception
        /// it returns whatever was gathered so far.
        /// </summary>
        public List<String> GetPrinterList1()
        {
            List<String> printerList = new List<String>();

            try
            {
                printerList.Add(printDoc.PrinterSettings.PrinterName);
                foreach (string printerName in PrinterSettings.InstalledPrinters)
                {
                    if (!printerList.Contains(printerName))
                    {
                        printerList.Add(printerName);
                    }
                }
                return printerList;
            }
            catch (Exception)
            {
                return printerList;
            }
        }

        public List<PaperSource> GetPaperSources(String printerName)
        {
            List<PaperSource> paperSources = new List<PaperSource>();

            // This assignment persists on printDoc, so the next GetPrinterList1 call lists this
            // printer first.
            printDoc.PrinterSettings.PrinterName = printerName;
            
            foreach (PaperSource ps in printDoc.PrinterSettings.PaperSources)
            {
                paperSources.Add(ps);
            }
            return paperSources;
        }

        public List<String> GetPaperSourceNames(String printerName)
        {
            List<String> paperSourceNames = new List<String>();

            printDoc.PrinterSettings.PrinterName = printerName;
            
            foreach (PaperSource ps in printDoc.PrinterSettings.PaperSources)
            {
                paperSourceNames.Add(ps.SourceName);
            }
            return paperSourceNames;
        }

        public static int GetRawKind(String printerName,String paperSource)
        {
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printerName;
            foreach (PaperSource ps in printDoc.PrinterSettings.PaperSources)
            {
                // The match is an exact, case-sensitive string comparison; if no tray matches, the
                // default page settings' tray supplies the RawKind instead.
                if (ps.SourceName== paperSource)
                {
                    return ps.RawKind;
                }
            }
            return printDoc.DefaultPageSettings.PaperSource.RawKind;
        }

        public static int GetRawKind(String printerName)
        {
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrinterSettings.PrinterName = printerName;
            return printDoc.DefaultPageSettings.PaperSource.RawKind;
        }
    }
}
