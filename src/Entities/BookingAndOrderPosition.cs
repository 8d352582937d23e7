/*
 * Booking gathers commit and reject entries (BookingItem) for one process identified by
 * VorgangsID, and OrderPosition holds the editable fields of one order line. The Booking
 * constructor stores the process id and then fills Items through Core.ListLoader. CommitBooking
 * and RejectBooking both pass into AddItem, which looks up the order position's group through
 * OrderPosition2 and appends a new item stamped with the booking's current ids. Items change only
 * in memory here; nothing in these classes writes them back. OrderPosition sends each property
 * change through SetField and exposes a static Liste that stays null until something assigns it.
 */
namespace Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;

    #region "Vorgangsposition"

    public class Booking : Core.EntityBase
    {
        /// <summary>
        /// One entry as AddItem builds it: pos_id and SourceId come straight from the caller's
        /// pos_id and aus_id, and gruppen_id comes from the order position found for aus_id.
        /// </summary>
        public class BookingItem

        {
                    [System.ComponentModel.DataAnnotations.Key()]
                    public int pos_id { get; set; }
                    public int SourceId { get; set; } = 0;

                    public int gruppen_id { get; set; }

                    /// <summary>
                    /// A new item counts as a commit unless Typ is set; AddItem always sets it
                    /// explicitly from its BookingAction argument.
                    /// </summary>
                    public App.Business.BookingAction Typ { get; set; } = App.Business.BookingAction.Commit;
                    public decimal Menge { get; set; }


            // Not Mapped

                    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                    public int VorgangsID { get; set; } = 0;
                    /// <summary>
                    /// VorgangsID, VorgangsArtCode and RandomKey carry NotMapped, so
                    /// attribute-based mapping leaves them out; AddItem fills the first two from
                    /// the owning Booking and leaves RandomKey at 0.
                    /// </summary>
                    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                    public int VorgangsArtCode { get; set; } = 0;
                    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                    public int RandomKey { get; set; } = 0;

        }

    /// <summary>
    /// Sammeleinheit für alle Positionen im Zusammenhang mit diesem Vorgang
    /// </summary>
    /// <param name="VorgangsID"></param>
        public Booking(int VorgangsID )
        {
            // VorgangsID is set before Items is loaded; AddItem later copies it into every item it
            // creates.
            this.VorgangsID = VorgangsID;
            // Items holds whatever ToObjectList returns for the StringTable text, and AddItem
            // appends to this same list, so if it were null the first Items.Add would throw.
            this.Items = Core.ListLoader.ToObjectList<BookingItem>(App.Text.StringTable.GetString6636());
        }


        #region "add commit/reject pos"

        /// <summary>
        ///  Adds a commit entry for a position to the collection
        /// </summary>
        /// <param name="pos_id"></param>
        /// <param name="Menge"></param>
        /// <returns></returns>
        public BookingItem CommitBooking(int pos_id, decimal Menge, int aus_id)
        {
            // Commit and reject differ only in the BookingAction passed on; note that the argument
            // order changes here, with aus_id moving ahead of Menge.
            return AddItem(pos_id, aus_id, Menge, App.Business.BookingAction.Commit);
        }


        /// <summary>
        ///  Adds a reject entry for a position to the collection
        /// </summary>
        /// <param name="pos_id"></param>
        /// <param name="Menge"></param>
        /// <returns></returns>
        public BookingItem RejectBooking(int pos_id, decimal Menge, int aus_id)
        {
            return AddItem(pos_id, aus_id, Menge, App.Business.BookingAction.Reject);
        }

        /// <summary>
        /// Private method that creates an entry and adds it to the collection
        /// </summary>
        /// <param name="pos_id"></param>
        /// <param name="Menge"></param>
        /// <param name="bP"></param>
        /// <returns></returns>
        private BookingItem AddItem(int pos_id, int aus_id, decimal Menge, App.Business.BookingAction bP)
        {
            // LoadById can yield null when no order position matches aus_id; the null-conditional
            // then gives gruppen_id 0 instead of throwing. Example: aus_id 42 with no match
            // produces an item with SourceId 42 and gruppen_id 0.
            var position = OrderPosition2.LoadById(aus_id);
            // The booking's VorgangsID and VorgangsArtCode are copied at this moment, so changing
            // VorgangsArtCode later does not reach items added before; set it first.
            var xxx = new BookingItem()
                      {
                          pos_id = pos_id,
                          SourceId = aus_id,
                          gruppen_id = position?.gruppen_id ?? 0,
                          Typ = bP,
                          Menge = Menge,
                          VorgangsID = this.VorgangsID,
                          VorgangsArtCode = this.VorgangsArtCode
                      };
            // The same instance is appended and returned, so a caller that changes the returned
            // item changes the entry inside Items.
            Items.Add(xxx);
            return xxx;
        }
        #endregion
        public int VorgangsID { get; set; } = 0;

        public int VorgangsArtCode { get; set; } = 0;



        /// <summary>
        /// MengeGesamt, MengeCommited and MengeRejected are plain properties; AddItem does not add
        /// Menge to any of them, so totals stay at 0 unless a caller sets them.
        /// </summary>
        public decimal MengeGesamt { get; set; } = 0;



        public decimal MengeCommited { get; set; } = 0;



        public decimal MengeRejected { get; set; } = 0;




        public List<BookingItem> Items { get; set; }


    }
    #endregion


}

namespace Entities
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    /// <summary>
    /// Every setter passes through the inherited SetField together with a StringTable text, the
    /// same pattern the other entities use.
    /// </summary>
    public class OrderPosition : Core.EntityBase
    {
        private decimal pos;

        /// <summary>
        /// Positions  nmr.
        /// </summary>
        [Key]
        public decimal Position 
        { 
            get { return pos; }
            set
            {
                SetField(ref pos, value, App.Text.StringTable.GetText50());
            }
        }

        private decimal ekpreis;
        public decimal EKPreis
        {
            get { return ekpreis; }
            set
            {
                SetField(ref ekpreis, value, App.Text.StringTable.zD());
            }
        }

        private decimal menge;
        public decimal Menge
        {
            get { return menge; }
            set
            {
                SetField(ref menge, value, App.Text.StringTable.GetText105());
            }
        }

        private int artikelcode;
        public int ArtikelCode
        {
            get { return artikelcode; }
            set
            {
                SetField(ref artikelcode, value, App.Text.StringTable.GetText102());
            }
        }

        private string artikelnr;
        [MaxLength(20, ErrorMessage = "Die ArtikelNr darf nicht größer als 20 Zeichen sein")]
        public string ArtikelNr
        {
            get { return artikelnr; }
            set
            {
                SetField(ref artikelnr, value, App.Text.StringTable.GetText51());
            }
        }

        private string artikeltext;
        public string ArtikelText
        {
            get { return artikeltext; }
            set
            {
                SetField(ref artikeltext, value, App.Text.StringTable.StringAt830());
            }
        }

        private string _gpbarcode;
        /// <summary>
        /// Verweis auf Barcode in ERP Daten für Barcodescanner
        /// </summary>
        [MaxLength(100, ErrorMessage = "Der Barcode darf nicht größer als 100 Zeichen sein")]
        public string gp_barcode
        {
            get { return _gpbarcode; }
            set
            {
                SetField(ref _gpbarcode, value, App.Text.StringTable.ajZ());
            }
        }

        private string gpartnr;
        [MaxLength(20, ErrorMessage = "Die GP ArtikelNr darf nicht größer als 20 Zeichen sein")]
        public string gp_artikelnr
        {
            get { return gpartnr; }
            set
            {
                SetField(ref gpartnr, value, App.Text.StringTable.aju());
            }
        }

        private string gpzeichnr;
        [MaxLength(100, ErrorMessage = "Die GP ArtikelNr darf nicht größer als 20 Zeichen sein")]
        public string gp_zeichnungsnr
        {
            get { return gpzeichnr; }
            set
            {
                SetField(ref gpzeichnr, value, App.Text.StringTable.ajy());
            }
        }

        private int adresscode;
        public int Adresscode
        {
            get { return adresscode; }
            set
            {
                SetField(ref adresscode, value, App.Text.StringTable.GetString6637());
            }
        }



        [NonSerialized]
        static  BindingList<OrderPosition> liste;
        /// <summary>
        /// Theorie: Eingebuchte Mengen je NoRe bezogen auf Bestellposition und Eingang/Lieferschein
        /// </summary>
        public static BindingList<OrderPosition> Liste
        {
            // The getter does no loading: Liste is null until a caller assigns it, unlike the
            // lazily loaded lists of BankAccount and PositionTypeInfo.
            get { return OrderPosition.liste; }
            set { OrderPosition.liste = value; }
        }
    }



}
