// Stand-in for the GeneXus .NET runtime (GeneXus.Http, GeneXus.Procedure): the page and procedure bases, written from their callers.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      public GxContext context;
      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         try
         {
            webExecute();
         }
         finally
         {
            context.CloseConnections();
         }
      }

      public abstract void webExecute( );
   }

   public abstract class GXDataArea : GXHttpHandler
   {
      Dictionary<string, string> postValues;
      string[] parms;
      int nextPar;

      public msglist GX_msglist { get { return context.GX_msglist; } }

      public abstract void initialize( );

      /// <summary>
      /// Always false in this stub, whereas in the GeneXus runtime the answer depends on whether
      /// the current request is an Ajax call.
      /// </summary>
      public bool isAjaxCallMode( ) { return false; }

      // The posted form, kept so that the page can change what it reads back.
      Dictionary<string, string> PostValues
      {
         get
         {
            if ( postValues == null )
            {
               postValues = new Dictionary<string, string>();
               var form = HttpContext.Current.Request.Form;
               foreach ( string key in form.AllKeys )
                  if ( key != null ) postValues[key] = form[key];
            }
            return postValues;
         }
      }

      public string cgiGet( string name )
      {
         string value;
         return PostValues.TryGetValue(name, out value) ? value : "";
      }

      public void ChangePostValue( string name, string value ) { PostValues[name] = value; }

      // GeneXus URL parameters: page.aspx?P1,P2,P3
      public string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = HttpContext.Current.Request.Url.Query;
            parms = HttpUtility.UrlDecode(query.Length > 0 ? query.Substring(1) : "").Split(',');
         }
         return nextPar < parms.Length ? parms[nextPar++] : "";
      }
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public GxContext context;
   }
}
