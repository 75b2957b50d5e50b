/*
 * Serves a web form that shows and edits one record keyed by EmpresaId and SobreId, with a grid of
 * SobreMotivo and SobreGlosa rows beneath it. webExecute reads the mode and key from the URL;
 * standaloneStartupServer restores posted state, or looks the record up on a first GET; Process
 * dispatches the posted toolbar event; Draw writes the page. The A fields hold current values,
 * while the Z fields hold a snapshot that Draw writes into hidden inputs and the next POST reads
 * back. Gx_mode, one of INS, UPD, DLT or DSP in the branches here, decides which buttons and
 * inputs are enabled.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class sobre : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each instance builds its own GxContext and takes the data store named Default from it;
      /// everything webExecute reads and writes goes through that context.
      /// </summary>
      public sobre( )
      {
         context = new GxContext(  );
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The order of steps matters. init_default_properties must set the input names before
      /// standaloneStartupServer reads posted fields under those names. The redirect check comes
      /// after Process, so it sees whatever Process left in context.wjLoc and nUserReturn.
      /// </summary>
      public override void webExecute( )
      {
         initialize( ) ;
         init_default_properties( ) ;
         // URL parameters are consumed in a fixed order: mode, then EmpresaId, then SobreId. The
         // mode is kept twice, in Gx_mode, which later steps overwrite, and in wcpOGx_mode, which
         // Draw sends back unchanged as vMODE.
         gxfirstwebparm = GetNextPar( );
         Gx_mode = gxfirstwebparm;
         wcpOGx_mode = Gx_mode;
         // A parsed value of 0 counts as not supplied: standaloneNotModal then leaves the key
         // input editable instead of pinning it to this value.
         AV7EmpresaId = (long)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         AV8SobreId = (long)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         standaloneStartupServer( ) ;
         Process( ) ;
         // The caller URL becomes the destination only when nUserReturn is 1 and sCallerURL is
         // non-empty. Any non-empty wjLoc then redirects instead of drawing, so a redirected
         // request writes no form HTML at all.
         if ( ( context.nUserReturn == 1 ) && ( StringUtil.StrCmp(sCallerURL, "") != 0 ) )
         {
            context.wjLoc = sCallerURL;
         }
         if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
         {
            context.Redirect(context.wjLoc);
         }
         else
         {
            Draw( ) ;
         }
      }

      /// <summary>
      /// Sets the names used both by cgiGet to read posted values and by Draw to name the inputs it
      /// writes, so renaming one here changes both ends together. Every listed input starts
      /// enabled, and standaloneNotModal and standaloneModal then switch some of them off.
      /// </summary>
      protected void init_default_properties( )
      {
         edtEmpresaId_Internalname = "EMPRESAID";
         edtSobreId_Internalname = "SOBREID";
         edtSobreFecha_Internalname = "SOBREFECHA";
         edtSobreFechaHora_Internalname = "SOBREFECHAHORA";
         edtSobreXMLGenerado_Internalname = "SOBREXMLGENERADO";
         edtSobreIdReceptor_Internalname = "SOBREIDRECEPTOR";
         edtSobreEnviado_Internalname = "SOBREENVIADO";
         edtSobreEstado_Internalname = "SOBREESTADO";
         edtSobreConsultaParm_Internalname = "SOBRECONSULTAPARM";
         edtSobreConsultaFechaHora_Internalname = "SOBRECONSULTAFECHAHORA";
         edtSobreConsultaRealizada_Internalname = "SOBRECONSULTAREALIZADA";
         edtSobreRespuestaDGI_Internalname = "SOBRERESPUESTADGI";
         edtSobreConsultaRespuestaDGI_Internalname = "SOBRECONSULTARESPUESTADGI";
         edtSobreErrorWS_Internalname = "SOBREERRORWS";
         edtSobreIdUnico_Internalname = "SOBREIDUNICO";
         edtSobreFechaInvocaWS_Internalname = "SOBREFECHAINVOCAWS";
         edtEmpresaId_Enabled = 1;
         edtSobreId_Enabled = 1;
         edtSobreFecha_Enabled = 1;
         edtSobreFechaHora_Enabled = 1;
         edtSobreXMLGenerado_Enabled = 1;
         edtSobreIdReceptor_Enabled = 1;
         edtSobreEnviado_Enabled = 1;
         edtSobreEstado_Enabled = 1;
         edtSobreConsultaParm_Enabled = 1;
         edtSobreConsultaFechaHora_Enabled = 1;
         edtSobreConsultaRealizada_Enabled = 1;
         edtSobreRespuestaDGI_Enabled = 1;
         edtSobreConsultaRespuestaDGI_Enabled = 1;
         edtSobreErrorWS_Enabled = 1;
         edtSobreIdUnico_Enabled = 1;
         edtSobreFechaInvocaWS_Enabled = 1;
         // These two grid columns start enabled here, but ReadRow0933 overwrites both per row from
         // the posted SOBREMOTIVO_nnnnEnabled and SOBREGLOSA_nnnnEnabled values.
         edtSobreMotivo_Enabled = 1;
         edtSobreGlosa_Enabled = 1;
         Form.Caption = "Sobre";
      }

      /// <summary>
      /// Restores page state. On POST it reads the hidden Z snapshot, Mode, the posted grid row
      /// count and sCallerURL first, then the visible inputs into the A fields. On any other method
      /// it takes the referer as sCallerURL and calls getEqualNoModal only for modes that need an
      /// existing record.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
            Z157SobreId = (long)(context.localUtil.CToN( cgiGet( "Z157SobreId"), ",", "."));
            // Each hidden date is parsed with settings that must match how Draw wrote it with DToC
            // or TToC; changing one side without the other would misread the round-tripped value.
            Z193SobreFecha = context.localUtil.CToD( cgiGet( "Z193SobreFecha"), 0);
            Z194SobreFechaHora = context.localUtil.CToT( cgiGet( "Z194SobreFechaHora"), 0);
            Z197SobreIdReceptor = (long)(context.localUtil.CToN( cgiGet( "Z197SobreIdReceptor"), ",", "."));
            Z202SobreEnviado = (short)(context.localUtil.CToN( cgiGet( "Z202SobreEnviado"), ",", "."));
            Z210SobreEstado = cgiGet( "Z210SobreEstado");
            Z198SobreConsultaParm = cgiGet( "Z198SobreConsultaParm");
            Z199SobreConsultaFechaHora = context.localUtil.CToT( cgiGet( "Z199SobreConsultaFechaHora"), 0);
            Z200SobreConsultaRealizada = (short)(context.localUtil.CToN( cgiGet( "Z200SobreConsultaRealizada"), ",", "."));
            Z322SobreIdUnico = cgiGet( "Z322SobreIdUnico");
            Z489SobreFechaInvocaWS = context.localUtil.CToT( cgiGet( "Z489SobreFechaInvocaWS"), 0);
            // The posted Mode overrides the mode read from the URL in webExecute, so the mode the
            // page was drawn in survives the round trip.
            Gx_mode = cgiGet( "Mode");
            // This is the row count Draw emitted after the grid. It bounds the loops in
            // ConfirmValues090 and in Draw's resend of posted rows.
            nRC_Gridsobre_rechazo = (int)(context.localUtil.CToN( cgiGet( "nRC_Gridsobre_rechazo"), ",", "."));
            sCallerURL = cgiGet( "sCallerURL");
            /* Read variables values. */
            A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
            A157SobreId = (long)(context.localUtil.CToN( cgiGet( edtSobreId_Internalname), ",", "."));
            // SobreId is treated as present whenever it is posted, even when it parses to 0.
            n157SobreId = false;
            A193SobreFecha = context.localUtil.CToD( cgiGet( edtSobreFecha_Internalname), 2);
            A194SobreFechaHora = context.localUtil.CToT( cgiGet( edtSobreFechaHora_Internalname), 3);
            A195SobreXMLGenerado = cgiGet( edtSobreXMLGenerado_Internalname);
            A197SobreIdReceptor = (long)(context.localUtil.CToN( cgiGet( edtSobreIdReceptor_Internalname), ",", "."));
            A202SobreEnviado = (short)(context.localUtil.CToN( cgiGet( edtSobreEnviado_Internalname), ",", "."));
            A210SobreEstado = cgiGet( edtSobreEstado_Internalname);
            A198SobreConsultaParm = cgiGet( edtSobreConsultaParm_Internalname);
            A199SobreConsultaFechaHora = context.localUtil.CToT( cgiGet( edtSobreConsultaFechaHora_Internalname), 3);
            A200SobreConsultaRealizada = (short)(context.localUtil.CToN( cgiGet( edtSobreConsultaRealizada_Internalname), ",", "."));
            A204SobreRespuestaDGI = cgiGet( edtSobreRespuestaDGI_Internalname);
            A211SobreConsultaRespuestaDGI = cgiGet( edtSobreConsultaRespuestaDGI_Internalname);
            A229SobreErrorWS = cgiGet( edtSobreErrorWS_Internalname);
            A322SobreIdUnico = cgiGet( edtSobreIdUnico_Internalname);
            // Null flags are derived from the posted text. A SobreIdUnico of only blanks, for
            // example "   ", trims to empty and is flagged null, and a SobreFechaInvocaWS equal to
            // DateTime.MinValue is flagged null.
            n322SobreIdUnico = (String.IsNullOrEmpty(StringUtil.RTrim( A322SobreIdUnico)) ? true : false);
            A489SobreFechaInvocaWS = context.localUtil.CToT( cgiGet( edtSobreFechaInvocaWS_Internalname), 3);
            n489SobreFechaInvocaWS = ( (DateTime.MinValue==A489SobreFechaInvocaWS) ? true : false);
            // Both helpers run after the posted values are in place, so a nonzero key from the URL
            // overrides any posted key, and the button states follow the posted Mode.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         else
         {
            // The referer is captured only on the first GET; from then on it travels as a hidden
            // field so a later POST can still return there.
            sCallerURL = context.GetReferer( );
            standaloneNotModal( ) ;
            // Only UPD, DLT and DSP call getEqualNoModal; any other incoming mode, including an
            // empty or unknown one, becomes INS. standaloneNotModal runs first, so a URL key is
            // already in A1EmpresaId and A157SobreId by then.
            if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
            {
               getEqualNoModal( ) ;
            }
            else
            {
               Gx_mode = "INS";
            }
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Only POST requests carry events. _EventName is split into a type character at the front
      /// and a terminator at the end: for example "EFIRST." gives type E, and the trailing '.' is
      /// checked and removed, leaving FIRST, which calls btn_first. Other types, a missing final
      /// '.', or names not listed below are ignored, and nothing happens.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // sEvtType is reused to hold the last character once the type has been checked.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                     if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        btn_enter( ) ;
                        /* No code required for Cancel button. It is implemented as the Reset button. */
                     }
                     else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        btn_first( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                     {
                        btn_previous( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                     {
                        btn_next( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                     {
                        btn_last( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                     {
                        btn_delete( ) ;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// The scan is closed right after it starts, leaving RcdFound32 as ScanStart0932 left it for
      /// GetMovedRecord0932 to act on.
      /// </summary>
      protected void btn_first( )
      {
         ScanStart0932( ) ;
         ScanEnd0932( ) ;
         GetMovedRecord0932( ) ;
      }

      /// <summary>
      /// Previous and next differ from first and last only in how the position moves; both end in
      /// GetMovedRecord0932, which switches to UPD and reloads when a record was found.
      /// </summary>
      protected void btn_previous( )
      {
         move_previous( ) ;
         GetMovedRecord0932( ) ;
      }

      protected void btn_next( )
      {
         move_next( ) ;
         GetMovedRecord0932( ) ;
      }

      /// <summary>
      /// Walks the scan to its end. The loop depends on ScanNext0932 clearing RcdFound32, or it
      /// would not stop. If ScanStart0932 found nothing, the loop is skipped and RcdFound32 stays
      /// 0.
      /// </summary>
      protected void btn_last( )
      {
         ScanStart0932( ) ;
         if ( RcdFound32 != 0 )
         {
            while ( RcdFound32 != 0 )
            {
               ScanNext0932( ) ;
            }
            // The loop exits only when RcdFound32 is 0, so it is set back to 1 to tell
            // GetMovedRecord0932 that a record was reached.
            RcdFound32 = 1;
         }
         ScanEnd0932( ) ;
         GetMovedRecord0932( ) ;
      }

      /// <summary>
      /// nKeyPressed becomes 2, so Draw rebuilds the grid from stored rows instead of resending
      /// posted ones, which needs 1. With no record, a message is queued and the mode is left
      /// unchanged; with a record, the mode becomes UPD before the enable rules run and
      /// getByPrimaryKey is called.
      /// </summary>
      protected void GetMovedRecord0932( )
      {
         nKeyPressed = 2;
         if ( RcdFound32 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Pins the key fields from the URL parameters. A nonzero AV7EmpresaId or AV8SobreId is
      /// copied into its key field and that input is disabled, while 0 leaves both alone. For
      /// example, EmpresaId 5 with SobreId 0 locks EmpresaId to 5 but leaves SobreId editable.
      /// </summary>
      protected void standaloneNotModal( )
      {
         if ( ! (0==AV7EmpresaId) )
         {
            A1EmpresaId = AV7EmpresaId;
            edtEmpresaId_Enabled = 0;
         }
         if ( ! (0==AV8SobreId) )
         {
            A157SobreId = AV8SobreId;
            n157SobreId = false;
            edtSobreId_Enabled = 0;
         }
      }

      /// <summary>
      /// Applies the mode rules to the buttons. Delete is off in INS and DSP, Confirm is off only
      /// in DSP, and DSP and DLT also call DisableAttributes0932. For example, UPD keeps both
      /// buttons on, while DLT keeps them on but disables the attributes.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            bttBtn_delete_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Enabled = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
         }
         else
         {
            bttBtn_enter_Enabled = 1;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0932( ) ;
         }
      }

      /// <summary>
      /// Fills the Z snapshot that Draw writes to hidden inputs. GX_JID 11 or 0 covers only the
      /// non-key fields Draw sends as hidden inputs; GX_JID -11 copies every A field, including
      /// keys and long text fields. Any other GX_JID changes nothing.
      /// </summary>
      protected void ZM0932( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               // Outside INS the snapshot comes from index 0 of the T00095 row buffers, so those
               // buffers must already hold a fetched row.
               Z193SobreFecha = T00095_A193SobreFecha[0];
               Z194SobreFechaHora = T00095_A194SobreFechaHora[0];
               Z197SobreIdReceptor = T00095_A197SobreIdReceptor[0];
               Z202SobreEnviado = T00095_A202SobreEnviado[0];
               Z210SobreEstado = T00095_A210SobreEstado[0];
               Z198SobreConsultaParm = T00095_A198SobreConsultaParm[0];
               Z199SobreConsultaFechaHora = T00095_A199SobreConsultaFechaHora[0];
               Z200SobreConsultaRealizada = T00095_A200SobreConsultaRealizada[0];
               Z322SobreIdUnico = T00095_A322SobreIdUnico[0];
               Z489SobreFechaInvocaWS = T00095_A489SobreFechaInvocaWS[0];
            }
            else
            {
               // In INS the snapshot is simply the values being entered.
               Z193SobreFecha = A193SobreFecha;
               Z194SobreFechaHora = A194SobreFechaHora;
               Z197SobreIdReceptor = A197SobreIdReceptor;
               Z202SobreEnviado = A202SobreEnviado;
               Z210SobreEstado = A210SobreEstado;
               Z198SobreConsultaParm = A198SobreConsultaParm;
               Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
               Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
               Z322SobreIdUnico = A322SobreIdUnico;
               Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
            }
         }
         if ( GX_JID == -11 )
         {
            // Load0932 uses this branch right after copying a row into the A fields, so A and Z
            // agree until the user edits a field.
            Z157SobreId = A157SobreId;
            Z193SobreFecha = A193SobreFecha;
            Z194SobreFechaHora = A194SobreFechaHora;
            Z195SobreXMLGenerado = A195SobreXMLGenerado;
            Z197SobreIdReceptor = A197SobreIdReceptor;
            Z202SobreEnviado = A202SobreEnviado;
            Z210SobreEstado = A210SobreEstado;
            Z198SobreConsultaParm = A198SobreConsultaParm;
            Z199SobreConsultaFechaHora = A199SobreConsultaFechaHora;
            Z200SobreConsultaRealizada = A200SobreConsultaRealizada;
            Z204SobreRespuestaDGI = A204SobreRespuestaDGI;
            Z211SobreConsultaRespuestaDGI = A211SobreConsultaRespuestaDGI;
            Z229SobreErrorWS = A229SobreErrorWS;
            Z322SobreIdUnico = A322SobreIdUnico;
            Z489SobreFechaInvocaWS = A489SobreFechaInvocaWS;
            Z1EmpresaId = A1EmpresaId;
         }
      }

      /// <summary>
      /// Runs cursor 5 with EmpresaId and the nullable SobreId, passing the null flag before the
      /// value. When a row comes back, every non-key column and its null flag is copied into the A
      /// fields and snapshotted. A status of 101 is treated as no row: then nothing is copied, and
      /// RcdFound32 keeps whatever value it had. The cursor is closed in both cases.
      /// </summary>
      protected void Load0932( )
      {
         /* Using cursor T00097 */
         pr_default.execute(5, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound32 = 1;
            A193SobreFecha = T00097_A193SobreFecha[0];
            A194SobreFechaHora = T00097_A194SobreFechaHora[0];
            A195SobreXMLGenerado = T00097_A195SobreXMLGenerado[0];
            A197SobreIdReceptor = T00097_A197SobreIdReceptor[0];
            A202SobreEnviado = T00097_A202SobreEnviado[0];
            A210SobreEstado = T00097_A210SobreEstado[0];
            A198SobreConsultaParm = T00097_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = T00097_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = T00097_A200SobreConsultaRealizada[0];
            A204SobreRespuestaDGI = T00097_A204SobreRespuestaDGI[0];
            A211SobreConsultaRespuestaDGI = T00097_A211SobreConsultaRespuestaDGI[0];
            A229SobreErrorWS = T00097_A229SobreErrorWS[0];
            A322SobreIdUnico = T00097_A322SobreIdUnico[0];
            n322SobreIdUnico = T00097_n322SobreIdUnico[0];
            A489SobreFechaInvocaWS = T00097_A489SobreFechaInvocaWS[0];
            n489SobreFechaInvocaWS = T00097_n489SobreFechaInvocaWS[0];
            ZM0932( -11) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Gx_BScreen is set and the mode rules are reapplied first. Then cursor 4 looks up
      /// A1EmpresaId; when no row comes back, the ForeignKeyNotFound message is queued against
      /// EMPRESAID, AnyError is set and focus moves to that input. AnyError is never cleared here,
      /// so an earlier error stays set.
      /// </summary>
      protected void CheckExtendedTable0932( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T00096 */
         pr_default.execute(4, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes cursor 4, the same one CheckExtendedTable0932 opens.
      /// </summary>
      protected void CloseExtendedTableCursors0932( )
      {
         pr_default.close(4);
      }

      /// <summary>
      /// Only tests for existence. Unlike Load0932 it copies no columns; it just sets RcdFound32 to
      /// 1 or 0 depending on whether cursor 7 returned a row for the current key.
      /// </summary>
      protected void GetKey0932( )
      {
         /* Using cursor T00099 */
         pr_default.execute(7, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound32 = 1;
         }
         else
         {
            RcdFound32 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Empties the non-key fields: dates to DateTime.MinValue, numbers to 0, strings to "". Both
      /// null flags are set false, and the keys are left alone; AfterTrn clears them itself.
      /// </summary>
      protected void InitializeNonKey0932( )
      {
         A193SobreFecha = DateTime.MinValue;
         A194SobreFechaHora = DateTime.MinValue;
         A195SobreXMLGenerado = "";
         A197SobreIdReceptor = 0;
         A202SobreEnviado = 0;
         A210SobreEstado = "";
         A198SobreConsultaParm = "";
         A199SobreConsultaFechaHora = DateTime.MinValue;
         A200SobreConsultaRealizada = 0;
         A204SobreRespuestaDGI = "";
         A211SobreConsultaRespuestaDGI = "";
         A229SobreErrorWS = "";
         A322SobreIdUnico = "";
         n322SobreIdUnico = false;
         A489SobreFechaInvocaWS = DateTime.MinValue;
         n489SobreFechaInvocaWS = false;
      }

      protected void InitializeNonKey0933( )
      {
         A206SobreGlosa = "";
      }

      /// <summary>
      /// Clears SobreMotivo, which InitializeNonKey0933 leaves out, and the Z snapshots of both
      /// grid columns, then SobreGlosa. Draw calls it once before building the blank rows.
      /// </summary>
      protected void InitAll0933( )
      {
         A205SobreMotivo = "";
         Z205SobreMotivo = "";
         Z206SobreGlosa = "";
         InitializeNonKey0933( ) ;
      }

      /// <summary>
      /// Reads the next posted grid row. The index is advanced first, so after a reset to 0 the
      /// first call reads row 0001. Besides the two values, it reads the row's enabled states, its
      /// Z snapshot and the posted deleted, exists and modified flags.
      /// </summary>
      protected void ReadRow0933( )
      {
         nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
         // The suffix is the index padded with zeros to four digits; for example, index 12 gives
         // SOBREMOTIVO_0012 and Z205SobreMotivo_0012.
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_121_idx, 4, 0), 4, "0");
         // The internal names are rebuilt for each row, so anything that uses
         // edtSobreMotivo_Internalname afterwards addresses this row's input.
         edtSobreMotivo_Internalname = "SOBREMOTIVO_"+sGXsfl_121_idx;
         edtSobreGlosa_Internalname = "SOBREGLOSA_"+sGXsfl_121_idx;
         edtSobreMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "SOBREMOTIVO_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         edtSobreGlosa_Enabled = (int)(context.localUtil.CToN( cgiGet( "SOBREGLOSA_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         A205SobreMotivo = cgiGet( edtSobreMotivo_Internalname);
         A206SobreGlosa = cgiGet( edtSobreGlosa_Internalname);
         Z205SobreMotivo = cgiGet( "Z205SobreMotivo_"+sGXsfl_121_idx);
         Z206SobreGlosa = cgiGet( "Z206SobreGlosa_"+sGXsfl_121_idx);
         nRcdDeleted_33 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_33_"+sGXsfl_121_idx), ",", "."));
         nRcdExists_33 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_33_"+sGXsfl_121_idx), ",", "."));
         nIsMod_33 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_33_"+sGXsfl_121_idx), ",", "."));
      }

      /// <summary>
      /// For rows 1 up to the posted row count, replaces each row's Z snapshot with the value
      /// posted under the same name prefixed ZT_. For example, row 3 copies ZT_Z205SobreMotivo_0003
      /// into Z205SobreMotivo_0003.
      /// </summary>
      protected void ConfirmValues090( )
      {
         nGXsfl_121_idx = 0;
         while ( nGXsfl_121_idx < nRC_Gridsobre_rechazo )
         {
            nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_121_idx, 4, 0), 4, "0");
            ChangePostValue( "Z205SobreMotivo_"+sGXsfl_121_idx, cgiGet( "ZT_"+"Z205SobreMotivo_"+sGXsfl_121_idx)) ;
            ChangePostValue( "Z206SobreGlosa_"+sGXsfl_121_idx, cgiGet( "ZT_"+"Z206SobreGlosa_"+sGXsfl_121_idx)) ;
         }
      }

      protected void ResetCaption090( )
      {
      }

      /// <summary>
      /// Acts at most once per finished transaction, because trnEnded is cleared first and a second
      /// call does nothing. After an insert it resets the keys and non-key fields and zeroes the
      /// row count so the form is ready for another insert, then reapplies any URL key. In other
      /// modes it calls getByPrimaryKey for the current key.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               /* Clear variables for new insertion. */
               A1EmpresaId = 0;
               A157SobreId = 0;
               // SobreId is reset to 0 but flagged as present, matching the POST path, which never
               // flags it null.
               n157SobreId = false;
               InitializeNonKey0932( ) ;
               // With a row count of 0, Draw's resend branch has no posted rows of the finished
               // insert to replay.
               nRC_Gridsobre_rechazo = 0;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
            else
            {
               getByPrimaryKey( ) ;
            }
         }
      }

      /// <summary>
      /// Writes the whole page: toolbar, message list, one label-and-input row per field, the grid,
      /// the action buttons and the hidden state fields. Its input names and hidden fields must
      /// match exactly what standaloneStartupServer and ReadRow0933 read back on the next POST.
      /// </summary>
      protected void Draw( )
      {
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>"+Form.Caption+"</title>"+GxWebStd.Script+"</head><body>") ;
         // The form posts back to the current raw URL, so the POST carries the same URL parameters
         // that webExecute reads.
         context.WriteHtmlText( "<form method=\"post\" action=\""+HttpUtility.HtmlAttributeEncode( context.GetRawUrl( ))+"\">") ;
         /* Toolbar */
         GxWebStd.gx_button_ctrl( context, "BTN_FIRST", "|<", "EFIRST.", 1) ;
         GxWebStd.gx_button_ctrl( context, "BTN_PREVIOUS", "<", "EPREVIOUS.", 1) ;
         GxWebStd.gx_button_ctrl( context, "BTN_NEXT", ">", "ENEXT.", 1) ;
         GxWebStd.gx_button_ctrl( context, "BTN_LAST", ">|", "ELAST.", 1) ;
         GxWebStd.gx_msg_list( context) ;
         context.WriteHtmlText( "<table>") ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKEMPRESAID", "Empresa Id", edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( A1EmpresaId, 18, 0, ",", "")), edtEmpresaId_Enabled, 18) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREID", "Sobre Id", edtSobreId_Internalname, StringUtil.LTrim( StringUtil.NToC( A157SobreId, 10, 0, ",", "")), edtSobreId_Enabled, 10) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREFECHA", "Sobre Fecha", edtSobreFecha_Internalname, context.localUtil.Format(A193SobreFecha, "99/99/99"), edtSobreFecha_Enabled, 8) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREFECHAHORA", "Sobre Fecha Hora", edtSobreFechaHora_Internalname, context.localUtil.TToC( A194SobreFechaHora, 8, 5, 0, 3, "/", ":", " "), edtSobreFechaHora_Enabled, 14) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREXMLGENERADO", "Sobre XMLGenerado", edtSobreXMLGenerado_Internalname, A195SobreXMLGenerado, edtSobreXMLGenerado_Enabled, 2097152) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREIDRECEPTOR", "Sobre Id Receptor", edtSobreIdReceptor_Internalname, StringUtil.LTrim( StringUtil.NToC( A197SobreIdReceptor, 10, 0, ",", "")), edtSobreIdReceptor_Enabled, 10) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREENVIADO", "Sobre Enviado", edtSobreEnviado_Internalname, StringUtil.LTrim( StringUtil.NToC( A202SobreEnviado, 4, 0, ",", "")), edtSobreEnviado_Enabled, 4) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREESTADO", "Sobre Estado", edtSobreEstado_Internalname, StringUtil.RTrim( A210SobreEstado), edtSobreEstado_Enabled, 20) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBRECONSULTAPARM", "Sobre Consulta Parm", edtSobreConsultaParm_Internalname, A198SobreConsultaParm, edtSobreConsultaParm_Enabled, 1024) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBRECONSULTAFECHAHORA", "Sobre Consulta Fecha Hora", edtSobreConsultaFechaHora_Internalname, context.localUtil.TToC( A199SobreConsultaFechaHora, 8, 5, 0, 3, "/", ":", " "), edtSobreConsultaFechaHora_Enabled, 14) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBRECONSULTAREALIZADA", "Sobre Consulta Realizada", edtSobreConsultaRealizada_Internalname, StringUtil.LTrim( StringUtil.NToC( A200SobreConsultaRealizada, 2, 0, ",", "")), edtSobreConsultaRealizada_Enabled, 2) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBRERESPUESTADGI", "Sobre Respuesta DGI", edtSobreRespuestaDGI_Internalname, A204SobreRespuestaDGI, edtSobreRespuestaDGI_Enabled, 2097152) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBRECONSULTARESPUESTADGI", "Sobre Consulta Respuesta DGI", edtSobreConsultaRespuestaDGI_Internalname, A211SobreConsultaRespuestaDGI, edtSobreConsultaRespuestaDGI_Enabled, 2097152) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREERRORWS", "Sobre Error WS", edtSobreErrorWS_Internalname, A229SobreErrorWS, edtSobreErrorWS_Enabled, 2097152) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREIDUNICO", "Sobre Id Unico", edtSobreIdUnico_Internalname, StringUtil.RTrim( A322SobreIdUnico), edtSobreIdUnico_Enabled, 40) ;
         GxWebStd.gx_label_edit_row( context, "TEXTBLOCKSOBREFECHAINVOCAWS", "Sobre Fecha Invoca WS", edtSobreFechaInvocaWS_Internalname, context.localUtil.TToC( A489SobreFechaInvocaWS, 8, 5, 0, 3, "/", ":", " "), edtSobreFechaInvocaWS_Enabled, 14) ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_label_ctrl( context, "TITLERECHAZO", "Rechazo") ;
         context.WriteHtmlText( "<div id=\"Gridsobre_rechazoContainerDiv\">") ;
         nGXsfl_121_idx = 0;
         // Posted rows are sent back as typed only when nKeyPressed is 1 and an error is pending,
         // so the user's entries survive a failed submit. Otherwise the rows come from stored
         // data. Navigation sets nKeyPressed to 2, so it always takes the stored-data path.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* Send the posted rows again. */
            while ( nGXsfl_121_idx < nRC_Gridsobre_rechazo )
            {
               ReadRow0933( ) ;
               SendRow0933( ) ;
            }
         }
         else
         {
            ScanStart0933( ) ;
            // Each stored row is marked as existing, unmodified and not deleted before it is
            // added. The loop relies on ScanNext0933 clearing RcdFound33 to stop.
            while ( RcdFound33 != 0 )
            {
               nRcdExists_33 = 1;
               nIsMod_33 = 0;
               nRcdDeleted_33 = 0;
               getByPrimaryKey0933( ) ;
               standaloneModal0933( ) ;
               AddRow0933( ) ;
               ScanNext0933( ) ;
            }
            ScanEnd0933( ) ;
            /* Start of Blank rows */
            if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
            {
               sMode33 = Gx_mode;
               Gx_mode = "INS";
               InitAll0933( ) ;
               nRcdExists_33 = 0;
               nIsMod_33 = 0;
               nRcdDeleted_33 = 0;
               nBlankRcdCount33 = 5;
               while ( nBlankRcdCount33 > 0 )
               {
                  standaloneNotModal0933( ) ;
                  standaloneModal0933( ) ;
                  AddRow0933( ) ;
                  nBlankRcdCount33 = (short)(nBlankRcdCount33-1);
               }
               Gx_mode = sMode33;
            }
         }
         context.WriteHtmlText( "<table id=\"Gridsobre_rechazoContainerTbl\"><tr><th>Motivo</th><th>Glosa</th><th></th></tr>"+Gridsobre_rechazoContainer.ToHtml( )+"</table></div>") ;
         // The Enter and Delete states come from standaloneModal. The reset input only restores
         // the inputs in the browser and posts nothing, so no event for it reaches Process.
         GxWebStd.gx_button_ctrl( context, "BTN_ENTER", "Confirmar", "EENTER.", bttBtn_enter_Enabled) ;
         context.WriteHtmlText( "<input type=\"reset\" id=\"BTN_CANCEL\" value=\"Cancelar\">") ;
         GxWebStd.gx_button_ctrl( context, "BTN_DELETE", "Eliminar", "EDELETE.", bttBtn_delete_Enabled) ;
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( Z1EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z157SobreId", StringUtil.LTrim( StringUtil.NToC( Z157SobreId, 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z193SobreFecha", context.localUtil.DToC( Z193SobreFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z194SobreFechaHora", context.localUtil.TToC( Z194SobreFechaHora, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z197SobreIdReceptor", StringUtil.LTrim( StringUtil.NToC( Z197SobreIdReceptor, 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z202SobreEnviado", StringUtil.LTrim( StringUtil.NToC( Z202SobreEnviado, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z210SobreEstado", StringUtil.RTrim( Z210SobreEstado));
         GxWebStd.gx_hidden_field( context, "Z198SobreConsultaParm", Z198SobreConsultaParm);
         GxWebStd.gx_hidden_field( context, "Z199SobreConsultaFechaHora", context.localUtil.TToC( Z199SobreConsultaFechaHora, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z200SobreConsultaRealizada", StringUtil.LTrim( StringUtil.NToC( Z200SobreConsultaRealizada, 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z322SobreIdUnico", StringUtil.RTrim( Z322SobreIdUnico));
         GxWebStd.gx_hidden_field( context, "Z489SobreFechaInvocaWS", context.localUtil.TToC( Z489SobreFechaInvocaWS, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The count sent is nGXsfl_121_idx as the grid code above left it; the next POST reads it
         // back as nRC_Gridsobre_rechazo.
         GxWebStd.gx_hidden_field( context, "nRC_Gridsobre_rechazo", StringUtil.LTrim( StringUtil.NToC( nGXsfl_121_idx, 4, 0, ",", "")));
         // vMODE carries the mode from the URL rather than Gx_mode, so it keeps the mode the page
         // was opened with even after navigation switched Gx_mode to UPD.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( wcpOGx_mode));
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vSOBREID", StringUtil.LTrim( StringUtil.NToC( AV8SobreId, 10, 0, ",", "")));
         // Kept across posts so webExecute can still return to the original referer when
         // nUserReturn is 1.
         GxWebStd.gx_hidden_field( context, "sCallerURL", sCallerURL);
         context.WriteHtmlText( "</form></body></html>") ;
      }

      private short A200SobreConsultaRealizada ;
      private short A202SobreEnviado ;
      /// <summary>
      /// Set to 1 by CheckExtendedTable0932; together with nKeyPressed 1, it makes Draw resend the
      /// posted grid rows.
      /// </summary>
      private short AnyError ;
      private short Gx_BScreen ;
      private short IsModified ;
      /// <summary>
      /// 1 when the last scan, load or key check of the main record found a row; btn_last and
      /// GetMovedRecord0932 branch on it.
      /// </summary>
      private short RcdFound32 ;
      /// <summary>
      /// Drives Draw's loop over stored grid rows; it must drop to 0 for that loop to end.
      /// </summary>
      private short RcdFound33 ;
      private short Z200SobreConsultaRealizada ;
      private short Z202SobreEnviado ;
      private short nBlankRcdCount33 ;
      /// <summary>
      /// Current grid row index, used as a running count, so it is 0 before the first row. Its
      /// padded form in sGXsfl_121_idx suffixes every per-row input name.
      /// </summary>
      private short nGXsfl_121_idx ;
      private short nIsMod_33 ;
      /// <summary>
      /// Set to 2 by GetMovedRecord0932; Draw resends posted rows only when it is 1.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Per-row state of the current grid row: read from posted fields in ReadRow0933, and set to
      /// 0 or 1 for stored and blank rows in Draw.
      /// </summary>
      private short nRcdDeleted_33 ;
      private short nRcdExists_33 ;
      /// <summary>
      /// AfterTrn acts only when this is 1, and resets it to 0 before doing anything else.
      /// </summary>
      private short trnEnded ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_enter_Enabled ;
      private int edtEmpresaId_Enabled ;
      private int edtSobreConsultaFechaHora_Enabled ;
      private int edtSobreConsultaParm_Enabled ;
      private int edtSobreConsultaRealizada_Enabled ;
      private int edtSobreConsultaRespuestaDGI_Enabled ;
      private int edtSobreEnviado_Enabled ;
      private int edtSobreErrorWS_Enabled ;
      private int edtSobreEstado_Enabled ;
      private int edtSobreFechaHora_Enabled ;
      private int edtSobreFechaInvocaWS_Enabled ;
      private int edtSobreFecha_Enabled ;
      private int edtSobreGlosa_Enabled ;
      private int edtSobreIdReceptor_Enabled ;
      private int edtSobreIdUnico_Enabled ;
      private int edtSobreId_Enabled ;
      private int edtSobreMotivo_Enabled ;
      private int edtSobreRespuestaDGI_Enabled ;
      private int edtSobreXMLGenerado_Enabled ;
      private int nRC_Gridsobre_rechazo ;
      private int subGridsobre_rechazo_Allbackcolor ;
      private int subGridsobre_rechazo_Backcolor ;
      private int subGridsobre_rechazo_Backcolorstyle ;
      private int subGridsobre_rechazo_Backstyle ;
      private long A157SobreId ;
      private long A197SobreIdReceptor ;
      /// <summary>
      /// Current key values, as typed, posted or loaded; standaloneNotModal overrides them with
      /// nonzero URL keys.
      /// </summary>
      private long A1EmpresaId ;
      /// <summary>
      /// Keys taken from the URL in webExecute; 0 means not supplied, and a nonzero value pins and
      /// disables the matching input.
      /// </summary>
      private long AV7EmpresaId ;
      private long AV8SobreId ;
      /// <summary>
      /// Snapshot keys, round-tripped through the Z1EmpresaId and Z157SobreId hidden fields.
      /// </summary>
      private long Z157SobreId ;
      private long Z197SobreIdReceptor ;
      private long Z1EmpresaId ;
      private string A195SobreXMLGenerado ;
      private string A198SobreConsultaParm ;
      private string A204SobreRespuestaDGI ;
      private string A205SobreMotivo ;
      private string A206SobreGlosa ;
      private string A210SobreEstado ;
      private string A211SobreConsultaRespuestaDGI ;
      private string A229SobreErrorWS ;
      private string A322SobreIdUnico ;
      private string AV13Pgmname ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Mode of the main record. It drives standaloneModal, is posted back as Mode, and is briefly
      /// set to INS while Draw builds blank rows.
      /// </summary>
      private string Gx_mode ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string Z195SobreXMLGenerado ;
      private string Z198SobreConsultaParm ;
      private string Z204SobreRespuestaDGI ;
      private string Z205SobreMotivo ;
      private string Z206SobreGlosa ;
      private string Z210SobreEstado ;
      private string Z211SobreConsultaRespuestaDGI ;
      private string Z229SobreErrorWS ;
      private string Z322SobreIdUnico ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_enter_Jsonclick ;
      private string edtEmpresaId_Internalname ;
      private string edtSobreConsultaFechaHora_Internalname ;
      private string edtSobreConsultaParm_Internalname ;
      private string edtSobreConsultaRealizada_Internalname ;
      private string edtSobreConsultaRespuestaDGI_Internalname ;
      private string edtSobreEnviado_Internalname ;
      private string edtSobreErrorWS_Internalname ;
      private string edtSobreEstado_Internalname ;
      private string edtSobreFechaHora_Internalname ;
      private string edtSobreFechaInvocaWS_Internalname ;
      private string edtSobreFecha_Internalname ;
      private string edtSobreGlosa_Internalname ;
      private string edtSobreGlosa_Jsonclick ;
      private string edtSobreIdReceptor_Internalname ;
      private string edtSobreIdUnico_Internalname ;
      private string edtSobreId_Internalname ;
      private string edtSobreMotivo_Internalname ;
      private string edtSobreMotivo_Jsonclick ;
      private string edtSobreRespuestaDGI_Internalname ;
      private string edtSobreXMLGenerado_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Jsonclick ;
      private string lblTextblockempresaid_Jsonclick ;
      private string lblTextblocksobreconsultafechahora_Jsonclick ;
      private string lblTextblocksobreconsultaparm_Jsonclick ;
      private string lblTextblocksobreconsultarealizada_Jsonclick ;
      private string lblTextblocksobreconsultarespuestadgi_Jsonclick ;
      private string lblTextblocksobreenviado_Jsonclick ;
      private string lblTextblocksobreerrorws_Jsonclick ;
      private string lblTextblocksobreestado_Jsonclick ;
      private string lblTextblocksobrefecha_Jsonclick ;
      private string lblTextblocksobrefechahora_Jsonclick ;
      private string lblTextblocksobrefechainvocaws_Jsonclick ;
      private string lblTextblocksobreid_Jsonclick ;
      private string lblTextblocksobreidreceptor_Jsonclick ;
      private string lblTextblocksobreidunico_Jsonclick ;
      private string lblTextblocksobrerespuestadgi_Jsonclick ;
      private string lblTextblocksobrexmlgenerado_Jsonclick ;
      private string lblTitlerechazo_Jsonclick ;
      private string sCallerURL ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_121_idx ;
      private string sMode32 ;
      /// <summary>
      /// Holds Gx_mode while Draw builds the blank grid rows in INS, and is restored from right
      /// after.
      /// </summary>
      private string sMode33 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGridsobre_rechazo_Class ;
      private string subGridsobre_rechazo_Linesclass ;
      /// <summary>
      /// Mode as first read from the URL, written back unchanged as vMODE.
      /// </summary>
      private string wcpOGx_mode ;
      private DateTime A193SobreFecha ;
      private DateTime A194SobreFechaHora ;
      private DateTime A199SobreConsultaFechaHora ;
      private DateTime A489SobreFechaInvocaWS ;
      private DateTime Z193SobreFecha ;
      private DateTime Z194SobreFechaHora ;
      private DateTime Z199SobreConsultaFechaHora ;
      private DateTime Z489SobreFechaInvocaWS ;
      private bool Gx_longc ;
      /// <summary>
      /// Null flags: true marks the column as null. For SobreId the flag is passed to the cursors
      /// just ahead of the value.
      /// </summary>
      private bool n157SobreId ;
      private bool n322SobreIdUnico ;
      private bool n489SobreFechaInvocaWS ;
      private SdtTransactionContext AV11TrnContext ;
      private HttpSessionState AV12WebSession ;
      private GxContext AV9Context ;
      private GXWebForm Form ;
      private GXWebColumn Gridsobre_rechazoColumn ;
      private GXWebGrid Gridsobre_rechazoContainer ;
      private GXWebRow Gridsobre_rechazoRow ;
      private GxDataStore dsDefault ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Runs the numbered cursors used above; a getStatus of 101 is what the code treats as no
      /// row.
      /// </summary>
      private DataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers of those cursors, named after the cursor and the column; the code reads them
      /// only at index 0, after a fetch.
      /// </summary>
      private short[] T000912_A200SobreConsultaRealizada ;
      private short[] T000912_A202SobreEnviado ;
      private short[] T00094_A200SobreConsultaRealizada ;
      private short[] T00094_A202SobreEnviado ;
      private short[] T00095_A200SobreConsultaRealizada ;
      private short[] T00095_A202SobreEnviado ;
      private short[] T00097_A200SobreConsultaRealizada ;
      private short[] T00097_A202SobreEnviado ;
      private long[] T000910_A157SobreId ;
      private long[] T000910_A1EmpresaId ;
      private long[] T000911_A157SobreId ;
      private long[] T000911_A1EmpresaId ;
      private long[] T000912_A157SobreId ;
      private long[] T000912_A197SobreIdReceptor ;
      private long[] T000912_A1EmpresaId ;
      private long[] T000916_A1EmpresaId ;
      private long[] T000916_A3FECabId ;
      private long[] T000917_A157SobreId ;
      private long[] T000917_A1EmpresaId ;
      private long[] T000918_A157SobreId ;
      private long[] T000918_A1EmpresaId ;
      private long[] T000919_A157SobreId ;
      private long[] T000919_A1EmpresaId ;
      private long[] T000923_A157SobreId ;
      private long[] T000923_A1EmpresaId ;
      private long[] T000924_A1EmpresaId ;
      private long[] T00092_A157SobreId ;
      private long[] T00092_A1EmpresaId ;
      private long[] T00093_A157SobreId ;
      private long[] T00093_A1EmpresaId ;
      private long[] T00094_A157SobreId ;
      private long[] T00094_A197SobreIdReceptor ;
      private long[] T00094_A1EmpresaId ;
      private long[] T00095_A157SobreId ;
      private long[] T00095_A197SobreIdReceptor ;
      private long[] T00095_A1EmpresaId ;
      private long[] T00096_A1EmpresaId ;
      private long[] T00097_A157SobreId ;
      private long[] T00097_A197SobreIdReceptor ;
      private long[] T00097_A1EmpresaId ;
      private long[] T00098_A1EmpresaId ;
      private long[] T00099_A157SobreId ;
      private long[] T00099_A1EmpresaId ;
      private string[] T000912_A195SobreXMLGenerado ;
      private string[] T000912_A198SobreConsultaParm ;
      private string[] T000912_A204SobreRespuestaDGI ;
      private string[] T000912_A210SobreEstado ;
      private string[] T000912_A211SobreConsultaRespuestaDGI ;
      private string[] T000912_A229SobreErrorWS ;
      private string[] T000912_A322SobreIdUnico ;
      private string[] T000918_A205SobreMotivo ;
      private string[] T000918_A206SobreGlosa ;
      private string[] T000919_A205SobreMotivo ;
      private string[] T000923_A205SobreMotivo ;
      private string[] T00092_A205SobreMotivo ;
      private string[] T00092_A206SobreGlosa ;
      private string[] T00093_A205SobreMotivo ;
      private string[] T00093_A206SobreGlosa ;
      private string[] T00094_A195SobreXMLGenerado ;
      private string[] T00094_A198SobreConsultaParm ;
      private string[] T00094_A204SobreRespuestaDGI ;
      private string[] T00094_A210SobreEstado ;
      private string[] T00094_A211SobreConsultaRespuestaDGI ;
      private string[] T00094_A229SobreErrorWS ;
      private string[] T00094_A322SobreIdUnico ;
      private string[] T00095_A195SobreXMLGenerado ;
      private string[] T00095_A198SobreConsultaParm ;
      private string[] T00095_A204SobreRespuestaDGI ;
      private string[] T00095_A210SobreEstado ;
      private string[] T00095_A211SobreConsultaRespuestaDGI ;
      private string[] T00095_A229SobreErrorWS ;
      private string[] T00095_A322SobreIdUnico ;
      private string[] T00097_A195SobreXMLGenerado ;
      private string[] T00097_A198SobreConsultaParm ;
      private string[] T00097_A204SobreRespuestaDGI ;
      private string[] T00097_A210SobreEstado ;
      private string[] T00097_A211SobreConsultaRespuestaDGI ;
      private string[] T00097_A229SobreErrorWS ;
      private string[] T00097_A322SobreIdUnico ;
      private DateTime[] T000912_A193SobreFecha ;
      private DateTime[] T000912_A194SobreFechaHora ;
      private DateTime[] T000912_A199SobreConsultaFechaHora ;
      private DateTime[] T000912_A489SobreFechaInvocaWS ;
      private DateTime[] T000916_A2FEFechaAlta ;
      private DateTime[] T00094_A193SobreFecha ;
      private DateTime[] T00094_A194SobreFechaHora ;
      private DateTime[] T00094_A199SobreConsultaFechaHora ;
      private DateTime[] T00094_A489SobreFechaInvocaWS ;
      private DateTime[] T00095_A193SobreFecha ;
      private DateTime[] T00095_A194SobreFechaHora ;
      private DateTime[] T00095_A199SobreConsultaFechaHora ;
      private DateTime[] T00095_A489SobreFechaInvocaWS ;
      private DateTime[] T00097_A193SobreFecha ;
      private DateTime[] T00097_A194SobreFechaHora ;
      private DateTime[] T00097_A199SobreConsultaFechaHora ;
      private DateTime[] T00097_A489SobreFechaInvocaWS ;
      private bool[] T000910_n157SobreId ;
      private bool[] T000911_n157SobreId ;
      private bool[] T000912_n157SobreId ;
      private bool[] T000912_n322SobreIdUnico ;
      private bool[] T000912_n489SobreFechaInvocaWS ;
      private bool[] T000917_n157SobreId ;
      private bool[] T000918_n157SobreId ;
      private bool[] T000919_n157SobreId ;
      private bool[] T000923_n157SobreId ;
      private bool[] T00092_n157SobreId ;
      private bool[] T00093_n157SobreId ;
      private bool[] T00094_n322SobreIdUnico ;
      private bool[] T00094_n489SobreFechaInvocaWS ;
      private bool[] T00095_n157SobreId ;
      private bool[] T00095_n322SobreIdUnico ;
      private bool[] T00095_n489SobreFechaInvocaWS ;
      private bool[] T00097_n157SobreId ;
      private bool[] T00097_n322SobreIdUnico ;
      private bool[] T00097_n489SobreFechaInvocaWS ;
      private bool[] T00099_n157SobreId ;

   }

}
