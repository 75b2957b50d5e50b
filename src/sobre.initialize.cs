/*
 * Prepares a fresh instance by giving every field a starting value before any request work runs.
 * Text fields become empty strings, dates become DateTime.MinValue, and buffer fields become
 * one-element arrays. The web form, the rechazo grid objects, a session reference and a
 * transaction context are created, and loadcontext is run once. The buffers are then grouped per
 * statement and passed to a DataStoreProvider built with sobre__default. Because the provider
 * receives these array objects, all of them have to be allocated before pr_default is built, which
 * is why that construction is the next-to-last step.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Services;
namespace GeneXus.Programs {
public partial class sobre : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Only assigns fields, so a second call replaces every object and array with a new one and
	/// discards whatever values the earlier ones held.
	/// </summary>
	public override void initialize( )
	{
		// Every text field set in this method starts as an empty string, never as null.
		sPrefix = "";
		wcpOGx_mode = "";
		scmdbuf = "";
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		GXKey = "";
		PreviousTooltip = "";
		PreviousCaption = "";
		// Each call builds a new GXWebForm, so anything added to the previous Form is not carried
		// over.
		Form = new GXWebForm();
		GX_FocusControl = "";
		sStyleString = "";
		ClassString = "";
		StyleString = "";
		TempTags = "";
		bttBtn_enter_Jsonclick = "";
		bttBtn_cancel_Jsonclick = "";
		bttBtn_delete_Jsonclick = "";
		lblTextblockempresaid_Jsonclick = "";
		lblTextblocksobreid_Jsonclick = "";
		lblTextblocksobrefecha_Jsonclick = "";
		// DateTime.MinValue is the starting value for every date field here: A193, A194, A199 and
		// A489, their Z counterparts, and each date slot in the buffers.
		A193SobreFecha = DateTime.MinValue;
		lblTextblocksobrefechahora_Jsonclick = "";
		A194SobreFechaHora = DateTime.MinValue;
		lblTextblocksobrexmlgenerado_Jsonclick = "";
		A195SobreXMLGenerado = "";
		lblTextblocksobreidreceptor_Jsonclick = "";
		lblTextblocksobreenviado_Jsonclick = "";
		lblTextblocksobreestado_Jsonclick = "";
		A210SobreEstado = "";
		lblTextblocksobreconsultaparm_Jsonclick = "";
		A198SobreConsultaParm = "";
		lblTextblocksobreconsultafechahora_Jsonclick = "";
		A199SobreConsultaFechaHora = DateTime.MinValue;
		lblTextblocksobreconsultarealizada_Jsonclick = "";
		lblTextblocksobrerespuestadgi_Jsonclick = "";
		A204SobreRespuestaDGI = "";
		lblTextblocksobreconsultarespuestadgi_Jsonclick = "";
		A211SobreConsultaRespuestaDGI = "";
		lblTextblocksobreerrorws_Jsonclick = "";
		A229SobreErrorWS = "";
		lblTextblocksobreidunico_Jsonclick = "";
		A322SobreIdUnico = "";
		lblTextblocksobrefechainvocaws_Jsonclick = "";
		A489SobreFechaInvocaWS = DateTime.MinValue;
		// The rechazo grid container is built with the request context. Its column on the next
		// line and the row object created further down are built without it.
		Gridsobre_rechazoContainer = new GXWebGrid( context);
		Gridsobre_rechazoColumn = new GXWebColumn();
		A205SobreMotivo = "";
		A206SobreGlosa = "";
		sMode33 = "";
		edtSobreMotivo_Internalname = "";
		lblTitlerechazo_Jsonclick = "";
		imgBtn_first_Jsonclick = "";
		imgBtn_first_separator_Jsonclick = "";
		imgBtn_previous_Jsonclick = "";
		imgBtn_previous_separator_Jsonclick = "";
		imgBtn_next_Jsonclick = "";
		imgBtn_next_separator_Jsonclick = "";
		imgBtn_last_Jsonclick = "";
		imgBtn_last_separator_Jsonclick = "";
		imgBtn_select_Jsonclick = "";
		imgBtn_select_separator_Jsonclick = "";
		imgBtn_enter2_Jsonclick = "";
		imgBtn_enter2_separator_Jsonclick = "";
		imgBtn_cancel2_Jsonclick = "";
		imgBtn_cancel2_separator_Jsonclick = "";
		imgBtn_delete2_Jsonclick = "";
		imgBtn_delete2_separator_Jsonclick = "";
		// Each Z field gets the same starting value as the A field with the matching name. For
		// example, Z193SobreFecha and A193SobreFecha both start at DateTime.MinValue, so the two
		// sets agree on a fresh instance.
		Z193SobreFecha = DateTime.MinValue;
		Z194SobreFechaHora = DateTime.MinValue;
		Z210SobreEstado = "";
		Z198SobreConsultaParm = "";
		Z199SobreConsultaFechaHora = DateTime.MinValue;
		Z322SobreIdUnico = "";
		Z489SobreFechaInvocaWS = DateTime.MinValue;
		// Cleared here and then overwritten with "Sobre" as the method's last step, so once
		// initialize returns it always holds "Sobre".
		AV13Pgmname = "";
		sMode32 = "";
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		edtSobreGlosa_Internalname = "";
		Z205SobreMotivo = "";
		Z206SobreGlosa = "";
		// Runs the loadcontext procedure immediately with the current context and keeps the
		// result. Of all the calls in this method, this is the only procedure run; the rest
		// allocate objects or read the session.
		AV9Context = new loadcontext(context).executeUdp( );
		AV11TrnContext = new SdtTransactionContext(context);
		// Reads the session once, while initialize runs, and keeps that session object for later
		// use.
		AV12WebSession = context.GetSession();
		Z195SobreXMLGenerado = "";
		Z204SobreRespuestaDGI = "";
		Z211SobreConsultaRespuestaDGI = "";
		Z229SobreErrorWS = "";
		// Each buffer is a one-element array. The new long[1] and new short[1] forms hold 0, while
		// the initializer forms hold false, "" or DateTime.MinValue.
		T00097_A157SobreId = new long[1] ;
		T00097_n157SobreId = new bool[] {false} ;
		T00097_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
		T00097_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00097_A195SobreXMLGenerado = new string[] {""} ;
		T00097_A197SobreIdReceptor = new long[1] ;
		T00097_A202SobreEnviado = new short[1] ;
		T00097_A210SobreEstado = new string[] {""} ;
		T00097_A198SobreConsultaParm = new string[] {""} ;
		T00097_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00097_A200SobreConsultaRealizada = new short[1] ;
		T00097_A204SobreRespuestaDGI = new string[] {""} ;
		T00097_A211SobreConsultaRespuestaDGI = new string[] {""} ;
		T00097_A229SobreErrorWS = new string[] {""} ;
		T00097_A322SobreIdUnico = new string[] {""} ;
		T00097_n322SobreIdUnico = new bool[] {false} ;
		T00097_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
		T00097_n489SobreFechaInvocaWS = new bool[] {false} ;
		T00097_A1EmpresaId = new long[1] ;
		T00096_A1EmpresaId = new long[1] ;
		T00098_A1EmpresaId = new long[1] ;
		T00099_A1EmpresaId = new long[1] ;
		T00099_A157SobreId = new long[1] ;
		T00099_n157SobreId = new bool[] {false} ;
		// The T00094, T00095, T00097 and T000912 groups are passed to the provider with the same
		// eighteen entries in the same order. That order runs from A157SobreId to A1EmpresaId,
		// with each bool array placed right after the value array of the same name. A change to
		// one of these lists has to be made in both places: here and in its group inside
		// pr_default.
		T00094_A157SobreId = new long[1] ;
		T00094_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
		T00094_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00094_A195SobreXMLGenerado = new string[] {""} ;
		T00094_A197SobreIdReceptor = new long[1] ;
		T00094_A202SobreEnviado = new short[1] ;
		T00094_A210SobreEstado = new string[] {""} ;
		T00094_A198SobreConsultaParm = new string[] {""} ;
		T00094_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00094_A200SobreConsultaRealizada = new short[1] ;
		T00094_A204SobreRespuestaDGI = new string[] {""} ;
		T00094_A211SobreConsultaRespuestaDGI = new string[] {""} ;
		T00094_A229SobreErrorWS = new string[] {""} ;
		T00094_A322SobreIdUnico = new string[] {""} ;
		T00094_n322SobreIdUnico = new bool[] {false} ;
		T00094_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
		T00094_n489SobreFechaInvocaWS = new bool[] {false} ;
		T00094_A1EmpresaId = new long[1] ;
		T00095_A157SobreId = new long[1] ;
		T00095_n157SobreId = new bool[] {false} ;
		T00095_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
		T00095_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00095_A195SobreXMLGenerado = new string[] {""} ;
		T00095_A197SobreIdReceptor = new long[1] ;
		T00095_A202SobreEnviado = new short[1] ;
		T00095_A210SobreEstado = new string[] {""} ;
		T00095_A198SobreConsultaParm = new string[] {""} ;
		T00095_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
		T00095_A200SobreConsultaRealizada = new short[1] ;
		T00095_A204SobreRespuestaDGI = new string[] {""} ;
		T00095_A211SobreConsultaRespuestaDGI = new string[] {""} ;
		T00095_A229SobreErrorWS = new string[] {""} ;
		T00095_A322SobreIdUnico = new string[] {""} ;
		T00095_n322SobreIdUnico = new bool[] {false} ;
		T00095_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
		T00095_n489SobreFechaInvocaWS = new bool[] {false} ;
		T00095_A1EmpresaId = new long[1] ;
		T000910_A1EmpresaId = new long[1] ;
		T000910_A157SobreId = new long[1] ;
		T000910_n157SobreId = new bool[] {false} ;
		T000911_A1EmpresaId = new long[1] ;
		T000911_A157SobreId = new long[1] ;
		T000911_n157SobreId = new bool[] {false} ;
		T000912_A157SobreId = new long[1] ;
		T000912_n157SobreId = new bool[] {false} ;
		T000912_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
		T000912_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
		T000912_A195SobreXMLGenerado = new string[] {""} ;
		T000912_A197SobreIdReceptor = new long[1] ;
		T000912_A202SobreEnviado = new short[1] ;
		T000912_A210SobreEstado = new string[] {""} ;
		T000912_A198SobreConsultaParm = new string[] {""} ;
		T000912_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
		T000912_A200SobreConsultaRealizada = new short[1] ;
		T000912_A204SobreRespuestaDGI = new string[] {""} ;
		T000912_A211SobreConsultaRespuestaDGI = new string[] {""} ;
		T000912_A229SobreErrorWS = new string[] {""} ;
		T000912_A322SobreIdUnico = new string[] {""} ;
		T000912_n322SobreIdUnico = new bool[] {false} ;
		T000912_A489SobreFechaInvocaWS = new DateTime[] {DateTime.MinValue} ;
		T000912_n489SobreFechaInvocaWS = new bool[] {false} ;
		T000912_A1EmpresaId = new long[1] ;
		T000916_A1EmpresaId = new long[1] ;
		// In this method, only the T000916 group has FEFechaAlta and FECabId buffers, and it is
		// passed to the provider together with T000916_A1EmpresaId.
		T000916_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
		T000916_A3FECabId = new long[1] ;
		T000917_A1EmpresaId = new long[1] ;
		T000917_A157SobreId = new long[1] ;
		T000917_n157SobreId = new bool[] {false} ;
		T000918_A1EmpresaId = new long[1] ;
		T000918_A157SobreId = new long[1] ;
		T000918_n157SobreId = new bool[] {false} ;
		T000918_A205SobreMotivo = new string[] {""} ;
		T000918_A206SobreGlosa = new string[] {""} ;
		T000919_A1EmpresaId = new long[1] ;
		T000919_A157SobreId = new long[1] ;
		T000919_n157SobreId = new bool[] {false} ;
		T000919_A205SobreMotivo = new string[] {""} ;
		T00093_A1EmpresaId = new long[1] ;
		T00093_A157SobreId = new long[1] ;
		T00093_n157SobreId = new bool[] {false} ;
		T00093_A205SobreMotivo = new string[] {""} ;
		T00093_A206SobreGlosa = new string[] {""} ;
		T00092_A1EmpresaId = new long[1] ;
		T00092_A157SobreId = new long[1] ;
		T00092_n157SobreId = new bool[] {false} ;
		T00092_A205SobreMotivo = new string[] {""} ;
		T00092_A206SobreGlosa = new string[] {""} ;
		T000923_A1EmpresaId = new long[1] ;
		T000923_A157SobreId = new long[1] ;
		T000923_n157SobreId = new bool[] {false} ;
		T000923_A205SobreMotivo = new string[] {""} ;
		// The grid row is created once here and kept in a field, not made per row inside this
		// method.
		Gridsobre_rechazoRow = new GXWebRow();
		subGridsobre_rechazo_Linesclass = "";
		ROClassString = "";
		GXCCtl = "";
		sDynURL = "";
		FormProcess = "";
		T000924_A1EmpresaId = new long[1] ;
		// Created as a new collection on each call, like the other objects here.
		isValidOutput = new GxUnknownObjectCollection();
		// pr_default receives 23 inner arrays in a fixed order. T00092 through T00099 sit at
		// positions 0 to 7 and T000910 to T000912 at 8 to 10. Three empty arrays fill 11 to 13,
		// T000916 to T000919 take 14 to 17, and three more empty arrays fill 18 to 20. T000923 and
		// T000924 end the list at 21 and 22. Adding or removing an entry shifts the position of
		// every later one. The inner arrays contain the buffer objects themselves, not copies of
		// their values. So if a field such as T00092_A1EmpresaId is later assigned a new array, it
		// no longer refers to what the provider was given.
		pr_default = new DataStoreProvider(context, new sobre__default(),
			new Object[][] {
				new Object[] {
				T00092_A1EmpresaId, T00092_A157SobreId, T00092_A205SobreMotivo, T00092_A206SobreGlosa
				}
				, new Object[] {
				T00093_A1EmpresaId, T00093_A157SobreId, T00093_A205SobreMotivo, T00093_A206SobreGlosa
				}
				, new Object[] {
				T00094_A157SobreId, T00094_A193SobreFecha, T00094_A194SobreFechaHora, T00094_A195SobreXMLGenerado, T00094_A197SobreIdReceptor, T00094_A202SobreEnviado, T00094_A210SobreEstado, T00094_A198SobreConsultaParm, T00094_A199SobreConsultaFechaHora, T00094_A200SobreConsultaRealizada,
				T00094_A204SobreRespuestaDGI, T00094_A211SobreConsultaRespuestaDGI, T00094_A229SobreErrorWS, T00094_A322SobreIdUnico, T00094_n322SobreIdUnico, T00094_A489SobreFechaInvocaWS, T00094_n489SobreFechaInvocaWS, T00094_A1EmpresaId
				}
				, new Object[] {
				T00095_A157SobreId, T00095_A193SobreFecha, T00095_A194SobreFechaHora, T00095_A195SobreXMLGenerado, T00095_A197SobreIdReceptor, T00095_A202SobreEnviado, T00095_A210SobreEstado, T00095_A198SobreConsultaParm, T00095_A199SobreConsultaFechaHora, T00095_A200SobreConsultaRealizada,
				T00095_A204SobreRespuestaDGI, T00095_A211SobreConsultaRespuestaDGI, T00095_A229SobreErrorWS, T00095_A322SobreIdUnico, T00095_n322SobreIdUnico, T00095_A489SobreFechaInvocaWS, T00095_n489SobreFechaInvocaWS, T00095_A1EmpresaId
				}
				, new Object[] {
				T00096_A1EmpresaId
				}
				, new Object[] {
				T00097_A157SobreId, T00097_A193SobreFecha, T00097_A194SobreFechaHora, T00097_A195SobreXMLGenerado, T00097_A197SobreIdReceptor, T00097_A202SobreEnviado, T00097_A210SobreEstado, T00097_A198SobreConsultaParm, T00097_A199SobreConsultaFechaHora, T00097_A200SobreConsultaRealizada,
				T00097_A204SobreRespuestaDGI, T00097_A211SobreConsultaRespuestaDGI, T00097_A229SobreErrorWS, T00097_A322SobreIdUnico, T00097_n322SobreIdUnico, T00097_A489SobreFechaInvocaWS, T00097_n489SobreFechaInvocaWS, T00097_A1EmpresaId
				}
				, new Object[] {
				T00098_A1EmpresaId
				}
				, new Object[] {
				T00099_A1EmpresaId, T00099_A157SobreId
				}
				, new Object[] {
				T000910_A1EmpresaId, T000910_A157SobreId
				}
				, new Object[] {
				T000911_A1EmpresaId, T000911_A157SobreId
				}
				, new Object[] {
				T000912_A157SobreId, T000912_A193SobreFecha, T000912_A194SobreFechaHora, T000912_A195SobreXMLGenerado, T000912_A197SobreIdReceptor, T000912_A202SobreEnviado, T000912_A210SobreEstado, T000912_A198SobreConsultaParm, T000912_A199SobreConsultaFechaHora, T000912_A200SobreConsultaRealizada,
				T000912_A204SobreRespuestaDGI, T000912_A211SobreConsultaRespuestaDGI, T000912_A229SobreErrorWS, T000912_A322SobreIdUnico, T000912_n322SobreIdUnico, T000912_A489SobreFechaInvocaWS, T000912_n489SobreFechaInvocaWS, T000912_A1EmpresaId
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
				, new Object[] {
				T000916_A1EmpresaId, T000916_A2FEFechaAlta, T000916_A3FECabId
				}
				, new Object[] {
				T000917_A1EmpresaId, T000917_A157SobreId
				}
				, new Object[] {
				T000918_A1EmpresaId, T000918_A157SobreId, T000918_A205SobreMotivo, T000918_A206SobreGlosa
				}
				, new Object[] {
				T000919_A1EmpresaId, T000919_A157SobreId, T000919_A205SobreMotivo
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
				, new Object[] {
				T000923_A1EmpresaId, T000923_A157SobreId, T000923_A205SobreMotivo
				}
				, new Object[] {
				T000924_A1EmpresaId
				}
			}
		);
		// Set only after the provider is built, as the last step. It replaces the empty value
		// given earlier in this method.
		AV13Pgmname = "Sobre";
	}

}
}
