/* Stand-in for the winspool.drv calls of the POS cashier (Stock Frm_LibPOS: a cash drawer wired to the
 * receipt printer opens when the drawer pulse is sent to the printer as raw data). Built as
 * libwinspool.so. This machine has no Windows print spooler and no receipt printer: OpenPrinterA finds
 * no printer (FALSE, as Windows answers for a printer name it does not know), and the calls that need an
 * open printer answer FALSE. */
#include <stddef.h>

int OpenPrinterA(const char *name, void **printer, void *defaults)
{
    (void)name; (void)defaults;
    if (printer != NULL) *printer = NULL;
    return 0;
}

int ClosePrinter(void *printer) { (void)printer; return 0; }

int StartDocPrinterA(void *printer, int level, void *docInfo) { (void)printer; (void)level; (void)docInfo; return 0; }

int EndDocPrinter(void *printer) { (void)printer; return 0; }

int WritePrinter(void *printer, const void *bytes, int count, int *written)
{
    (void)printer; (void)bytes; (void)count;
    if (written != NULL) *written = 0;
    return 0;
}
