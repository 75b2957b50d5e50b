/*
 * Lets a web form find, browse, insert, update and delete one Sobre record, keyed by the pair
 * (A1EmpresaId, A157SobreId), together with a grid of child rows handled by the 0933 methods.
 * A-prefixed fields hold the values on screen and Z-prefixed fields hold the values as last read,
 * which are used to spot key edits and concurrent changes. Gx_mode (INS, UPD, DLT or DSP) and
 * AnyError are shared by every method. Each value assigned is also pushed to the ajax response.
 * The button handlers choose Insert0932, Update0932 or delete, which validate, check concurrency,
 * write the parent row, process the grid and then call EndLevel0932 to commit or roll back.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class sobre : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for the current key through cursor 3. On a hit it copies each column into
      /// its A field and echoes it to the client, stores the key in the Z fields, and runs Load0932
      /// in display mode. On a miss it clears the non-key fields. RcdFound32 is 1 or 0 afterwards
      /// and Gx_mode is put back as it was.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00095 */
         pr_default.execute(3, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         // Status 101 is treated as "no row" throughout this class; any other status means the
         // cursor holds the matching row.
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0932( 11) ;
            RcdFound32 = 1;
            A157SobreId = T00095_A157SobreId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
            n157SobreId = T00095_n157SobreId[0];
            A193SobreFecha = T00095_A193SobreFecha[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193SobreFecha", context.localUtil.Format(A193SobreFecha, "99/99/99"));
            A194SobreFechaHora = T00095_A194SobreFechaHora[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194SobreFechaHora", context.localUtil.TToC( A194SobreFechaHora, 8, 5, 0, 3, "/", ":", " "));
            A195SobreXMLGenerado = T00095_A195SobreXMLGenerado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195SobreXMLGenerado", A195SobreXMLGenerado);
            A197SobreIdReceptor = T00095_A197SobreIdReceptor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197SobreIdReceptor", StringUtil.LTrim( StringUtil.Str( A197SobreIdReceptor, 10, 0)));
            A202SobreEnviado = T00095_A202SobreEnviado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202SobreEnviado", StringUtil.LTrim( StringUtil.Str( A202SobreEnviado, 4, 0)));
            A210SobreEstado = T00095_A210SobreEstado[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210SobreEstado", A210SobreEstado);
            A198SobreConsultaParm = T00095_A198SobreConsultaParm[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198SobreConsultaParm", A198SobreConsultaParm);
            A199SobreConsultaFechaHora = T00095_A199SobreConsultaFechaHora[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199SobreConsultaFechaHora", context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "));
            A200SobreConsultaRealizada = T00095_A200SobreConsultaRealizada[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200SobreConsultaRealizada", StringUtil.LTrim( StringUtil.Str( A200SobreConsultaRealizada, 2, 0)));
            A204SobreRespuestaDGI = T00095_A204SobreRespuestaDGI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204SobreRespuestaDGI", A204SobreRespuestaDGI);
            A211SobreConsultaRespuestaDGI = T00095_A211SobreConsultaRespuestaDGI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211SobreConsultaRespuestaDGI", A211SobreConsultaRespuestaDGI);
            A229SobreErrorWS = T00095_A229SobreErrorWS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229SobreErrorWS", A229SobreErrorWS);
            A322SobreIdUnico = T00095_A322SobreIdUnico[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A322SobreIdUnico", A322SobreIdUnico);
            n322SobreIdUnico = T00095_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = T00095_A489SobreFechaInvocaWS[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A489SobreFechaInvocaWS", context.localUtil.TToC( A489SobreFechaInvocaWS, 8, 5, 0, 3, "/", ":", " "));
            n489SobreFechaInvocaWS = T00095_n489SobreFechaInvocaWS[0];
            A1EmpresaId = T00095_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            // These Z copies of the key let btn_enter and btn_delete tell later whether the user
            // typed a key other than the one loaded.
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            // The caller's mode is saved so it can be restored at the end of this branch whatever
            // Load0932 does.
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0932( ) ;
            // If loading raised an error, the record is reported as not found and its non-key
            // fields are cleared so a half-loaded record is not shown.
            if ( AnyError == 1 )
            {
               RcdFound32 = 0;
               InitializeNonKey0932( ) ;
            }
            Gx_mode = sMode32;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound32 = 0;
            // On a miss the form is reset and standaloneModal runs in display mode, then the saved
            // mode is restored.
            InitializeNonKey0932( ) ;
            sMode32 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode32;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both the hit and the miss path.
         pr_default.close(3);
      }

      protected void getEqualNoModal( )
      {
         // Both branches below are empty, so the result of GetKey0932 does not change the flow;
         // getByPrimaryKey always runs and sets RcdFound32 again.
         GetKey0932( ) ;
         if ( RcdFound32 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Stays 0 unless a following row is found.
         RcdFound32 = 0;
         /* Using cursor T000910 */
         pr_default.execute(8, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(8) != 101) )
         {
            // Keys compare as a pair, EmpresaId first and then SobreId (&& binds tighter than ||).
            // With current key (5,10), a row (5,8) is skipped here and a row (5,12) or (6,1) is
            // taken below.
            while ( (pr_default.getStatus(8) != 101) && ( ( T000910_A1EmpresaId[0] < A1EmpresaId ) || ( T000910_A1EmpresaId[0] == A1EmpresaId ) && ( T000910_A157SobreId[0] < A157SobreId ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T000910_A1EmpresaId[0] > A1EmpresaId ) || ( T000910_A1EmpresaId[0] == A1EmpresaId ) && ( T000910_A157SobreId[0] > A157SobreId ) ) )
            {
               // Only the key fields move to the new row; the other columns are read later by
               // getByPrimaryKey.
               A1EmpresaId = T000910_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
               A157SobreId = T000910_A157SobreId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
               n157SobreId = T000910_n157SobreId[0];
               RcdFound32 = 1;
            }
         }
         pr_default.close(8);
      }

      protected void move_previous( )
      {
         // Mirror of move_next. With current key (5,10), rows (5,12) and (6,1) are skipped and a
         // row (5,7) or (4,99) is taken.
         RcdFound32 = 0;
         /* Using cursor T000911 */
         pr_default.execute(9, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T000911_A1EmpresaId[0] > A1EmpresaId ) || ( T000911_A1EmpresaId[0] == A1EmpresaId ) && ( T000911_A157SobreId[0] > A157SobreId ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( T000911_A1EmpresaId[0] < A1EmpresaId ) || ( T000911_A1EmpresaId[0] == A1EmpresaId ) && ( T000911_A157SobreId[0] < A157SobreId ) ) )
            {
               A1EmpresaId = T000911_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
               A157SobreId = T000911_A157SobreId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
               n157SobreId = T000911_n157SobreId[0];
               RcdFound32 = 1;
            }
         }
         pr_default.close(9);
      }

      protected void btn_enter( )
      {
         // GetKey0932 sets RcdFound32 for the key typed on the form, and the checks below depend
         // on that.
         nKeyPressed = 1;
         GetKey0932( ) ;
         if ( RcdFound32 == 1 )
         {
            // The typed key already exists while in insert mode, so it is reported as a duplicate.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "EMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               // The key was edited away from the loaded one while the new key exists. The loaded
               // key is restored and the user is asked to retrieve the record before updating.
               A1EmpresaId = Z1EmpresaId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
               A157SobreId = Z157SobreId;
               // False marks SobreId as not null.
               n157SobreId = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               // The key matches the loaded record and the mode is DLT.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update0932( ) ;
               // Any other mode with a matching key falls through to Update0932. Focus returns to
               // the EmpresaId field whatever the outcome.
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // No row exists for the typed key. A key that differs from the loaded one is taken as
            // a new record.
            if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
            {
               /* Insert record */
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               Insert0932( ) ;
               if ( AnyError == 1 )
               {
                  // On a failed insert no control gets focus.
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but its row is gone, so in update mode the record is
               // reported as deleted by someone else.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtEmpresaId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Insert record */
                  GX_FocusControl = edtEmpresaId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0932( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // AfterTrn runs after every path above, failed ones included.
         AfterTrn( ) ;
         // A clean update or delete sets the user-return flag. EndLevel0932 clears it again when
         // it ends with an error.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      protected void btn_delete( )
      {
         // Deleting is refused if the key on screen is not the one last loaded. The loaded key is
         // restored so the next attempt acts on the record shown.
         if ( ( A1EmpresaId != Z1EmpresaId ) || ( A157SobreId != Z157SobreId ) )
         {
            A1EmpresaId = Z1EmpresaId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A157SobreId = Z157SobreId;
            n157SobreId = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      protected void CheckOptimisticConcurrency0932( )
      {
         // An insert has no stored row to compare, so the check is skipped in INS mode.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000912 */
            pr_default.execute(10, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            // Status 103 is reported as the row being locked.
            if ( (pr_default.getStatus(10) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split over two conditions, and Gx_longc carries the result of
               // the first into the second.
               Gx_longc = false;
               // A row that has vanished (status 101) counts as changed, just like any differing
               // column.
               if ( (pr_default.getStatus(10) == 101) || ( Z193SobreFecha != T000912_A193SobreFecha[0] ) || ( Z194SobreFechaHora != T000912_A194SobreFechaHora[0] ) || ( Z197SobreIdReceptor != T000912_A197SobreIdReceptor[0] ) || ( Z202SobreEnviado != T000912_A202SobreEnviado[0] ) || ( StringUtil.StrCmp(Z210SobreEstado, T000912_A210SobreEstado[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The four columns not listed in either condition (XMLGenerado, RespuestaDGI,
               // ConsultaRespuestaDGI, ErrorWS) do not take part in this check. Cursor 10 stays
               // open and EndLevel0932 closes it outside INS mode.
               if ( Gx_longc || ( StringUtil.StrCmp(Z198SobreConsultaParm, T000912_A198SobreConsultaParm[0]) != 0 ) || ( Z199SobreConsultaFechaHora != T000912_A199SobreConsultaFechaHora[0] ) || ( Z200SobreConsultaRealizada != T000912_A200SobreConsultaRealizada[0] ) || ( StringUtil.StrCmp(Z322SobreIdUnico, T000912_A322SobreIdUnico[0]) != 0 ) || ( Z489SobreFechaInvocaWS != T000912_A489SobreFechaInvocaWS[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Sobre"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      protected void Insert0932( )
      {
         // Each step below runs only while AnyError is still 0.
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0932( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0932( 0) ;
            // In INS mode the concurrency check returns at once. It is called for symmetry with
            // Update0932.
            CheckOptimisticConcurrency0932( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0932( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0932( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000913 */
                     pr_default.execute(11, new Object[] {n157SobreId, A157SobreId, A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Child rows are processed only after the parent row has been written.
                           ProcessLevel0932( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                              ResetCaption090( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency or confirm step failed, so the record is reloaded.
               Load0932( ) ;
            }
            // Commits or rolls back all writes made above.
            EndLevel0932( ) ;
         }
         // Runs on every path, including validation failures.
         CloseExtendedTableCursors0932( ) ;
      }

      protected void Update0932( )
      {
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0932( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0932( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0932( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0932( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000914 */
                     pr_default.execute(12, new Object[] {A193SobreFecha, A194SobreFechaHora, A195SobreXMLGenerado, A197SobreIdReceptor, A202SobreEnviado, A210SobreEstado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A204SobreRespuestaDGI, A211SobreConsultaRespuestaDGI, A229SobreErrorWS, n322SobreIdUnico, A322SobreIdUnico, n489SobreFechaInvocaWS, A489SobreFechaInvocaWS, A1EmpresaId, n157SobreId, A157SobreId});
                     // The key fields come last in the parameter list, after the values written,
                     // so they pick out the row to update.
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre");
                     // Status 103 means the row was locked. AnyError then being 1 also sends
                     // control to the else branch below, so a lock yields two messages.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Sobre"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0932 has an empty body, so this call has no effect.
                     DeferredUpdate0932( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0932( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0932( ) ;
         }
         CloseExtendedTableCursors0932( ) ;
      }

      protected void DeferredUpdate0932( )
      {
      }

      protected void delete( )
      {
         // Unlike insert and update, delete skips CheckExtendedTable0932.
         BeforeValidate0932( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0932( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0932 may set AnyError, but AfterConfirm0932 still runs; the check on
            // the next line decides whether deleting goes on.
            OnDeleteControls0932( ) ;
            AfterConfirm0932( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0932( ) ;
               if ( AnyError == 0 )
               {
                  // Each child row is loaded and deleted before the parent row, so no child row is
                  // left pointing at a missing parent.
                  ScanStart0933( ) ;
                  while ( RcdFound33 != 0 )
                  {
                     getByPrimaryKey0933( ) ;
                     Delete0933( ) ;
                     ScanNext0933( ) ;
                  }
                  ScanEnd0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000915 */
                     pr_default.execute(13, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("Sobre");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel0932 runs in DLT mode so that it closes cursor 10, which is opened only outside
         // insert mode, and then the caller's mode is restored.
         sMode32 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0932( ) ;
         Gx_mode = sMode32;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0932( )
      {
         // Blocks the delete if any row found through cursor 14 refers to this record.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            AV13Pgmname = "Sobre";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13Pgmname", AV13Pgmname);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000916 */
            pr_default.execute(14, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            // One referencing row is enough to stop the delete.
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Factura Electronica_ BC"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
         }
      }

      protected void ProcessNestedLevel0933( )
      {
         // Walks the posted grid rows. ReadRow0933 loads each row's values and its existence,
         // modified and deleted flags.
         nGXsfl_121_idx = 0;
         while ( nGXsfl_121_idx < nRC_Gridsobre_rechazo )
         {
            ReadRow0933( ) ;
            // Rows that are neither stored nor modified, such as blank new lines, are skipped but
            // still re-posted below.
            if ( ( nRcdExists_33 != 0 ) || ( nIsMod_33 != 0 ) )
            {
               standaloneNotModal0933( ) ;
               GetKey0933( ) ;
               // A row typed into an empty line has exists 0, modified 1 and deleted 0, so it is
               // inserted. A row added and then marked deleted before saving has deleted 1, so it
               // goes to the else branch and raises no error.
               if ( ( nRcdExists_33 == 0 ) && ( nRcdDeleted_33 == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert0933( ) ;
               }
               else
               {
                  // RcdFound33 tells whether GetKey0933 found the row's key in the table.
                  if ( RcdFound33 != 0 )
                  {
                     if ( ( nRcdDeleted_33 != 0 ) && ( nRcdExists_33 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0933( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_33 != 0 ) && ( nRcdExists_33 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0933( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row claims to exist but its key is gone and the user did not delete it,
                     // so it was removed by someone else.
                     if ( nRcdDeleted_33 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "SOBREMOTIVO");
                        AnyError = 1;
                        GX_FocusControl = edtSobreMotivo_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current and original values and its flags are written back into the post
            // data, so a redisplayed page keeps the user's edits.
            ChangePostValue( edtSobreMotivo_Internalname, StringUtil.RTrim( A205SobreMotivo)) ;
            ChangePostValue( edtSobreGlosa_Internalname, StringUtil.RTrim( A206SobreGlosa)) ;
            ChangePostValue( "ZT_Z205SobreMotivo_"+sGXsfl_121_idx, StringUtil.RTrim( Z205SobreMotivo)) ;
            ChangePostValue( "ZT_Z206SobreGlosa_"+sGXsfl_121_idx, StringUtil.RTrim( Z206SobreGlosa)) ;
            ChangePostValue( "nRcdDeleted_33_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_33, 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_33_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_33, 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_33_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_33, 4, 0, ",", ""))) ;
            if ( nIsMod_33 != 0 )
            {
               // The enabled state is re-posted only for modified rows.
               ChangePostValue( "SOBREMOTIVO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtSobreMotivo_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "SOBREGLOSA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtSobreGlosa_Enabled, 5, 0, ".", ""))) ;
            }
         }
         InitAll0933( ) ;
         if ( AnyError != 0 )
         {
         }
         // The row flags are cleared so values from the last grid row do not carry into later
         // processing.
         nRcdExists_33 = 0;
         nIsMod_33 = 0;
         nRcdDeleted_33 = 0;
      }

      protected void ProcessLevel0932( )
      {
         /* Save parent mode. */
         sMode32 = Gx_mode;
         // The nested loop sets Gx_mode to INS, DLT or UPD row by row, and btn_enter later tests
         // the parent mode, so it must be restored here.
         ProcessNestedLevel0933( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode32;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void EndLevel0932( )
      {
         // Cursor 10 is opened by the concurrency check only outside INS mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(10);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0932( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(9);
            pr_default.close(8);
            pr_default.close(1);
            pr_default.close(0);
            // Parent and child writes are committed together, because nested processing runs
            // before this point.
            context.CommitDataStores("Sobre");
            if ( AnyError == 0 )
            {
               ConfirmValues090( ) ;
            }
            // Set only when the commit path is taken.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(9);
            pr_default.close(8);
            pr_default.close(1);
            pr_default.close(0);
            // Any error, including one raised by BeforeComplete0932, rolls back every write of
            // this transaction.
            context.RollbackDataStores("Sobre");
         }
         // Cleared on both paths.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // Cancels a return to the caller that Update0932 or delete may already have requested.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

   }

}
