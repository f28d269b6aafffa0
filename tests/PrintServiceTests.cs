/*
 * Checks PrintService against the printers Alpha, Beta and Zeta: listing order, tray kinds and
 * names, which printer printDoc points at afterward, and the fallback to the default tray.
 */
using System.Linq;
using PrintSwDocument;
using Xunit;

public class PrintServiceTests
{
    // Mono gives the PPD's default tray only on a process's first read; later reads give FormSource.
    static readonly int firstDefault;
    /// <summary>
    /// A static constructor runs before xUnit builds the first instance, so this read precedes
    /// every GetRawKind call in this class's tests, whatever their order.
    /// </summary>
    static PrintServiceTests() { firstDefault = PrintService.GetRawKind("Beta"); }

    [Fact]
    public void ListsDefaultPrinterFirstAndEachOnce()
    {
        var printers = new PrintService().GetPrinterList1();
        Assert.Equal("Alpha", printers[0]);
        Assert.Equal(new[] { "Alpha", "Beta", "Zeta" }, printers.OrderBy(p => p));
    }

    [Fact]
    public void ListsTraysAndPointsPrintDocAtPrinter()
    {
        var service = new PrintService();
        Assert.Equal(new[] { 7, 4, 257 }, service.GetPaperSources("Beta").Select(p => p.RawKind));
        Assert.Equal("Beta", service.printDoc.PrinterSettings.PrinterName);
        Assert.Equal(new[] { "Auto Select", "Manual Feed", "Tray 2" }, service.GetPaperSourceNames("Alpha"));
        Assert.Equal("Alpha", service.printDoc.PrinterSettings.PrinterName);
    }

    [Fact]
    public void GivesTrayByExactNameElseDefaultTray()
    {
        Assert.Equal(257, PrintService.GetRawKind("Alpha", "Tray 2"));
        int fallback = PrintService.GetRawKind("Alpha");
        // Matching is case-sensitive: "tray 2" and the empty name both miss, so each gives the
        // default tray's kind.
        Assert.Equal(fallback, PrintService.GetRawKind("Alpha", "tray 2"));
        Assert.Equal(fallback, PrintService.GetRawKind("Alpha", ""));
    }

    [Fact]
    public void GivesDefaultTray()
    {
        Assert.Equal(4, firstDefault);
    }
}
