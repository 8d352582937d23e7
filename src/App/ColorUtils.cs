/*
 * Two helper types live here. ColorUtils picks black or white text for a color, optionally after
 * alpha-blending it over a background, and builds a DataTable of named colors read from an XML
 * file. TenantDataSet keeps a Mandanten table in an XML file, holding the GetText296 column
 * decrypted in memory and encrypted on disk through CryptoHelper with GetText5 as password. Its
 * constructor loads or creates the file and picks CurrentMandant, GetDisplayText builds an
 * SqlConnection string from a row and probes it with QueryFirstValue, and SaveTenants writes all
 * rows back. A ColumnChanged handler clears the CachedString995 flag on other rows whenever one
 * row's flag is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Core;
using App;
using App.Text;

namespace App
{
  public static class ColorUtils
  {
    /// <summary>
    /// Returns black or white, never the blended color. An opaque foreground goes straight to
    /// ContrastColor; otherwise each channel is composited as fg*alpha + bg*(1-alpha) and the
    /// opaque result is judged. Example: red (255,0,0) with A=128 over white gives alpha about
    /// 0.502 and channels (255,126,126), whose luminance of about 0.60 yields Black.
    /// </summary>
    public static Color Blend(Color fgColor, Color bgColor)
    {
      if (fgColor.A == 255) return ContrastColor(fgColor);
      double alpha = fgColor.A / 255.0;
      // The (int) cast truncates toward zero, so 126.99 becomes 126.
      int r = (int)(fgColor.R * alpha + bgColor.R * (1 - alpha));
      int g = (int)(fgColor.G * alpha + bgColor.G * (1 - alpha));
      int b = (int)(fgColor.B * alpha + bgColor.B * (1 - alpha));
      // Clamping keeps each channel in 0..255, the range Color.FromArgb accepts without throwing.
      r = Math.Min(255, Math.Max(0, r));
      g = Math.Min(255, Math.Max(0, g));
      b = Math.Min(255, Math.Max(0, b));
      Color a = Color.FromArgb(255, r, g, b);
      return ContrastColor(a);
    }
    /// <summary>
    /// The weights 0.2126, 0.7152 and 0.0722 sum to 1, so dividing by 255 gives a luminance in
    /// 0..1; above 0.5 the color counts as light and Black is returned, otherwise White. Pure green
    /// scores 0.7152 and gets Black, pure blue scores 0.0722 and gets White, and exactly 0.5 gets
    /// White because the comparison is strict.
    /// </summary>
    public static Color ContrastColor(Color color)
    {
      double kufama = (0.2126 * color.R + 0.7152 * color.G + 0.0722 * color.B) / 255;
      double ata = 0.5;
      return kufama > ata ? Color.Black : Color.White;
    }

    /// <summary>
    /// The incoming tb_Colors is replaced by a new table at once, so callers must use the return
    /// value. The first column holds Color values; the other columns have no type given and default
    /// to string.
    /// </summary>
    public static DataTable BuildKnownColorTable(DataTable tb_Colors)
    {
      tb_Colors = new DataTable(StringTable.GetText360());
      tb_Colors.Columns.Add(StringTable.GetText356(), typeof(Color));
      tb_Colors.Columns.Add(StringTable.GetText337());
      tb_Colors.Columns.Add(StringTable.GetText338());
      tb_Colors.Columns.Add(StringTable.GetText339());
      tb_Colors.Columns.Add(StringTable.GetText169());
      tb_Colors.Columns.Add(StringTable.GetText343());
      tb_Colors.Columns.Add(StringTable.GetText341());

      // The file is read from the application startup folder; each GetText362 child of the root
      // names a color in its GetText169 element, which must match a public static Color property
      // for the reflection lookup to succeed.
      XDocument xDoc = XDocument.Load(Application.StartupPath + StringTable.GetText361());
      foreach (XElement xRoot in xDoc.Root.Elements(StringTable.GetText362()))
      {
        string Name = (string)xRoot.Element(StringTable.GetText169());
        PropertyInfo propInfo = typeof(Color).GetProperty(Name, BindingFlags.Static | BindingFlags.Public);
        Color RGBcolor = (Color)propInfo.GetValue(null, null);
        // Only properties of type Color whose value reports IsKnownColor become rows.
        if (propInfo.PropertyType == typeof(Color))
        {
          if (RGBcolor.IsKnownColor)
          {
            DataRow newRow = tb_Colors.NewRow();
            newRow[StringTable.GetText356()] = RGBcolor;
            newRow[StringTable.GetText337()] = (string)xRoot.Element(StringTable.GetText337());
            newRow[StringTable.GetText338()] = (string)xRoot.Element(StringTable.GetText338());
            // GetText339 gets GetText5 in every row, and GetText169 takes the name reported by
            // Color rather than the XML text.
            newRow[StringTable.GetText339()] = StringTable.GetText5();
            newRow[StringTable.GetText169()] = RGBcolor.Name;
            // Both format strings receive R, G and B in that order.
            newRow[StringTable.GetText343()] = string.Format(StringTable.GetText324(), RGBcolor.R, RGBcolor.G, RGBcolor.B);
            newRow[StringTable.GetText341()] = string.Format(StringTable.GetText363(), RGBcolor.R, RGBcolor.G, RGBcolor.B);
            tb_Colors.Rows.Add(newRow);
          }
        }
      }
      return tb_Colors;
    }

  }

}


namespace AddressEditor
{
  /// <summary>
  /// GetBindingSource comes from AppDataSet and supplies the current row that GetDisplayText falls
  /// back to.
  /// </summary>
  public class TenantDataSet : AppDataSet
  {
    /// <summary>
    /// The initializer runs before the constructor body, so the constructor can test and read the
    /// file at this path.
    /// </summary>
    public string XmlFileName { get;  set; } = Application.StartupPath + StringTable.aqg();
    public DataTable Mandanten => Tables[StringTable.aqG()];
    public DataRow CurrentMandant { get; set; }
    /// <summary>
    /// Loading goes through a separate DataSet so that GetText296 can be decrypted before rows
    /// reach Mandanten; when no file exists, the empty schema is written at once so later loads
    /// find it.
    /// </summary>
    public TenantDataSet(string suchname)
    {
      DataSetName = StringTable.aqH();
      DataSet ds = new DataSet(StringTable.aqh());
      if (File.Exists(XmlFileName))
      {
        ds.ReadXml(XmlFileName, XmlReadMode.ReadSchema);
        init(ds);
      }
      else
      {
        init(ds);
        WriteXml(XmlFileName, XmlWriteMode.WriteSchema);
      }
      // CurrentMandant is the first row matching the filter built around suchname, or null when no
      // row matches.
      CurrentMandant = Mandanten.Select(StringTable.aqI() + suchname + StringTable.GetText393()).FirstOrDefault();
      // Attached only after loading, so the handler reacts to later edits and not to the rows
      // added in init.
      Mandanten.ColumnChanged += Computation;
    }
    private void init(DataSet ds)
    {
      // The schema is created on this set even when the file has no Mandanten table, so the
      // Mandanten property refers to an existing table afterwards.
      initSchema(this);
      if (ds.Tables.Contains(StringTable.aqG()))
      {
        foreach (DataRow row in ds.Tables[StringTable.aqG()].Select())
        {
          // A value that fails to decode or decrypt becomes an empty string instead of stopping
          // the load.
          try { row[StringTable.GetText296()] = CryptoHelper.Decrypt(row[StringTable.GetText296()].ToString(), StringTable.GetText5()); }
          catch { row[StringTable.GetText296()] = string.Empty; }
          // ItemArray copies values by position, so the file's column order must match initSchema.
          Mandanten.Rows.Add(row.ItemArray);
        }
      }
    }
    private void initSchema(DataSet ds)
    {
      // Shared by the constructor and SaveTenants, so the in-memory set and the written file have
      // identical columns; two are bool and the others have no type given.
      ds.Tables.Add(new DataTable(StringTable.aqG()));
      ds.Tables[StringTable.aqG()].Columns.AddRange(new DataColumn[]
          {
            new DataColumn( StringTable.StringAt511()),
              new DataColumn(StringTable.aQB()),
              new DataColumn(StringTable.aQb()),
              new DataColumn(StringTable.aFV()),
              new DataColumn(StringTable.GetText296()),
              new DataColumn(StringTable.aQn(), typeof(bool)),
              new DataColumn(StringTable.CachedString995(),typeof(bool)),
              new DataColumn(StringTable.afL()),
              new DataColumn(StringTable.qe()),
              new DataColumn(StringTable.aqi()),
            }
      );
    }
    private DataRowView CurrentRow { get => (DataRowView)BSMandanten?.Current; }
    private BindingSource BSMandanten { get => base.GetBindingSource(StringTable.aqG()); }
    /// <summary>
    /// Setting CachedString995 to true on one row sets it false on every other row that has it
    /// true. Example: with rows A, B and C where B is true, setting C true clears B. Each clear
    /// raises ColumnChanged again with a false proposed value, which the first test ignores, so
    /// nothing cascades further.
    /// </summary>
    private static void Computation(object sender, DataColumnChangeEventArgs e)
    {
      if (e.Column.ColumnName == StringTable.CachedString995() && ValueConverter.ConvertTo<bool>(e.ProposedValue, false))
      {
        var tbl = e.Row.Table;
        foreach (DataRow row in tbl.Rows)
        {
          if (row != e.Row)
          {
            if (ValueConverter.ConvertTo<bool>(row[StringTable.CachedString995()], false))
            {
              row[StringTable.CachedString995()] = false;
            }
          }
        }
      }
    }
    /// <summary>
    /// Uses the passed row or, when null, the binding source's current row, and returns the aqJ
    /// text when neither exists. The aqj format takes the aQB and aQb values, followed by the aqK
    /// suffix when aQn is true, or else by the aqk format filled with aFV and the decrypted
    /// GetText296 value.
    /// </summary>
    public string GetDisplayText(DataRow currentMandantenRow)
    {
      if (currentMandantenRow == null)
      {
        if (CurrentRow == null || CurrentRow.Row == null)
          return StringTable.aqJ();
        currentMandantenRow = CurrentRow.Row;
      }
      string connstr = string.Format(StringTable.aqj(), currentMandantenRow[StringTable.aQB()], currentMandantenRow[StringTable.aQb()]);
      if (ValueConverter.ConvertTo<bool>(currentMandantenRow[StringTable.aQn()], false))
        connstr += StringTable.aqK();
      else
        connstr += string.Format(StringTable.aqk(), currentMandantenRow[StringTable.aFV()], currentMandantenRow[StringTable.GetText296()]);

      // A result longer than 10 characters is returned behind the aqL prefix; a shorter one is
      // stored in the afL column and the connection string itself is returned.
      var ergebnis = QueryFirstValue(connstr);

      if (ergebnis.Length > 10)
      {
        // Only while a debugger is attached are the afL column and connstr cleared on this path.
        if (System.Diagnostics.Debugger.IsAttached)
          currentMandantenRow[StringTable.afL()] = connstr = string.Empty;
        return $"{StringTable.aqL()}{ergebnis}";
      }
      else
      {
        currentMandantenRow[StringTable.afL()] = ergebnis;
        return connstr;
      }
    }

    /// <summary>
    /// Returns the first column of the first row of the aql query as text. An exception raised
    /// inside the try, including the one ToString throws when ExecuteScalar returns null, comes
    /// back as the aqM prefix plus the message instead of propagating.
    /// </summary>
    public string QueryFirstValue(string conn)
    {
      using (var command = new SqlCommand(StringTable.aql(), new SqlConnection(conn)))
      {
        try
        {
          command.Connection.Open();
          string res = command.ExecuteScalar().ToString();

          return res;
        }
        catch (System.Exception e)
        {
          return $"{StringTable.aqM()}{e.Message}";
        }
        finally
        {
          // Closes the connection on both the success and the error path.
          if (command.Connection.State == ConnectionState.Open)
            command.Connection.Close();
        }
      }
    }

    /// <summary>
    /// Writes a fresh set with the same schema, so the file gets encrypted GetText296 values while
    /// Mandanten keeps plain ones; the file is written even when there are no rows.
    /// </summary>
    public void SaveTenants()
    {
      AppDataSet ds = new AppDataSet();
      initSchema(ds);

      if (Mandanten.Rows.Count > 0)
      {
        foreach (DataRow row in Mandanten.Select())
        {
          string hash = row[StringTable.GetText296()].ToString();
          DataRow neu = ds.Tables[StringTable.aqG()].Rows.Add(row.ItemArray);
          try
          {
            // Encrypted with GetText5, matching the decryption in init; a failure shows a message
            // box and the loop continues with the next row.
            neu[StringTable.GetText296()] = CryptoHelper.Encrypt(hash, StringTable.GetText5());
          }
          catch (Exception ex)
          {
            MessageBox.Show($"{StringTable.aqm()}{ex.Message}");
          }
        }
      }
      ds.WriteXml(XmlFileName, XmlWriteMode.WriteSchema);
    }
  }
}
