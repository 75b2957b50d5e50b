// Drives sobre.aspx as a browser does (GET, then POST of the form's fields) and reads the page and the database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

class Page
{
   public string Html, Url;
   public Dictionary<string, string> Fields = new Dictionary<string, string>();
   public Page( string url, string html )
   {
      Url = url; Html = html;
      // Only text or hidden inputs whose type attribute comes first, directly followed by name,
      // and with a value later in the same tag become fields. A later input with the same name
      // overwrites an earlier one.
      foreach ( Match m in Regex.Matches(html, "<input type=\"(?:text|hidden)\" name=\"([^\"]*)\"[^>]*?value=\"([^\"]*)\"") )
         Fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
   }
   /// <summary>
   /// Throws KeyNotFoundException when the page had no such field, and Test then reports that as
   /// the failure message.
   /// </summary>
   public string this[string name] { get { return Fields[name]; } }
   /// <summary>
   /// The field name goes into the pattern as it stands, and readonly counts only when it appears
   /// after the name attribute within the same tag.
   /// </summary>
   public bool ReadOnly( string name ) { return Regex.IsMatch(Html, "name=\"" + name + "\"[^>]*readonly"); }
   /// <summary>
   /// Compares against the HTML-encoded form of text, so characters the page writes as entities
   /// still match.
   /// </summary>
   public bool Shows( string text ) { return Html.Contains(WebUtility.HtmlEncode(text)); }
   // A typed grid row: the page's script sets nIsMod_33_NNNN through gxoch1.
   public void Row( int n, string motivo, string glosa )
   {
      // Row 3 becomes "0003", the suffix the grid's fields use, as in SOBREMOTIVO_0003.
      string r = n.ToString("0000");
      // A null motivo leaves the key field as the page sent it, so an existing line can be changed
      // by its glosa alone.
      if ( motivo != null ) Fields["SOBREMOTIVO_" + r] = motivo;
      Fields["SOBREGLOSA_" + r] = glosa;
      Fields["nIsMod_33_" + r] = "1";
   }
}

/// <summary>
/// Each test reseeds the database, opens the page with a mode and key in the query string, edits
/// the parsed fields and posts them back with an event name. It then checks the returned page and
/// the tables.
/// </summary>
static class SobreTests
{
   /// <summary>
   /// baseUrl is used with "sobre.aspx" or the form action appended directly, so it must end with a
   /// slash. db is the SQLite file path. Main sets both from its arguments.
   /// </summary>
   static string baseUrl, db;
   static int passed, failed;

   static Page Send( string url, string body, string referer )
   {
      var req = (HttpWebRequest)WebRequest.Create(url);
      // Redirects are not followed, so a 302 and its Location can be checked after an update.
      req.AllowAutoRedirect = false;
      if ( referer != null ) req.Referer = referer;
      // A null body sends a GET, and any body sends a form-encoded POST.
      if ( body != null )
      {
         req.Method = "POST";
         req.ContentType = "application/x-www-form-urlencoded";
         byte[] data = Encoding.UTF8.GetBytes(body);
         using ( var s = req.GetRequestStream() ) s.Write(data, 0, data.Length);
      }
      using ( var rsp = (HttpWebResponse)req.GetResponse() )
      using ( var rd = new StreamReader(rsp.GetResponseStream()) )
         return new Page(rsp.StatusCode == HttpStatusCode.Found ? "->" + rsp.Headers["Location"] : url, rd.ReadToEnd());
   }

   /// <summary>
   /// An empty parms opens the page with no query string. Otherwise parms such as "INS,1,0" is
   /// appended as it is.
   /// </summary>
   static Page Open( string parms, string referer = null ) { return Send(baseUrl + "sobre.aspx" + (parms == "" ? "" : "?" + parms), null, referer); }

   static Page Post( Page page, string evt )
   {
      // The event name goes first, for example "EENTER.", followed by every parsed field with its
      // current value, including ones a test changed.
      var sb = new StringBuilder("_EventName=" + evt);
      foreach ( var f in page.Fields ) sb.Append("&" + Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value));
      // The action is HTML-decoded and its leading slash trimmed so it resolves relative to
      // baseUrl. If no form matches, the action is empty and the POST goes to baseUrl itself.
      string action = Regex.Match(page.Html, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value;
      return Send(baseUrl + WebUtility.HtmlDecode(action).TrimStart('/'), sb.ToString(), null);
   }

   /// <summary>
   /// Opens a new connection for each call. Rows are joined with ";" and columns with "|", so a
   /// stored envelope reads "1|7|2026-06-02 00:00:00|...". Statements that return no rows yield the
   /// empty string.
   /// </summary>
   static string Sql( string sql )
   {
      using ( var c = new SqliteConnection("Data Source=" + db) )
      {
         c.Open();
         var cmd = c.CreateCommand();
         cmd.CommandText = sql;
         var rows = new List<string>();
         using ( var r = cmd.ExecuteReader() )
            while ( r.Read() )
            {
               var cols = new List<string>();
               for ( int i = 0; i < r.FieldCount; i++ )
                  cols.Add(r.GetValue(i) is DateTime ? ((DateTime)r.GetValue(i)).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(r.GetValue(i)));
               rows.Add(string.Join("|", cols));
            }
         return string.Join(";", rows);
      }
   }

   static void Check( bool ok, string what ) { if ( !ok ) throw new Exception(what); }
   /// <summary>
   /// The message shows both values in brackets, so an empty result is visible as [].
   /// </summary>
   static void Equal( string expected, string actual, string what ) { Check(expected == actual, what + ": expected [" + expected + "] got [" + actual + "]"); }

   static void Test( string name, Action body )
   {
      // Tables are cleared children first, FECab and SobreRechazoDGI before Sobre and Empresa. The
      // seed is Empresa 1 and 2, envelope 1/5 in state ENVIADO, and its lines E01 and E02.
      Sql("DELETE FROM FECab; DELETE FROM SobreRechazoDGI; DELETE FROM Sobre; DELETE FROM Empresa;" +
          "INSERT INTO Empresa VALUES (1), (2);" +
          "INSERT INTO Sobre (EmpresaId, SobreId, SobreFecha, SobreFechaHora, SobreEstado, SobreIdReceptor, SobreXMLGenerado) VALUES (1, 5, '2026-05-01', '2026-05-01 10:30:00', 'ENVIADO', 211000, '<CFE/>');" +
          "INSERT INTO SobreRechazoDGI VALUES (1, 5, 'E01', 'Firma invalida'), (1, 5, 'E02', 'RUT incorrecto');");
      // Any exception from the body counts as a failure and the run continues with the next test.
      try { body(); passed++; Console.WriteLine("ok   " + name); }
      catch ( Exception e ) { failed++; Console.WriteLine("FAIL " + name + ": " + e.Message); }
   }

   /// <summary>
   /// args[0] is the base URL and args[1] the database path. The exit code is 0 only when no test
   /// failed.
   /// </summary>
   static int Main( string[] args )
   {
      baseUrl = args[0]; db = args[1];
      Test("open: INS fixes EmpresaId, UPD/DSP show 1/5 and its lines, a missing key shows an empty form", () => {
         // The query string gives mode, EmpresaId and SobreId. Here the key is Empresa 1, and a
         // new SobreId is left to the form.
         Page p = Open("INS,1,0");
         Equal("1", p["EMPRESAID"], "INS EmpresaId");
         Check(p.ReadOnly("EMPRESAID") && !p.ReadOnly("SOBREID"), "INS keys");
         Check(p.Fields.ContainsKey("SOBREMOTIVO_0001") && p.Html.Contains("TITLERECHAZO") && p.Html.Contains("Confirmar"), "INS blank rows");
         foreach ( string mode in new[] { "UPD", "DSP" } )
         {
            p = Open(mode + ",1,5");
            // Stored dates come back in day/month/two-digit-year form, so 2026-05-01 10:30 shows
            // as 01/05/26 10:30.
            Equal("01/05/26|01/05/26 10:30|ENVIADO|211000", p["SOBREFECHA"] + "|" + p["SOBREFECHAHORA"] + "|" + p["SOBREESTADO"] + "|" + p["SOBREIDRECEPTOR"], mode + " values");
            Equal("E01 Firma invalida", p["SOBREMOTIVO_0001"] + " " + p["SOBREGLOSA_0001"], mode + " row 1");
            Equal("E02", p["SOBREMOTIVO_0002"], mode + " row 2");
            Check(p.ReadOnly("SOBREESTADO") == (mode == "DSP"), mode + " editable");
         }
         // Key 1/99 is not seeded, so the fields come back empty.
         p = Open("UPD,1,99");
         Equal("", p["SOBREFECHA"] + p["SOBREESTADO"], "missing envelope");
      });
      Test("insert: the envelope and its typed lines are stored, the form clears for the next one", () => {
         Page p = Open("INS,1,0");
         p.Fields["SOBREID"] = "7"; p.Fields["SOBREFECHA"] = "02/06/26"; p.Fields["SOBREFECHAHORA"] = "02/06/26 11:45"; p.Fields["SOBREESTADO"] = "PENDIENTE";
         p.Row(1, "M1", "Glosa uno"); p.Row(2, "M2", "Glosa dos");
         p = Post(p, "EENTER.");
         Equal("1|7|2026-06-02 00:00:00|2026-06-02 11:45:00|PENDIENTE", Sql("SELECT EmpresaId, SobreId, SobreFecha, SobreFechaHora, SobreEstado FROM Sobre WHERE SobreId = 7"), "stored envelope");
         Equal("M1|Glosa uno;M2|Glosa dos", Sql("SELECT SobreMotivo, SobreGlosa FROM SobreRechazoDGI WHERE SobreId = 7 ORDER BY 1"), "stored lines");
         Check(p.Shows("Los datos fueron agregados"), "added message");
         // After an insert EmpresaId stays 1, SobreId goes back to 0, and the other fields and
         // rows are empty.
         Equal("1|0||", p["EMPRESAID"] + "|" + p["SOBREID"] + "|" + p["SOBREESTADO"] + "|" + p["SOBREMOTIVO_0001"], "cleared form");
      });
      Test("update: changed fields, a changed, a deleted and an added line are stored; the page returns to its caller", () => {
         // The referer is given so that a successful update redirects back to it, which is checked
         // below.
         Page p = Open("UPD,1,5", "http://127.0.0.1/caller.aspx");
         p.Fields["SOBREESTADO"] = "RECHAZADO"; p.Fields["SOBREFECHA"] = "03/05/26";
         p.Row(1, null, "Firma vencida");
         // Marks row 2, line E02, as deleted.
         p.Fields["nRcdDeleted_33_0002"] = "1";
         p.Row(3, "E03", "Nueva");
         p = Post(p, "EENTER.");
         Equal("->http://127.0.0.1/caller.aspx", p.Url, "return to caller");
         Equal("RECHAZADO|2026-05-03 00:00:00|2026-05-01 10:30:00", Sql("SELECT SobreEstado, SobreFecha, SobreFechaHora FROM Sobre WHERE SobreId = 5"), "stored envelope");
         Equal("E01|Firma vencida;E03|Nueva", Sql("SELECT SobreMotivo, SobreGlosa FROM SobreRechazoDGI WHERE SobreId = 5 ORDER BY 1"), "stored lines");
      });
      Test("delete: Eliminar, and Confirmar in DLT, remove the envelope and its lines", () => {
         // A second envelope, 1/7, is added so that the Confirmar path in DLT mode is tested
         // separately from Eliminar.
         Sql("INSERT INTO Sobre (EmpresaId, SobreId) VALUES (1, 7); INSERT INTO SobreRechazoDGI VALUES (1, 7, 'M1', 'x');");
         Page p = Post(Open("DLT,1,5"), "EDELETE.");
         Check(!p.Html.Contains("gx-error-message"), "no error");
         Post(Open("DLT,1,7"), "EENTER.");
         Equal("0|0", Sql("SELECT COUNT(*) FROM Sobre") + "|" + Sql("SELECT COUNT(*) FROM SobreRechazoDGI"), "deleted");
      });
      Test("errors: duplicate key, unknown Empresa, changed since read, referenced by FECab; nothing stored", () => {
         Page p = Open("INS,1,0");
         p.Fields["SOBREID"] = "5"; p.Row(1, "X1", "dup");
         p = Post(p, "EENTER.");
         Check(p.Shows("El registro ya existe"), "duplicate message");
         Equal("X1", p["SOBREMOTIVO_0001"], "posted row drawn again");
         // Mode INS with EmpresaId 0 leaves EmpresaId editable, so it can be set to 3, which is
         // not seeded.
         p = Open("INS,0,0");
         p.Fields["EMPRESAID"] = "3"; p.Fields["SOBREID"] = "1";
         Check(Post(p, "EENTER.").Shows("No existe 'Empresa'."), "foreign key message");
         p = Open("UPD,1,5");
         // The row is changed between the page's read and the post, so the page finds a different
         // stored value.
         Sql("UPDATE Sobre SET SobreEstado = 'A MANO' WHERE SobreId = 5");
         p.Fields["SOBREESTADO"] = "DESDE FORM";
         Check(Post(p, "EENTER.").Shows("El registro de Sobre fue modificado por otro usuario"), "was changed message");
         p = Open("UPD,1,5");
         Sql("UPDATE SobreRechazoDGI SET SobreGlosa = 'a mano' WHERE SobreMotivo = 'E01'");
         p.Row(1, null, "desde form");
         Check(Post(p, "EENTER.").Shows("El registro de SobreRechazoDGI fue modificado por otro usuario"), "line was changed message");
         // A FECab row pointing at 1/5 must block its deletion.
         Sql("INSERT INTO FECab VALUES (1, '2026-05-01', 1, 5)");
         Check(Post(Open("DLT,1,5"), "EDELETE.").Shows("No se puede eliminar"), "referenced message");
         // Expects only 1/5 to remain, still 'A MANO', with E01 still 'a mano', two lines, and no
         // other envelope.
         Equal("1|5|A MANO;a mano|2|0", Sql("SELECT EmpresaId, SobreId, SobreEstado FROM Sobre") + ";" + Sql("SELECT SobreGlosa FROM SobreRechazoDGI WHERE SobreMotivo = 'E01'") + "|" + Sql("SELECT COUNT(*) FROM SobreRechazoDGI") + "|" + Sql("SELECT COUNT(*) FROM Sobre WHERE EmpresaId <> 1 OR SobreId <> 5"), "database unchanged");
      });
      Test("navigate: first, next, previous, last walk the envelopes in key order; past the end a message", () => {
         // Key order becomes 1/5, 1/7, 2/3.
         Sql("INSERT INTO Sobre (EmpresaId, SobreId, SobreEstado) VALUES (1, 7, 'SIETE'), (2, 3, 'TRES');");
         Page p = Post(Open(""), "EFIRST.");
         Equal("1/5 UPD E01", p["EMPRESAID"] + "/" + p["SOBREID"] + " " + p["Mode"] + " " + p["SOBREMOTIVO_0001"], "first");
         var walk = new List<string>();
         foreach ( string evt in new[] { "ENEXT.", "ENEXT.", "ENEXT.", "EPREVIOUS.", "ELAST.", "EFIRST.", "EPREVIOUS." } )
         {
            p = Post(p, evt);
            walk.Add(p["EMPRESAID"] + "/" + p["SOBREID"] + (p.Shows("No hay más registros") ? "!" : ""));
         }
         // Traced from 1/5: next gives 1/7, next gives 2/3, and a third next stays at 2/3 with the
         // message. Previous gives 1/7, last gives 2/3, first gives 1/5, and previous stays at 1/5
         // with the message.
         Equal("1/7 2/3 2/3! 1/7 2/3 1/5 1/5!", string.Join(" ", walk), "walk");
         // Two nexts from 1/5 reach 2/3, so the confirm must update the Empresa 2 envelope.
         p = Post(Post(p, "ENEXT."), "ENEXT.");
         p.Fields["SOBREESTADO"] = "TRES CAMBIADO";
         Post(p, "EENTER.");
         Equal("TRES CAMBIADO", Sql("SELECT SobreEstado FROM Sobre WHERE EmpresaId = 2"), "confirm after walking");
      });
      Console.WriteLine(passed + " passed, " + failed + " failed");
      return failed == 0 ? 0 : 1;
   }
}
