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
      foreach ( Match m in Regex.Matches(html, "<input type=\"(?:text|hidden)\" name=\"([^\"]*)\"[^>]*?value=\"([^\"]*)\"") )
         Fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
   }
   public string this[string name] { get { return Fields[name]; } }
   public bool ReadOnly( string name ) { return Regex.IsMatch(Html, "name=\"" + name + "\"[^>]*readonly"); }
   public bool Shows( string text ) { return Html.Contains(WebUtility.HtmlEncode(text)); }
   // A typed grid row: the page's script sets nIsMod_33_NNNN through gxoch1.
   public void Row( int n, string motivo, string glosa )
   {
      string r = n.ToString("0000");
      if ( motivo != null ) Fields["SOBREMOTIVO_" + r] = motivo;
      Fields["SOBREGLOSA_" + r] = glosa;
      Fields["nIsMod_33_" + r] = "1";
   }
}

static class SobreTests
{
   static string baseUrl, db;
   static int passed, failed;

   static Page Send( string url, string body, string referer )
   {
      var req = (HttpWebRequest)WebRequest.Create(url);
      req.AllowAutoRedirect = false;
      if ( referer != null ) req.Referer = referer;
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

   static Page Open( string parms, string referer = null ) { return Send(baseUrl + "sobre.aspx" + (parms == "" ? "" : "?" + parms), null, referer); }

   static Page Post( Page page, string evt )
   {
      var sb = new StringBuilder("_EventName=" + evt);
      foreach ( var f in page.Fields ) sb.Append("&" + Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value));
      string action = Regex.Match(page.Html, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value;
      return Send(baseUrl + WebUtility.HtmlDecode(action).TrimStart('/'), sb.ToString(), null);
   }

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
               for ( int i = 0; i < r.FieldCount; i++ ) cols.Add(Convert.ToString(r.GetValue(i)));
               rows.Add(string.Join("|", cols));
            }
         return string.Join(";", rows);
      }
   }

   static void Check( bool ok, string what ) { if ( !ok ) throw new Exception(what); }
   static void Equal( string expected, string actual, string what ) { Check(expected == actual, what + ": expected [" + expected + "] got [" + actual + "]"); }

   static void Test( string name, Action body )
   {
      Sql("DELETE FROM FECab; DELETE FROM SobreRechazoDGI; DELETE FROM Sobre; DELETE FROM Empresa;" +
          "INSERT INTO Empresa VALUES (1), (2);" +
          "INSERT INTO Sobre (EmpresaId, SobreId, SobreFecha, SobreFechaHora, SobreEstado, SobreIdReceptor) VALUES (1, 5, '2026-05-01', '2026-05-01 10:30:00', 'ENVIADO', 211000);" +
          "INSERT INTO SobreRechazoDGI VALUES (1, 5, 'E01', 'Firma invalida'), (1, 5, 'E02', 'RUT incorrecto');");
      try { body(); passed++; Console.WriteLine("ok   " + name); }
      catch ( Exception e ) { failed++; Console.WriteLine("FAIL " + name + ": " + e.Message); }
   }

   static int Main( string[] args )
   {
      baseUrl = args[0]; db = args[1];
      Test("open: INS fixes EmpresaId, UPD/DSP show 1/5 and its lines, a missing key shows an empty form", () => {
         Page p = Open("INS,1,0");
         Equal("1", p["EMPRESAID"], "INS EmpresaId");
         Check(p.ReadOnly("EMPRESAID") && !p.ReadOnly("SOBREID"), "INS keys");
         Check(p.Fields.ContainsKey("SOBREMOTIVO_0001") && p.Html.Contains("TITLERECHAZO") && p.Html.Contains("Confirmar"), "INS blank rows");
         foreach ( string mode in new[] { "UPD", "DSP" } )
         {
            p = Open(mode + ",1,5");
            Equal("01/05/26|01/05/26 10:30|ENVIADO|211000", p["SOBREFECHA"] + "|" + p["SOBREFECHAHORA"] + "|" + p["SOBREESTADO"] + "|" + p["SOBREIDRECEPTOR"], mode + " values");
            Equal("E01 Firma invalida", p["SOBREMOTIVO_0001"] + " " + p["SOBREGLOSA_0001"], mode + " row 1");
            Equal("E02", p["SOBREMOTIVO_0002"], mode + " row 2");
            Check(p.ReadOnly("SOBREESTADO") == (mode == "DSP"), mode + " editable");
         }
         p = Open("UPD,1,99");
         Equal("", p["SOBREFECHA"] + p["SOBREESTADO"], "missing envelope");
      });
      Console.WriteLine(passed + " passed, " + failed + " failed");
      return failed == 0 ? 0 : 1;
   }
}
