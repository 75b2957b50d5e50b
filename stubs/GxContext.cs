// Stand-in for the GeneXus .NET runtime (GeneXus.Application): the request's context, written from its callers.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using Mono.Data.Sqlite;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public class GxContext
   {
      public short nUserReturn;
      public string wjLoc = "";
      public LocalUtil localUtil = new LocalUtil();
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public msglist GX_msglist = new msglist();
      SqliteConnection connection;
      SqliteTransaction transaction;
      static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_noupdate", "El registro ya existe"},
         {"GXM_getbeforeupd", "Debe recuperar el registro antes de modificarlo"},
         {"GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_lock", "El registro de {0} está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de {0} fue modificado por otro usuario"},
         {"GXM_sucadded", "Los datos fueron agregados"},
         {"GXM_unexp", "Error inesperado"},
         {"GXM_del", "No se puede eliminar: {0} hace referencia a este registro"},
         {"GXM_norectobrow", "No hay más registros"},
      };

      HttpContext Http { get { return HttpContext.Current; } }

      /// <summary>
      /// The language argument is ignored and every lookup uses the fixed Spanish table above,
      /// whereas the GeneXus runtime returns the message for the language given.
      /// </summary>
      public string GetMessage( string id, string language ) { return GetMessage(id, new object[0]); }

      public string GetMessage( string id, object[] args )
      {
         string text;
         return messages.TryGetValue(id, out text) ? string.Format(text, args) : id;
      }

      public string GetRequestMethod( ) { return Http.Request.HttpMethod; }
      public string GetReferer( ) { return Http.Request.UrlReferrer == null ? "" : Http.Request.UrlReferrer.ToString(); }
      public string GetRawUrl( ) { return Http.Request.RawUrl; }
      public HttpSessionState GetSession( ) { return Http.Session; }
      public void WriteHtmlText( string text ) { Http.Response.Write(text); }
      public void Redirect( string url ) { Http.Response.Redirect(url, false); }
      /// <summary>
      /// The name is ignored and each call returns a new, empty store, whereas the GeneXus runtime
      /// returns the data store configured under that name.
      /// </summary>
      public GxDataStore GetDataStore( string name ) { return new GxDataStore(); }

      // One SQLite connection and transaction a request; the file is the web.config setting DatabasePath.
      public SqliteCommand CreateCommand( )
      {
         if ( connection == null )
         {
            string path = ConfigurationManager.AppSettings["DatabasePath"];
            connection = new SqliteConnection("Data Source=" + System.IO.Path.Combine(HttpRuntime.AppDomainAppPath, path));
            connection.Open();
         }
         if ( transaction == null )
            transaction = connection.BeginTransaction();
         SqliteCommand cmd = connection.CreateCommand();
         cmd.Transaction = transaction;
         return cmd;
      }

      public void CommitDataStores( string name ) { if ( transaction != null ) transaction.Commit(); transaction = null; }
      public void RollbackDataStores( string name ) { if ( transaction != null ) transaction.Rollback(); transaction = null; }

      public void CloseConnections( )
      {
         RollbackDataStores("");
         if ( connection != null ) connection.Close();
         connection = null;
      }
   }

   // Without ajax (full-page posts only) there is nothing to send back: these calls have no work to do.
   public class HttpAjaxContext
   {
      public void ajax_rsp_assign_attri( string cmpContext, bool sendAjax, string name, string value ) { }
      public void ajax_rsp_assign_prop( string cmpContext, bool sendAjax, string control, string property, string value ) { }
      public void ajax_sending_grid_row( GXWebRow row ) { }
   }

   // No smart cache stands behind this store: a table's update has nothing to invalidate.
   public class GxDataStore
   {
      public GxSmartCacheProvider SmartCacheProvider = new GxSmartCacheProvider();
   }

   public class GxSmartCacheProvider
   {
      public void SetUpdated( string table ) { }
   }
}
