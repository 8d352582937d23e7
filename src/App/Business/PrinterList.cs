/*
 * Builds a list of installed printers from a WMI query when constructed, keeping each printer's
 * name, default flag and enumeration index.
 */
using System;
using System.Collections.Generic;
using System.Management;


namespace App.Business
{
    public class PrinterList
    {
        public List<PrinterInfo> Printers = new List<PrinterInfo>();
        public PrinterList()
        {
            LoadPrinters();
        }

        void add(PrinterInfo printer)
        {
            this.Printers.Add(printer);
        }
        public void LoadPrinters()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(App.Text.StringTable.CachedString1270());

            // Indexes follow WMI result order from 0; LoadPrinters appends without clearing, so a
            // repeat call adds the entries again.
            int index = 0;
            foreach (ManagementObject printer in searcher.Get())
            {
                object PrinterName = printer.GetPropertyValue(App.Text.StringTable.GetText169());
                object PortName = printer.GetPropertyValue(App.Text.StringTable.CachedString1156());
                object IsDefault = printer.GetPropertyValue(App.Text.StringTable.GetText118());
                object Status = printer.GetPropertyValue(App.Text.StringTable.CachedString1271());

                // Convert.ToBoolean yields false for a null IsDefault value.
                PrinterInfo pr = new PrinterInfo { Index = index, isDefault = Convert.ToBoolean(IsDefault), PrinterName = PrinterName.ToString() };
                this.add(pr);
                index++;
            }
        }
        public PrinterInfo GetDefaultPrinter()
        {
            // Find returns the first printer flagged as default, or null when none is.
            return Printers.Find(item => item.isDefault);
        }
    }
}
