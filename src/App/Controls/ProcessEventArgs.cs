/*
 * Carries event data from the raiser to its handlers: an integer id, a RecordAction mode, two
 * integer codes, an optional list of DocumentAllocation entries and a boolean flag, each stored
 * directly with no checks.
 */
using App.SerialNumbers;
using App.Entities;
using System;
using System.Collections.Generic;
namespace App.Controls
{
    /// <summary>
    /// Deriving from EventArgs lets an instance serve as the data argument of standard .NET event
    /// handlers.
    /// </summary>
    public class ProcessEventArgs : EventArgs
    {
        private int _VorgangsID;
        private RecordAction _Modus;
        private int _AdressCode;
        private int _Art;
        /// <summary>
        /// Stays null unless Import is assigned, so handlers must check for null before iterating.
        /// </summary>
        private List<DocumentAllocation> _import = null;

        /// <summary>
        /// Stays false unless the raiser sets it.
        /// </summary>
        private bool _VorbelegKomplettArchivieren = false;

        public int VorgangsID
        {
            get
            {
                return _VorgangsID;
            }

            set
            {
                _VorgangsID = value;
            }
        }

        public RecordAction Modus
        {
            get
            {
                return _Modus;
            }

            set
            {
                _Modus = value;
            }
        }

        public int AdressCode
        {
            get
            {
                return _AdressCode;
            }

            set
            {
                _AdressCode = value;
            }
        }

        public int Art
        {
            get
            {
                return _Art;
            }

            set
            {
                _Art = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, so a handler's changes are visible to the
        /// raiser and to later handlers.
        /// </summary>
        public List<DocumentAllocation> Import
        {
            get
            {
                return _import;
            }

            set
            {
                _import = value;
            }
        }

        public bool VorbelegKomplettArchivieren
        {
            get
            {
                return _VorbelegKomplettArchivieren;
            }

            set
            {
                _VorbelegKomplettArchivieren = value;
            }
        }
    }
}
