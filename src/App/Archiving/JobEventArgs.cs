/*
 * Carries the data for one archiving job in an EventArgs object: an id, an access mode, an address
 * code, a kind number, an optional list of import items and a flag. Each value sits in a field
 * behind a plain property with no checks.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using App.Business;
using Entities;

namespace App.Archiving
{
    public class JobEventArgs : EventArgs
    {
        int vorgangsId;
        AccessRight modus;

        int adressCode;

        int art;

        public int VorgangsID { get => vorgangsId; set => vorgangsId = value; }
        public AccessRight Modus { get => modus; set => modus = value; }

        public int AdressCode { get => adressCode; set => adressCode = value; }

        public int Art { get => art; set => art = value; }
        /// <summary>
        /// Stays null until a list is assigned, so readers must check it before enumerating.
        /// </summary>
        List<ImportItem> import = null;
        bool vorbelegKomplettArchivieren = false;


        public List<ImportItem> Import { get => import; set => import = value; }

        public bool VorbelegKomplettArchivieren { get => vorbelegKomplettArchivieren; set => vorbelegKomplettArchivieren = value; }
    }
}
