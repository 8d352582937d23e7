/*
 * Runs the database side of copying document positions and of choosing positions to import into a
 * new document type. CopyPosition reads an article row, runs the PositionCopy T-SQL batch with
 * four parameters, and when the batch yields a row, may run a second statement built from that
 * article's reference column. TryPickPositions checks the session, create permission and leftover
 * unsaved archive rows before showing a conversion dialog, and passes the dialog's choice back
 * through out parameters. VorgangRowNew is set by callers such as DocumentCopyJob and is not read
 * in this class.
 */
using App;
using App.Core;
using App.Entities;
using AddressEditor;
using Data;
using Grids;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static App.Resources.StringTable;
using OrderKind = Entities.ProcessType;

namespace Components
{
    public class DocumentService
    {
        public DataRow VorgangRowNew { get; set; }

        public static DataRow FindDocumentRow(int token, int artikelID)
        {
            // Returns the eabw_artikel_info row that matches the token, the article and the
            // current AppSettings.UserNr; all three integers are written straight into the SQL
            // text.
            return AppSettings.Sql.ExecuteDataRow($"select * from eabw_artikel_info where token = {token} and artikel = {artikelID} and sm = {AppSettings.UserNr}");
        }

        /// <summary>
        /// Copies one line with the PositionCopy batch. Returns the first row the batch selects after
        /// the reference fix-up has run, or null when it selects none.
        /// </summary>
        internal DataRow CopyPosition(int artikelID, int neueVorgangsID, decimal menge, int position, int ausVorgangsID)
        {
            // Read up front; only its reference column is used, and only when the batch returned
            // a row.
            DataRow artikelRow = AppSettings.Sql.ExecuteDataRow(string.Format(CachedString2761(), artikelID));

            // The parameter names come from cached strings. The quantity is added with an explicit
            // Decimal type rather than being inferred from the value.
            SqlCommand cmd = new SqlCommand(PositionCopy);
            cmd.Parameters.AddWithValue(CachedString2762(), artikelID);
            cmd.Parameters.AddWithValue(CachedString2763(), neueVorgangsID);
            cmd.Parameters.AddWithValue(CachedString2764(), position);
            cmd.Parameters.Add(CachedString2765(), SqlDbType.Decimal).Value = menge;

            SqlAccess.OperationResult result = AppSettings.Sql.Execute(cmd);
            DataRow neuePosition = result.RowsFirst;

            // The batch selects no row in the empty Where 1=2 branch, in the plain copy-insert
            // branch, and where the sortierbar flag is null but an article number is set; in those
            // cases no reference statement runs.
            if (neuePosition == null)
                return neuePosition;

            // Field<int> throws on DBNull, and artikelRow is used here without a null check, so
            // the article lookup must have found a row with a reference value.
            int verweisID = artikelRow.Field<int>(ReferenceColumn());

            // Only positive reference IDs trigger the statement. The format array passes verweisID
            // twice, together with the new and the old document IDs.
            if (verweisID > 0)
            {
                string sql = string.Format(CachedString2766(), new object[] { neueVorgangsID, verweisID, ausVorgangsID, verweisID });
                AppSettings.Sql.ExecuteNonQuery(sql, false);
            }

            return neuePosition;
        }

        /// <summary>
        /// The batch reads the source position's article number, document, count of discounted
        /// positions and sortierbar flag, then branches. Article 64 with no discounted positions
        /// returns an empty result. A null article with a non-null flag inserts a copy whose
        /// Freitext gets a tag appended. Otherwise it adjusts NachtragPreisSortierung: it takes the
        /// negated variant sort when a variant exists, the negated first specification price when
        /// specifications exist, or subtracts 0.0002 when there is no article, so 3.5000 becomes
        /// 3.4998. It then resets the source row (Menge 1, Status 1, staff and time fields
        /// cleared).
        /// </summary>
        private string PositionCopy
        {
            // When an article number and the flag are set, a copy is inserted with Hauptposition
            // pointing at the source, and its ID is taken from Scope_Identity. If the source
            // already had a Hauptposition and Art is 8 or 20, an extra line is added under the
            // copy with Art -1, Rabatt 50, the document's payment-term text and @ZusatzHoehe (the
            // negated first non-null NachtragPreisSortierung from
            // Vorgang_Positionen_NachPreis_Holen, or 0). Specifications are then moved to the
            // copy, and the copy is selected.
            get { return @"
Set Nocount On

Declare @artiklenr int = (Select ArtikelNr from Vorgangspositionen Where ID = @PositionID)
Declare @VorgangsID int = (Select VorgangsID from Vorgangspositionen Where ID = @PositionID)
Declare @AnzahlRabattPositionen int = (Select Count(1) from Vorgangspositionen Where VorgangsID = @VorgangsID and isnull(Rabatt,0) > 0)
Declare @petitNeuWunsc bit = (Select x.sortierbar
                              from Vorgangspositionen as x
                              Where x.ID = @PositionID)

If @artiklenr = 64 and @AnzahlRabattPositionen = 0 -- MwSt
begin
	Select * From Vorgangspositionen V Join Vorgange K On V.VorgangsID = K.ID and Not K.[Status] In (0,5) Where 1=2
end
Else
begin
	If @artiklenr Is Null and Not @petitNeuWunsc Is Null -- Neue Position
	begin
		Insert Into Vorgangspositionen (VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,Hauptposition, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,Freitext,Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt)
			                 Select VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,Hauptposition, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,isnull(Freitext,'')+'©Abrechnung]',Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt
			                 From Vorgangspositionen
			                 Where ID = @PositionID
	END
	else
	begin -- geschenkt < Variablen verwenden, statt jeweils nochmal dieUA zu machen
		Declare @hauptposition int = (Select Hauptposition from Vorgangspositionen Where ID = @PositionID) 
		Declare @NachtragPreisSortierung decimal(14,4) = (Select NachtragPreisSortierung from Vorgangspositionen Where ID = @PositionID) 
		Declare @VariantenNr int = (Select VariantenNr from Vorgangspositionen Where ID = @PositionID) 
		Declare @Art int = (Select Art from Vorgangspositionen Where ID = @PositionID) 
		Declare @AnzahlSpezi int = (Select Count(1) from Vorgangspositionenspezifikation Where VorgangPosID = @PositionID) 
			
		
		If @VariantenNr is not NULL
		begin
			select @NachtragPreisSortierung = -PreisSortierung 
			from Artikelvarianten Where ID = @VariantenNr
		end
		else if @AnzahlSpezi > 0
		begin
			insert into Vorgangspositionenspezifikation(VorgangPosID, SortSort, NachtragSort, SortWert, Matrix, MatrixWert, IstArtBlock, Vorlagenname)
			select null, SortSort, NachtragPreisSortierung, SortWert, Matrix, MatrixWert, IstArtBlock, Vorlagenname
			from Vorgangspositionenspezifikation
			Where VorgangPosID = @PositionID
			Order by NachtragPreisSortierung
			
			Declare @spezID int = (Select top(1) ID from Vorgangspositionenspezifikation Where VorgangPosID = @PositionID Order by NachtragPreisSortierung)
			
			select @NachtragPreisSortierung = -isnull(Preis,0) 
			from Artikelvariantenspezifikation 
			Where isnull(Artikelvariantenspezifikation.SortEinzeln,0) = 0 and ArtikelVariantenNr = @spezID
			and Preis <> 0
		END
		else if @artiklenr is NULL
		begin
			select @NachtragPreisSortierung = @NachtragPreisSortierung - 0.0002
		end

		Update Vorgangspositionen Set Menge = 1, SummeStunden = NULL, SummeEinbauzeiten = NULL, BetreuerID = NULL, Status = 1, AufmassOkay = 0, MA_IstFertigRKNr = NULL, MA_IstFertigSMNr = NULL, MA_IstFertigDatum = NULL, Brutto = NULL, Freitext = isnull(Freitext,'')+'©Abrechnung]', NachtragPreisSortierung = isnull(@NachtragPreisSortierung,NachtragPreisSortierung), ManuellBewegt = NULL, VariantenNr = NULL, LohnabrechnungID = NULL Where ID = @PositionID

		Declare @SecondID int, @ZusatzHoehe int
		
		select @ZusatzHoehe = (Select top(1) -NachtragPreisSortierung FROM Vorgang_Positionen_NachPreis_Holen(@VorgangsID, 1) where not NachtragPreisSortierung Is Null)

		If @ZusatzHoehe is null set @ZusatzHoehe = 0
		
		iF @artiklenr Is Null
			Select * From Vorgangspositionen Where ID = @PositionID
		else		
		if not @petitNeuWunsc is NULL
		begin
			if @hauptposition is null
			begin
				Insert Into Vorgangspositionen 
				(VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,Hauptposition, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,Freitext,Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt)
			
				Select VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,@PositionID, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,isnull(Freitext,'')+'©Abrechnung]',Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt
				From Vorgangspositionen
				Where ID = @PositionID
				
				set @SecondID = (Select Scope_Identity())
			end
			else
			begin
				Insert into Vorgangspositionen 
				(VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,Hauptposition, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,Freitext,Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt)
			
				Select VorgangsID,ZusatzInPosAnzeigen,ZwischensummeMitSteuer,@PositionID, Sort, Art, Teilgeliefert,IstSummenslot,Nachbestellt,Abgeschlossen,Skontofaehig,MwstSatz,OhneRabatt,VtlgDatum,VtlgPosAnzeigen,FuerBelegIDVerwenden,AbHoehe,BisHoehe,Ertrag,Steuercode,Rabattberechnen,Netto,IstBereitsSkontiert,MwStWaehrung,Vorlagentext,AbTiefe,Liefertext,Einzelpreis,NachtragAnzahlTexte,NachtragSummenzeilen,NachtragRabatt,NachtragRohertrag,NachtragPreisSortierung,IstVorlage,Preisliste,Preislistenposition,LVRabatt,Aufmass,Tag,bDazuGeliefertBelNr,iDazuGeliefertBelID,DazuGeliefertPosID,SammelBelNr,SammelLsIDs,SubMenge,SummeEinbauzeiten,SummeStunden,EK,isnull(Freitext,'')+'©Abrechnung]',Anrede,Arbeitszeitoffen,BonusRabattWAableitung,versteckterForschlagstext,InternerStuecklistenName,IstGeometrisch,UmrechnungsMenge,UmrechnungsEinheit,Rabatt
				From Vorgangspositionen
				V1 Where ID = @PositionID

				set @SecondID = (Select Scope_Identity())

				If @Art in (8,20)
				Insert into Vorgangspositionen 	(VorgangsID,  Hauptposition, Sort, Forschlagstext, Art, Aufmass, Rabatt, NachtragPreisSortierung,  Teilgeliefert) -- Ansonsten Überlagung im Preisblatt
				select VorgangsID, @SecondID, Sort, isnull((Select Text From Zahlungsbedingungen Where ID = K.ZBdg),''), -1, 'Abrechnung]', 50, @ZusatzHoehe,  1 from Vorgange K where Id = @vorgangsID 
			end

			if @AnzahlSpezi > 0
				Update Vorgangspositionenspezifikation Set VorgangPosID = @SecondID Where VorgangPosID = @PositionID

			select * from Vorgangspositionen Where ID = @secondID
		end
	end
end
";
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; every earlier exit leaves
        /// ImportPositionen null, PositionenArchivieren false and ZielbelegTyp at token + 1.
        /// </summary>
        public static bool TryPickPositions(int token, int userNr, out List<DocumentAllocation> ImportPositionen, out bool PositionenArchivieren, out int ZielbelegTyp)
        {
            ImportPositionen = null;
            ZielbelegTyp = token + 1;
            PositionenArchivieren = false;

            // The session is looked up by userNr; without one the method returns false and shows
            // no message.
            Core.UserSession vartVorgangsart = Core.UserSession.FindByVorgangsId(userNr);

            if (vartVorgangsart == null)
                return false;


            // Create permission is checked for token + 1, the same default target type set above;
            // a missing right shows a toast and returns false.
            AccessView vartVorgangsartBerechtigt = AccessControl2.GetModuleAccess(token + 1);

            if (!vartVorgangsartBerechtigt.Anlegen)
            {
                Toast.Show("Fehlende Berechtigung", "Sie haben keine Berechtigung diesen Belegtyp anzulegen. Kontaktieren Sie dazu ihren Administrator.", Color.DarkOrange, 5000);
                return false;
            }

            // Leftover eabw_artikel_info rows for this user bring up a Yes/No/Cancel prompt: Yes
            // deletes the unsaved positions, No continues and keeps them, Cancel returns false.
            if (AppSettings.Sql.ExecuteScalar<int>($"select count(1) from eabw_artikel_info where sm = {userNr}", null) > 0)
            {
                DialogResult result = MessageBox.Show("Es befinden sich noch ungespeicherte Artikel im Archiv.\nSollen alle Positionen gelöscht werden?", "Fortfahren", MessageBoxButtons.YesNoCancel);

                if (result == DialogResult.Yes)
                    SalesOrder.DeleteUnsavedPositions();
                else if (result == DialogResult.Cancel)
                    return false;  // gehe aus der methode raus
            }

            App.Core.AppContext.BeginWait();

            DocumentConvertDialog fGeberechnung = new DocumentConvertDialog(userNr, false);

            try
            {
                // Only an OK result copies the dialog's positions, archive flag and chosen target
                // type into the out parameters.
                if (fGeberechnung.ShowDialog() == DialogResult.OK)
                {
                    ImportPositionen = fGeberechnung.ImportPositionen;
                    PositionenArchivieren = fGeberechnung.BelegKomplettArchivieren;

                    // First throws InvalidOperationException when no document type has the
                    // dialog's code; the exception leaves the method after the finally block runs.
                    OrderKind zielart = OrderKind.Vorgangsarten.First(v => v.VorgangsArtCode == fGeberechnung.ZielbelegTyp);
                    ZielbelegTyp = fGeberechnung.ZielbelegTyp;
                    return true;
                }

            }
            finally
            {
                // Runs in finally, so the dialog is disposed whether it returns OK, another
                // result, or the lookup above throws.
                fGeberechnung?.Dispose();
            }

            return false;
        }
    }
}
