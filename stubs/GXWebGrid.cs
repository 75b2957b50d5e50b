// Stand-in for the GeneXus .NET runtime (GeneXus.WebControls): form, grid and controls as plain HTML, written from their callers.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption = "";
   }

   public class GXWebColumn
   {
   }

   public class GXWebRow
   {
      public StringBuilder Html = new StringBuilder();
      public string RowId = "";

      public static GXWebRow GetNew( GxContext context ) { return new GXWebRow(); }

      // "edit" cell: {0} control name, {1} value, {3} tags, {15} enabled, {23} length.
      public void AddColumnProperties( string type, int visible, bool ajax, Object[] props )
      {
         // This stub draws every cell as a text edit and ignores type, visible and ajax, unlike
         // the GeneXus runtime, where the type picks the control that the cell renders.
         string name = (string)props[0];
         RowId = name.Substring(name.LastIndexOf('_') + 1);
         Html.Append("<td>" + GxWebStd.Edit(name, (string)props[1], Convert.ToInt32(props[15]), Convert.ToInt32(props[23]), (string)props[3]) + "</td>");
      }
   }

   public class GXWebGrid
   {
      readonly List<GXWebRow> rows = new List<GXWebRow>();
      public GXWebGrid( GxContext context ) { }
      public void AddRow( GXWebRow row ) { rows.Add(row); }

      // The rows as table lines; each one's mark for deletion sets its nRcdDeleted hidden field.
      public string ToHtml( )
      {
         StringBuilder sb = new StringBuilder();
         foreach ( GXWebRow row in rows )
            sb.Append("<tr>" + row.Html + "<td><input type=\"checkbox\" title=\"Eliminar\" onclick=\"gx.fn.setRowDeleted(this,'" + row.RowId + "')\"></td></tr>");
         return sb.ToString();
      }
   }

   public static class GxWebStd
   {
      // The few gx.* functions that the rows' tags call.
      public const string Script = "<script>var gx={fn:{setControlValue:function(n,v){var e=document.getElementsByName(n)[0];if(e)e.value=v;}," +
         "setRowDeleted:function(c,r){var e=document.querySelector('input[name^=\"nRcdDeleted_\"][name$=\"_'+r+'\"]');if(e)e.value=c.checked?1:0;}}," +
         "evt:{onchange:function(e){var s=e.getAttribute('gxoch1');if(s)(new Function(s))();},onfocus:function(){},onblur:function(){}}};</script>";

      static string Attr( string s ) { return HttpUtility.HtmlAttributeEncode(s); }

      public static string Edit( string name, string value, int enabled, int length, string tags )
      {
         return "<input type=\"text\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\" maxlength=\"" + length + "\"" + (enabled == 0 ? " readonly" : "") + tags + ">";
      }

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\">");
      }

      // One attribute of the form: its label and its edit as a table row.
      public static void gx_label_edit_row( GxContext context, string label, string caption, string name, string value, int enabled, int length )
      {
         context.WriteHtmlText("<tr><td>");
         gx_label_ctrl(context, label, caption);
         context.WriteHtmlText("</td><td>" + Edit(name, value, enabled, length, "") + "</td></tr>");
      }

      public static void gx_label_ctrl( GxContext context, string name, string caption )
      {
         context.WriteHtmlText("<span id=\"" + name + "\" class=\"TextBlock\">" + HttpUtility.HtmlEncode(caption) + "</span>");
      }

      // A button posts its GeneXus event name (EENTER., EDELETE., EFIRST. ...) in _EventName.
      public static void gx_button_ctrl( GxContext context, string name, string caption, string eventName, int enabled )
      {
         context.WriteHtmlText("<button type=\"submit\" id=\"" + name + "\" name=\"_EventName\" value=\"" + eventName + "\"" + (enabled == 0 ? " disabled" : "") + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
      }

      public static void gx_msg_list( GxContext context )
      {
         context.WriteHtmlText("<div id=\"gxErrorViewer\">");
         foreach ( KeyValuePair<int, string> item in context.GX_msglist.Items )
            context.WriteHtmlText("<div class=\"" + (item.Key == 1 ? "gx-error-message" : "gx-info-message") + "\">" + HttpUtility.HtmlEncode(item.Value) + "</div>");
         context.WriteHtmlText("</div>");
      }
   }
}
