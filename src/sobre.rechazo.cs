/*
 * Handles the rejection-reason level of a web form whose records are keyed by company id and sobre
 * id. Cursor 15 on pr_default walks the header rows, and the numbered child cursors read and write
 * rows keyed by company, sobre (with its null flag) and SobreMotivo. Rows read from cursors go
 * into A fields, and each assigned value is also pushed to the client in the Ajax response. Z
 * fields hold the values last read, and the optimistic concurrency check compares the stored glosa
 * against them before a save. Insert, update and delete each run a fixed chain of rule hooks gated
 * on AnyError; Gx_mode is shared state that some methods switch to DSP or DLT and then restore.
 * AddRow0933 and SendRow0933 emit one grid row per child record, including hidden fields with its
 * old values and row flags.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class sobre : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Executes cursor 15 with no parameters and loads the first row's keys; RcdFound32 ends as 1
      /// when a row was read and 0 when the status is 101. ScanNext0932 reads the following rows
      /// from the same cursor.
      /// </summary>
      public void ScanStart0932( )
      {
         /* Scan By routine */
         pr_default.execute(15);
         RcdFound32 = 0;
         // 101 is the end-of-data status tested throughout this class; any other status is treated
         // as a row having been read.
         if ( ( pr_default.getStatus(15) != 101 ) )
         {
            RcdFound32 = 1;
            A1EmpresaId = T000917_A1EmpresaId[0] ;
            // Str with 18 digits and 0 decimals right-aligns the value in a padded field, and
            // LTrim strips the padding, so 42 is sent to the client as "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A157SobreId = T000917_A157SobreId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
            // The null flag for SobreId is copied with its value because the child cursors take
            // n157SobreId and A157SobreId as a pair.
            n157SobreId = T000917_n157SobreId[0] ;
         }
      }

      /// <summary>
      /// Reads the next row of cursor 15, so it depends on ScanStart0932 having executed that
      /// cursor. RcdFound32 is reset to 0 first, so it stays 0 once the data runs out.
      /// </summary>
      protected void ScanNext0932( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound32 = 0;
         if ( ( pr_default.getStatus(15) != 101 ) )
         {
            RcdFound32 = 1;
            A1EmpresaId = T000917_A1EmpresaId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A157SobreId = T000917_A157SobreId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157SobreId", StringUtil.LTrim( StringUtil.Str( A157SobreId, 10, 0)));
            n157SobreId = T000917_n157SobreId[0] ;
         }
      }

      /// <summary>
      /// Empty end step of the header scan.
      /// </summary>
      protected void ScanEnd0932( )
      {
      }

      /// <summary>
      /// Empty rule hook; the save sequence still calls the matching hooks of this class at fixed
      /// points.
      /// </summary>
      protected void AfterConfirm0932( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0932( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0932( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0932( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0932( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0932( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets every header edit control's Enabled flag to 0 and sends each change as a property
      /// update, so the client renders all of them read-only. The 5-digit format with LTrim sends
      /// the value as "0".
      /// </summary>
      protected void DisableAttributes0932( )
      {
         edtEmpresaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtEmpresaId_Enabled, 5, 0)));
         edtSobreId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreId_Enabled, 5, 0)));
         edtSobreFecha_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreFecha_Enabled, 5, 0)));
         edtSobreFechaHora_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreFechaHora_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreFechaHora_Enabled, 5, 0)));
         edtSobreXMLGenerado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreXMLGenerado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreXMLGenerado_Enabled, 5, 0)));
         edtSobreIdReceptor_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreIdReceptor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreIdReceptor_Enabled, 5, 0)));
         edtSobreEnviado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreEnviado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreEnviado_Enabled, 5, 0)));
         edtSobreEstado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreEstado_Enabled, 5, 0)));
         edtSobreConsultaParm_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreConsultaParm_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreConsultaParm_Enabled, 5, 0)));
         edtSobreConsultaFechaHora_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreConsultaFechaHora_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreConsultaFechaHora_Enabled, 5, 0)));
         edtSobreConsultaRealizada_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreConsultaRealizada_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreConsultaRealizada_Enabled, 5, 0)));
         edtSobreRespuestaDGI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreRespuestaDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreRespuestaDGI_Enabled, 5, 0)));
         edtSobreConsultaRespuestaDGI_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreConsultaRespuestaDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreConsultaRespuestaDGI_Enabled, 5, 0)));
         edtSobreErrorWS_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreErrorWS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreErrorWS_Enabled, 5, 0)));
         edtSobreIdUnico_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreIdUnico_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreIdUnico_Enabled, 5, 0)));
         edtSobreFechaInvocaWS_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSobreFechaInvocaWS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtSobreFechaInvocaWS_Enabled, 5, 0)));
      }

      /// <summary>
      /// Copies values into the Z fields. JID 13 or 0 sets only the old glosa; JID -13 copies the
      /// three key parts and the glosa. Insert0933 passes 0, getByPrimaryKey0933 passes 13, and
      /// Load0933 passes -13 after a row is read.
      /// </summary>
      protected void ZM0933( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode, the old glosa comes from the T00093 buffer, so cursor 1 must
            // already have read the row in getByPrimaryKey0933.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z206SobreGlosa = T00093_A206SobreGlosa[0];
            }
            else
            {
               // On insert there is no stored row, so the old value is set equal to the new one.
               Z206SobreGlosa = A206SobreGlosa;
            }
         }
         if ( ( GX_JID == -13 ) )
         {
            // After a full load, all Z fields match the loaded row, which
            // CheckOptimisticConcurrency0933 later relies on.
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            Z205SobreMotivo = A205SobreMotivo;
            Z206SobreGlosa = A206SobreGlosa;
         }
      }

      protected void standaloneNotModal0933( )
      {
      }

      /// <summary>
      /// SobreMotivo is part of the child key, so it is editable only in insert mode. For example,
      /// Gx_mode "UPD" gives Enabled 0, and "INS" gives 1.
      /// </summary>
      protected void standaloneModal0933( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtSobreMotivo_Enabled = 0;
         }
         else
         {
            edtSobreMotivo_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the glosa with cursor 16 using the full key and snapshots it with ZM0933(-13). When
      /// no row is found, RcdFound33 and the A fields are left untouched. The cursor is closed
      /// before OnLoadActions0933 runs.
      /// </summary>
      protected void Load0933( )
      {
         /* Using cursor T000918 */
         pr_default.execute(16, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound33 = 1;
            A206SobreGlosa = T000918_A206SobreGlosa[0];
            ZM0933( -13) ;
         }
         pr_default.close(16);
         OnLoadActions0933( ) ;
      }

      protected void OnLoadActions0933( )
      {
      }

      protected void CheckExtendedTable0933( )
      {
         // Sets Gx_BScreen to 1 before the mode-dependent enabling is applied again; there are no
         // other table checks here.
         Gx_BScreen = 1;
         standaloneModal0933( ) ;
      }

      protected void CloseExtendedTableCursors0933( )
      {
      }

      protected void enableDisable0933( )
      {
      }

      /// <summary>
      /// Tests only whether the key exists, using cursor 17. It sets RcdFound33 to 1 or 0 and loads
      /// no fields.
      /// </summary>
      protected void GetKey0933( )
      {
         /* Using cursor T000919 */
         pr_default.execute(17, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound33 = 1;
         }
         else
         {
            RcdFound33 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads the row with cursor 1 (T00093). On a hit, it snapshots the old values, clears the
      /// non-key fields, copies the row in, and runs Load0933 with Gx_mode temporarily set to DSP.
      /// On a miss, it sets RcdFound33 to 0 and applies the modal rules under DSP. In both branches
      /// the mode is saved in sMode33 and restored, and each switch is also sent to the client.
      /// </summary>
      protected void getByPrimaryKey0933( )
      {
         /* Using cursor T00093 */
         pr_default.execute(1, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Runs before InitializeNonKey0933 so that, in insert mode, it still sees the current
            // A206SobreGlosa.
            ZM0933( 13) ;
            RcdFound33 = 1;
            InitializeNonKey0933( ) ;
            A205SobreMotivo = T00093_A205SobreMotivo[0];
            A206SobreGlosa = T00093_A206SobreGlosa[0];
            // Fixes the key snapshot to the key just used for the lookup.
            Z1EmpresaId = A1EmpresaId;
            Z157SobreId = A157SobreId;
            Z205SobreMotivo = A205SobreMotivo;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0933( ) ;
            Gx_mode = sMode33;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound33 = 0;
            InitializeNonKey0933( ) ;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0933( ) ;
            Gx_mode = sMode33;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // When the restored mode is display or delete, the motivo and glosa controls are
         // disabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 || StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            DisableAttributes0933( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped on insert. Otherwise it re-reads the row with cursor 0. Status 103 reports the row
      /// as locked. Status 101 (row gone), or a stored glosa that differs from Z206SobreGlosa,
      /// reports the row as changed; for example, Z "A" against stored "B" sets AnyError to 1. Only
      /// the glosa is compared because the key parts are the lookup itself. Cursor 0 is closed
      /// later by EndLevel0933.
      /// </summary>
      protected void CheckOptimisticConcurrency0933( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T00092 */
            pr_default.execute(0, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z206SobreGlosa, T00092_A206SobreGlosa[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"SobreRechazoDGI"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is 0: validation, table checks, the Z snapshot, the
      /// concurrency check (which does nothing in insert mode), the confirm hook, the insert hook,
      /// and finally cursor 18 with the key and glosa.
      /// </summary>
      protected void Insert0933( )
      {
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0933( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0933( 0) ;
            CheckOptimisticConcurrency0933( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0933( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000920 */
                     pr_default.execute(18, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo, A206SobreGlosa});
                     pr_default.close(18);
                     // Marks SobreRechazoDGI as updated in the data store's smart cache after
                     // every insert attempt that reached the cursor.
                     dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               // If the concurrency check set AnyError, Load0933 re-reads the stored glosa for the
               // current key.
               Load0933( ) ;
            }
            // EndLevel0933 runs once validation and table checks passed, whether the insert
            // succeeded or not.
            EndLevel0933( ) ;
         }
         CloseExtendedTableCursors0933( ) ;
      }

      /// <summary>
      /// Follows the same gated chain as Insert0933 but without the Z snapshot. Cursor 19 receives
      /// the glosa first and then the four key parts, so only the glosa is written.
      /// </summary>
      protected void Update0933( )
      {
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0933( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0933( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0933( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0933( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000921 */
                     pr_default.execute(19, new Object[] {A206SobreGlosa, A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
                     // Status 103 from the update cursor reports the row as locked.
                     if ( (pr_default.getStatus(19) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"SobreRechazoDGI"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0933( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update, the row is re-read, which also refreshes
                           // the Z snapshot for any following save.
                           getByPrimaryKey0933( ) ;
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
            EndLevel0933( ) ;
         }
         CloseExtendedTableCursors0933( ) ;
      }

      protected void DeferredUpdate0933( )
      {
      }

      /// <summary>
      /// Forces Gx_mode to DLT and sends it to the client. Unlike insert and update, it does not
      /// run CheckExtendedTable0933. The row is removed with cursor 20 using the four-part key.
      /// </summary>
      protected void Delete0933( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0933( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0933( ) ;
         }
         if ( AnyError == 0 )
         {
            // Applies the modal rules again under DLT, which disables the motivo control.
            OnDeleteControls0933( ) ;
            AfterConfirm0933( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0933( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000922 */
                  pr_default.execute(20, new Object[] {A1EmpresaId, n157SobreId, A157SobreId, A205SobreMotivo});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("SobreRechazoDGI");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode was set to DLT at the start of this method, so the value saved here and
         // restored afterwards is also DLT.
         sMode33 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0933( ) ;
         Gx_mode = sMode33;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0933( )
      {
         standaloneModal0933( ) ;
      }

      /// <summary>
      /// Outside insert mode it closes cursor 0, which only CheckOptimisticConcurrency0933 opens,
      /// and only in those modes. After any error it sets context.wjLoc to empty and nUserReturn to
      /// 0.
      /// </summary>
      protected void EndLevel0933( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Cursor 21 filters by company and sobre only, so it lists every motivo under the current
      /// header. Each row sets only A205SobreMotivo; the glosa is not read here.
      /// </summary>
      public void ScanStart0933( )
      {
         /* Using cursor T000923 */
         pr_default.execute(21, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         RcdFound33 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound33 = 1;
            A205SobreMotivo = T000923_A205SobreMotivo[0];
         }
      }

      /// <summary>
      /// Continues cursor 21 from ScanStart0933, with RcdFound33 reset to 0 first, so it reads 0 at
      /// the end of the data.
      /// </summary>
      protected void ScanNext0933( )
      {
         /* Scan next routine */
         pr_default.readNext(21);
         RcdFound33 = 0;
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound33 = 1;
            A205SobreMotivo = T000923_A205SobreMotivo[0];
         }
      }

      /// <summary>
      /// Closes cursor 1, the primary-key cursor read by getByPrimaryKey0933.
      /// </summary>
      protected void ScanEnd0933( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Empty rule hook, called by the save methods above.
      /// </summary>
      protected void AfterConfirm0933( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0933( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0933( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0933( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0933( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0933( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Unlike DisableAttributes0932, this sends no property update; the flags reach the client
      /// through the column properties and hidden fields written in SendRow0933.
      /// </summary>
      protected void DisableAttributes0933( )
      {
         edtSobreMotivo_Enabled = 0;
         edtSobreGlosa_Enabled = 0;
      }

      /// <summary>
      /// Increments the row counter and formats it as a zero-padded 4-character suffix, so index 7
      /// gives "0007" and the controls SOBREMOTIVO_0007 and SOBREGLOSA_0007. The names must be set
      /// before SendRow0933, which uses them.
      /// </summary>
      protected void AddRow0933( )
      {
         nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_121_idx, 4, 0), 4, "0");
         edtSobreMotivo_Internalname = "SOBREMOTIVO_"+sGXsfl_121_idx ;
         edtSobreGlosa_Internalname = "SOBREGLOSA_"+sGXsfl_121_idx ;
         SendRow0933( ) ;
      }

      /// <summary>
      /// Builds one grid row: it picks the background style, adds the motivo and glosa edit cells,
      /// and then writes hidden fields named with the row suffix. The row is appended to
      /// Gridsobre_rechazoContainer last.
      /// </summary>
      protected void SendRow0933( )
      {
         Gridsobre_rechazoRow = GXWebRow.GetNew(context);
         // Backcolorstyle 0 is none, 1 uniform, 2 header and 3 report. A line class is set only
         // when the grid class is non-empty.
         if ( subGridsobre_rechazo_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridsobre_rechazo_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsobre_rechazo_Class, "") != 0 )
            {
               subGridsobre_rechazo_Linesclass = subGridsobre_rechazo_Class+"Odd";
            }
         }
         else if ( subGridsobre_rechazo_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridsobre_rechazo_Backstyle = 0;
            subGridsobre_rechazo_Backcolor = subGridsobre_rechazo_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsobre_rechazo_Class, "") != 0 )
            {
               subGridsobre_rechazo_Linesclass = subGridsobre_rechazo_Class+"Uniform";
            }
         }
         else if ( subGridsobre_rechazo_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridsobre_rechazo_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsobre_rechazo_Class, "") != 0 )
            {
               subGridsobre_rechazo_Linesclass = subGridsobre_rechazo_Class+"Odd";
            }
            subGridsobre_rechazo_Backcolor = 0xFFFFFF ;
         }
         else if ( subGridsobre_rechazo_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridsobre_rechazo_Backstyle = 1;
            // Report style alternates by row index: index 2 gets 0x0 and the class plus "Even",
            // and index 3 gets 0xFFFFFF and the class plus "Odd".
            if ( nGXsfl_121_idx % 2 == 0 )
            {
               subGridsobre_rechazo_Backcolor = 0x0 ;
               if ( StringUtil.StrCmp(subGridsobre_rechazo_Class, "") != 0 )
               {
                  subGridsobre_rechazo_Linesclass = subGridsobre_rechazo_Class+"Even";
               }
            }
            else
            {
               subGridsobre_rechazo_Backcolor = 0xFFFFFF ;
               if ( StringUtil.StrCmp(subGridsobre_rechazo_Class, "") != 0 )
               {
                  subGridsobre_rechazo_Linesclass = subGridsobre_rechazo_Class+"Odd";
               }
            }
         }
         /* Start of Columns property logic. */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_33_"+sGXsfl_121_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'"+sGXsfl_121_idx+"',121)\"";
         // The TempTags above set the row's nIsMod_33 hidden field to 1 on the client when the
         // cell changes, and pass grid 121 and the row suffix to the focus handler.
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridsobre_rechazoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtSobreMotivo_Internalname,StringUtil.RTrim( A205SobreMotivo),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(122);\"","","","","","",edtSobreMotivo_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)edtSobreMotivo_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)-1,true,"","left"});
         /* End of Columns property logic. */
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_33_"+sGXsfl_121_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_121_idx+"',121)\"";
         // The glosa cell follows the same pattern, with control number 123 and its own enabled
         // flag.
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridsobre_rechazoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtSobreGlosa_Internalname,StringUtil.RTrim( A206SobreGlosa),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(123);\"","","","","","",edtSobreGlosa_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)edtSobreGlosa_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)500,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)-1,true,"","left"});
         /* End of Columns property logic. */
         context.httpAjaxContext.ajax_sending_grid_row(Gridsobre_rechazoRow);
         // Each hidden field carries the row suffix, so the old motivo and glosa, the deleted,
         // exists and modified flags, the mode, and the header key variables are written once per
         // row.
         GXCCtl = "Z205SobreMotivo_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z205SobreMotivo));
         GXCCtl = "Z206SobreGlosa_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z206SobreGlosa));
         GXCCtl = "nRcdDeleted_33_" + sGXsfl_121_idx;
         // NToC with 4 digits, 0 decimals and "," as the decimal separator formats the flag, and
         // LTrim drops the padding, so 1 is written as "1".
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_33, 4, 0, ",", "")));
         GXCCtl = "nRcdExists_33_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_33, 4, 0, ",", "")));
         GXCCtl = "nIsMod_33_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_33, 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GXCCtl = "vSOBREID_" + sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV8SobreId, 10, 0, ",", "")));
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "SOBREMOTIVO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtSobreMotivo_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "SOBREGLOSA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtSobreGlosa_Enabled, 5, 0, ".", "")));
         /* Send data. */
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after ajax_sending_grid_row(null) has been
         // called.
         Gridsobre_rechazoContainer.AddRow(Gridsobre_rechazoRow);
      }
   }

}
