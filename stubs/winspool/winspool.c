/*
 * Stand-in for the Windows print spooler (winspool.drv) and its printer, which don't exist here.
 * It holds the seven functions that RawPrinterHelper calls; the "printer" is the file whose path is
 * the printer name, opened for appending, and the raw bytes sent to it are written there.
 * Mono loads it for "winspool.Drv" as libwinspool.Drv.so beside the program.
 */
#include <stdio.h>

typedef int BOOL;

BOOL OpenPrinterA(const char *printerName, void **printer, void *defaults)
{
    FILE *file = fopen(printerName, "ab");
    *printer = file;
    return file != NULL;
}

BOOL StartDocPrinterA(void *printer, int level, void *docInfo)
{
    return 1;
}

BOOL StartPagePrinter(void *printer)
{
    return 1;
}

BOOL WritePrinter(void *printer, const void *bytes, int count, int *written)
{
    *written = (int)fwrite(bytes, 1, (size_t)count, (FILE *)printer);
    return *written == count;
}

BOOL EndPagePrinter(void *printer)
{
    return 1;
}

BOOL EndDocPrinter(void *printer)
{
    return 1;
}

BOOL ClosePrinter(void *printer)
{
    return fclose((FILE *)printer) == 0;
}
