/*
 * Holds one printer's enumeration position, name and default flag.
 */
using System;
using System.Management;


namespace App.Business
{
    public class PrinterInfo
    {
        public int Index;
        public string PrinterName;
        public bool isDefault;
    }
}
