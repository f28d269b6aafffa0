/*
 * Prints every listed printer with its default tray's kind, then each tray name of that printer
 * with the kind GetRawKind gives for it.
 */
using System;
using PrintSwDocument;

class Program
{
    static void Main()
    {
        var service = new PrintService();
        foreach (var printer in service.GetPrinterList1())
        {
            Console.WriteLine(printer + ": default tray " + PrintService.GetRawKind(printer));
            foreach (var tray in service.GetPaperSourceNames(printer))
                Console.WriteLine("  " + tray + ": " + PrintService.GetRawKind(printer, tray));
        }
    }
}
