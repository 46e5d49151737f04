/*
 * A web edit page for one corredor-creation record, keyed by A310CrearCorredorId, with two child
 * grids: sistema rows (grid 54) and documento rows (grid 65). Each request enters through
 * webExecute, which builds the checkbox and combo objects on first use and then calls INITENV and
 * INITTRN. INITTRN reads the first request parameter to choose between AJAX handling (dynamic
 * calls, loading one record, adding grid rows, events) and a normal page request, which webExecute
 * then renders inside the master page. Most state lives in instance fields for one request:
 * parallel A, Z and ZZ-prefixed copies of the same columns, n-prefixed flags paired with columns,
 * and T000R-prefixed arrays that receive result columns per statement.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Reorg;
namespace GeneXus.Programs {
public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
/// <summary>
/// Per-row status flags for the sistema level (suffix 31); the 32 trio below serves the documento
/// level the same way.
/// </summary>
private short nRcdDeleted_31 ;
private short nRcdExists_31 ;
private short nIsMod_31 ;
private short nRcdDeleted_32 ;
private short nRcdExists_32 ;
private short nIsMod_32 ;
/// <summary>
/// Nonzero means request routing failed. INITTRN returns early when it is set, and webExecute then
/// skips rendering.
/// </summary>
private short GxWebError ;
private short gxcookieaux ;
private short IsConfirmed ;
private short IsModified ;
private short AnyError ;
private short nKeyPressed ;
private short initialized ;
private short subGridpccreacioncorredor_sistema_Backcolorstyle ;
private short subGridpccreacioncorredor_sistema_Allowselection ;
private short subGridpccreacioncorredor_sistema_Allowhovering ;
private short subGridpccreacioncorredor_sistema_Allowcollapsing ;
private short subGridpccreacioncorredor_sistema_Collapsed ;
private short nBlankRcdCount31 ;
private short RcdFound31 ;
private short nBlankRcdUsr31 ;
private short subGridpccreacioncorredor_documento_Backcolorstyle ;
private short subGridpccreacioncorredor_documento_Allowselection ;
private short subGridpccreacioncorredor_documento_Allowhovering ;
private short subGridpccreacioncorredor_documento_Allowcollapsing ;
private short subGridpccreacioncorredor_documento_Collapsed ;
private short nBlankRcdCount32 ;
private short RcdFound32 ;
private short nBlankRcdUsr32 ;
private short GX_JID ;
private short RcdFound30 ;
private short nIsDirty_30 ;
private short Gx_BScreen ;
private short nIsDirty_31 ;
private short nIsDirty_32 ;
private short subGridpccreacioncorredor_sistema_Backstyle ;
private short subGridpccreacioncorredor_documento_Backstyle ;
private short gxajaxcallmode ;
/// <summary>
/// Row count for the sistema grid. The new-row AJAX call reads it from the request before building
/// a row; nRC_GXsfl_65 does the same for the documento grid.
/// </summary>
private int nRC_GXsfl_54 ;
private int nRC_GXsfl_65 ;
private int trnEnded ;
private int bttBtn_first_Visible ;
private int bttBtn_previous_Visible ;
private int bttBtn_next_Visible ;
private int bttBtn_last_Visible ;
private int bttBtn_select_Visible ;
private int edtCrearCorredorId_Enabled ;
private int edtCreacionCorredorFecha_Enabled ;
private int edtCreacionCorredorCorreo_Enabled ;
private int edtCreacionCorredorTicketId_Enabled ;
private int bttBtn_enter_Visible ;
private int bttBtn_enter_Enabled ;
private int bttBtn_cancel_Visible ;
private int bttBtn_delete_Visible ;
private int bttBtn_delete_Enabled ;
private int edtCreacionCorredorSistemaId_Enabled ;
private int edtCreacionCorredorSistemaNombre_Enabled ;
private int edtCreacionCorredorSistemaFechaCreacion_Enabled ;
private int subGridpccreacioncorredor_sistema_Selectedindex ;
private int subGridpccreacioncorredor_sistema_Selectioncolor ;
private int subGridpccreacioncorredor_sistema_Hoveringcolor ;
private int fRowAdded ;
private int edtCreacionCorredorDocumentoId_Enabled ;
private int edtCreacionCorredorDocumentoRuta_Enabled ;
private int subGridpccreacioncorredor_documento_Selectedindex ;
private int subGridpccreacioncorredor_documento_Selectioncolor ;
private int subGridpccreacioncorredor_documento_Hoveringcolor ;
private int subGridpccreacioncorredor_sistema_Backcolor ;
private int subGridpccreacioncorredor_sistema_Allbackcolor ;
private int subGridpccreacioncorredor_documento_Backcolor ;
private int subGridpccreacioncorredor_documento_Allbackcolor ;
private int defedtCreacionCorredorDocumentoId_Enabled ;
private int defedtCreacionCorredorSistemaId_Enabled ;
private int idxLst ;
private long Z310CrearCorredorId ;
private long Z315CreacionCorredorTicketId ;
private long Z320CreacionCorredorSistemaId ;
private long Z316CreacionCorredorDocumentoId ;
private long A310CrearCorredorId ;
private long A315CreacionCorredorTicketId ;
private long A320CreacionCorredorSistemaId ;
private long A316CreacionCorredorDocumentoId ;
/// <summary>
/// Paging offset: the first record shown on the current page of the sistema grid. The next field
/// holds the same offset for the documento grid.
/// </summary>
private long GRIDPCCREACIONCORREDOR_SISTEMA_nFirstRecordOnPage ;
private long GRIDPCCREACIONCORREDOR_DOCUMENTO_nFirstRecordOnPage ;
private long ZZ310CrearCorredorId ;
private long ZZ315CreacionCorredorTicketId ;
private String sPrefix ;
private String scmdbuf ;
private String gxfirstwebparm ;
private String gxfirstwebparm_bkp ;
private String Gx_mode ;
private String GXKey ;
private String PreviousTooltip ;
private String PreviousCaption ;
private String GX_FocusControl ;
private String edtCrearCorredorId_Internalname ;
private String divTablemain_Internalname ;
private String lblTitle_Internalname ;
private String lblTitle_Jsonclick ;
private String TempTags ;
private String ClassString ;
private String StyleString ;
private String bttBtn_first_Internalname ;
private String bttBtn_first_Jsonclick ;
private String bttBtn_previous_Internalname ;
private String bttBtn_previous_Jsonclick ;
private String bttBtn_next_Internalname ;
private String bttBtn_next_Jsonclick ;
private String bttBtn_last_Internalname ;
private String bttBtn_last_Jsonclick ;
private String bttBtn_select_Internalname ;
private String bttBtn_select_Jsonclick ;
private String edtCrearCorredorId_Jsonclick ;
private String edtCreacionCorredorFecha_Internalname ;
private String edtCreacionCorredorFecha_Jsonclick ;
private String edtCreacionCorredorCorreo_Internalname ;
private String edtCreacionCorredorCorreo_Jsonclick ;
private String chkCreacionCorredorManual_Internalname ;
private String edtCreacionCorredorTicketId_Internalname ;
private String edtCreacionCorredorTicketId_Jsonclick ;
private String lblTitlesistema_Internalname ;
private String lblTitlesistema_Jsonclick ;
private String lblTitledocumento_Internalname ;
private String lblTitledocumento_Jsonclick ;
private String bttBtn_enter_Internalname ;
private String bttBtn_enter_Jsonclick ;
private String bttBtn_cancel_Internalname ;
private String bttBtn_cancel_Jsonclick ;
private String bttBtn_delete_Internalname ;
private String bttBtn_delete_Jsonclick ;
private String subGridpccreacioncorredor_sistema_Header ;
private String sMode31 ;
private String edtCreacionCorredorSistemaId_Internalname ;
private String edtCreacionCorredorSistemaNombre_Internalname ;
private String chkCreacionCorredorSistemaExiste_Internalname ;
private String chkCreacionCorredorSistemaCreacion_Internalname ;
private String edtCreacionCorredorSistemaFechaCreacion_Internalname ;
private String sStyleString ;
private String subGridpccreacioncorredor_documento_Header ;
private String sMode32 ;
private String edtCreacionCorredorDocumentoId_Internalname ;
private String cmbCreacionCorredorDocumentoTipo_Internalname ;
private String edtCreacionCorredorDocumentoRuta_Internalname ;
private String chkCreacionCorredorDocumentoS3_Internalname ;
private String sEvt ;
private String EvtGridId ;
private String EvtRowId ;
private String sEvtType ;
private String GXCCtl ;
private String sMode30 ;
private String subGridpccreacioncorredor_sistema_Class ;
private String subGridpccreacioncorredor_sistema_Linesclass ;
private String ROClassString ;
private String edtCreacionCorredorSistemaId_Jsonclick ;
private String edtCreacionCorredorSistemaNombre_Jsonclick ;
private String edtCreacionCorredorSistemaFechaCreacion_Jsonclick ;
private String subGridpccreacioncorredor_documento_Class ;
private String subGridpccreacioncorredor_documento_Linesclass ;
private String edtCreacionCorredorDocumentoId_Jsonclick ;
private String cmbCreacionCorredorDocumentoTipo_Jsonclick ;
private String edtCreacionCorredorDocumentoRuta_Jsonclick ;
private String sDynURL ;
private String FormProcess ;
private String bodyStyle ;
private String subGridpccreacioncorredor_sistema_Internalname ;
private String subGridpccreacioncorredor_documento_Internalname ;
private DateTime Z311CreacionCorredorFecha ;
private DateTime Z324CreacionCorredorSistemaFechaCreacion ;
private DateTime A311CreacionCorredorFecha ;
private DateTime A324CreacionCorredorSistemaFechaCreacion ;
private DateTime ZZ311CreacionCorredorFecha ;
private bool Z313CreacionCorredorManual ;
private bool Z322CreacionCorredorSistemaExiste ;
private bool Z323CreacionCorredorSistemaCreacion ;
private bool Z319CreacionCorredorDocumentoS3 ;
private bool entryPointCalled ;
private bool toggleJsOutput ;
private bool wbErr ;
private bool A313CreacionCorredorManual ;
/// <summary>
/// Paired with A313CreacionCorredorManual. fix_multi_value_controls clears it whenever the checkbox
/// value is normalized, so the field counts as having a value.
/// </summary>
private bool n313CreacionCorredorManual ;
private bool A322CreacionCorredorSistemaExiste ;
private bool A323CreacionCorredorSistemaCreacion ;
private bool A319CreacionCorredorDocumentoS3 ;
private bool n311CreacionCorredorFecha ;
private bool n312CreacionCorredorCorreo ;
private bool n315CreacionCorredorTicketId ;
private bool n321CreacionCorredorSistemaNombre ;
private bool n322CreacionCorredorSistemaExiste ;
private bool n323CreacionCorredorSistemaCreacion ;
private bool n324CreacionCorredorSistemaFechaCreacion ;
private bool n317CreacionCorredorDocumentoTipo ;
private bool n318CreacionCorredorDocumentoRuta ;
private bool n319CreacionCorredorDocumentoS3 ;
private bool ZZ313CreacionCorredorManual ;
private String Z312CreacionCorredorCorreo ;
private String Z321CreacionCorredorSistemaNombre ;
private String Z317CreacionCorredorDocumentoTipo ;
private String Z318CreacionCorredorDocumentoRuta ;
private String A312CreacionCorredorCorreo ;
private String A321CreacionCorredorSistemaNombre ;
private String A317CreacionCorredorDocumentoTipo ;
private String A318CreacionCorredorDocumentoRuta ;
private String ZZ312CreacionCorredorCorreo ;
/// <summary>
/// Grid containers, current rows and columns used to write the two child grids, one set per grid.
/// </summary>
private GXWebGrid Gridpccreacioncorredor_sistemaContainer ;
private GXWebGrid Gridpccreacioncorredor_documentoContainer ;
private GXWebRow Gridpccreacioncorredor_sistemaRow ;
private GXWebRow Gridpccreacioncorredor_documentoRow ;
private GXWebColumn Gridpccreacioncorredor_sistemaColumn ;
private GXWebColumn Gridpccreacioncorredor_documentoColumn ;
private IGxDataStore dsSC3;
private IGxDataStore dsSOF;
private IGxDataStore dsDefault;
private GXCheckbox chkCreacionCorredorManual ;
private GXCheckbox chkCreacionCorredorSistemaExiste ;
private GXCheckbox chkCreacionCorredorSistemaCreacion ;
private GXCombobox cmbCreacionCorredorDocumentoTipo ;
private GXCheckbox chkCreacionCorredorDocumentoS3 ;
/// <summary>
/// Statement provider for the Default data store. pr_sc3 and pr_sof are kept for the SC3 and SOF
/// stores.
/// </summary>
private IDataStoreProvider pr_default ;
/// <summary>
/// Buffers that receive the result columns of statement T000R9. Each A-array carries a value and
/// its matching n-array carries the flag for that column; the other T000R groups follow the same
/// pattern for their statements.
/// </summary>
private DateTime[] T000R9_A311CreacionCorredorFecha ;
private bool[] T000R9_n311CreacionCorredorFecha ;
private String[] T000R9_A312CreacionCorredorCorreo ;
private bool[] T000R9_n312CreacionCorredorCorreo ;
private bool[] T000R9_A313CreacionCorredorManual ;
private bool[] T000R9_n313CreacionCorredorManual ;
private long[] T000R9_A315CreacionCorredorTicketId ;
private bool[] T000R9_n315CreacionCorredorTicketId ;
private long[] T000R9_A310CrearCorredorId ;
private long[] T000R8_A310CrearCorredorId ;
private long[] T000R10_A310CrearCorredorId ;
private long[] T000R11_A310CrearCorredorId ;
private DateTime[] T000R7_A311CreacionCorredorFecha ;
private bool[] T000R7_n311CreacionCorredorFecha ;
private String[] T000R7_A312CreacionCorredorCorreo ;
private bool[] T000R7_n312CreacionCorredorCorreo ;
private bool[] T000R7_A313CreacionCorredorManual ;
private bool[] T000R7_n313CreacionCorredorManual ;
private long[] T000R7_A315CreacionCorredorTicketId ;
private bool[] T000R7_n315CreacionCorredorTicketId ;
private long[] T000R7_A310CrearCorredorId ;
private long[] T000R12_A310CrearCorredorId ;
private long[] T000R13_A310CrearCorredorId ;
private DateTime[] T000R6_A311CreacionCorredorFecha ;
private bool[] T000R6_n311CreacionCorredorFecha ;
private String[] T000R6_A312CreacionCorredorCorreo ;
private bool[] T000R6_n312CreacionCorredorCorreo ;
private bool[] T000R6_A313CreacionCorredorManual ;
private bool[] T000R6_n313CreacionCorredorManual ;
private long[] T000R6_A315CreacionCorredorTicketId ;
private bool[] T000R6_n315CreacionCorredorTicketId ;
private long[] T000R6_A310CrearCorredorId ;
private long[] T000R17_A310CrearCorredorId ;
private long[] T000R18_A310CrearCorredorId ;
private long[] T000R18_A320CreacionCorredorSistemaId ;
private String[] T000R18_A321CreacionCorredorSistemaNombre ;
private bool[] T000R18_n321CreacionCorredorSistemaNombre ;
private bool[] T000R18_A322CreacionCorredorSistemaExiste ;
private bool[] T000R18_n322CreacionCorredorSistemaExiste ;
private bool[] T000R18_A323CreacionCorredorSistemaCreacion ;
private bool[] T000R18_n323CreacionCorredorSistemaCreacion ;
private DateTime[] T000R18_A324CreacionCorredorSistemaFechaCreacion ;
private bool[] T000R18_n324CreacionCorredorSistemaFechaCreacion ;
private long[] T000R19_A310CrearCorredorId ;
private long[] T000R19_A320CreacionCorredorSistemaId ;
private long[] T000R5_A310CrearCorredorId ;
private long[] T000R5_A320CreacionCorredorSistemaId ;
private String[] T000R5_A321CreacionCorredorSistemaNombre ;
private bool[] T000R5_n321CreacionCorredorSistemaNombre ;
private bool[] T000R5_A322CreacionCorredorSistemaExiste ;
private bool[] T000R5_n322CreacionCorredorSistemaExiste ;
private bool[] T000R5_A323CreacionCorredorSistemaCreacion ;
private bool[] T000R5_n323CreacionCorredorSistemaCreacion ;
private DateTime[] T000R5_A324CreacionCorredorSistemaFechaCreacion ;
private bool[] T000R5_n324CreacionCorredorSistemaFechaCreacion ;
private long[] T000R4_A310CrearCorredorId ;
private long[] T000R4_A320CreacionCorredorSistemaId ;
private String[] T000R4_A321CreacionCorredorSistemaNombre ;
private bool[] T000R4_n321CreacionCorredorSistemaNombre ;
private bool[] T000R4_A322CreacionCorredorSistemaExiste ;
private bool[] T000R4_n322CreacionCorredorSistemaExiste ;
private bool[] T000R4_A323CreacionCorredorSistemaCreacion ;
private bool[] T000R4_n323CreacionCorredorSistemaCreacion ;
private DateTime[] T000R4_A324CreacionCorredorSistemaFechaCreacion ;
private bool[] T000R4_n324CreacionCorredorSistemaFechaCreacion ;
private long[] T000R23_A310CrearCorredorId ;
private long[] T000R23_A320CreacionCorredorSistemaId ;
private long[] T000R24_A310CrearCorredorId ;
private long[] T000R24_A316CreacionCorredorDocumentoId ;
private String[] T000R24_A317CreacionCorredorDocumentoTipo ;
private bool[] T000R24_n317CreacionCorredorDocumentoTipo ;
private String[] T000R24_A318CreacionCorredorDocumentoRuta ;
private bool[] T000R24_n318CreacionCorredorDocumentoRuta ;
private bool[] T000R24_A319CreacionCorredorDocumentoS3 ;
private bool[] T000R24_n319CreacionCorredorDocumentoS3 ;
private long[] T000R25_A310CrearCorredorId ;
private long[] T000R25_A316CreacionCorredorDocumentoId ;
private long[] T000R3_A310CrearCorredorId ;
private long[] T000R3_A316CreacionCorredorDocumentoId ;
private String[] T000R3_A317CreacionCorredorDocumentoTipo ;
private bool[] T000R3_n317CreacionCorredorDocumentoTipo ;
private String[] T000R3_A318CreacionCorredorDocumentoRuta ;
private bool[] T000R3_n318CreacionCorredorDocumentoRuta ;
private bool[] T000R3_A319CreacionCorredorDocumentoS3 ;
private bool[] T000R3_n319CreacionCorredorDocumentoS3 ;
private long[] T000R2_A310CrearCorredorId ;
private long[] T000R2_A316CreacionCorredorDocumentoId ;
private String[] T000R2_A317CreacionCorredorDocumentoTipo ;
private bool[] T000R2_n317CreacionCorredorDocumentoTipo ;
private String[] T000R2_A318CreacionCorredorDocumentoRuta ;
private bool[] T000R2_n318CreacionCorredorDocumentoRuta ;
private bool[] T000R2_A319CreacionCorredorDocumentoS3 ;
private bool[] T000R2_n319CreacionCorredorDocumentoS3 ;
private long[] T000R29_A310CrearCorredorId ;
private long[] T000R29_A316CreacionCorredorDocumentoId ;
private long[] T000R30_A310CrearCorredorId ;
private IDataStoreProvider pr_sc3 ;
private IDataStoreProvider pr_sof ;
private GXWebForm Form ;
protected void INITENV( )
{
if ( GxWebError != 0 )
{
return  ;
}
}

/// <summary>
/// Decides how the request is handled by comparing the first parameter against fixed keywords. Each
/// AJAX branch checks IsValidAjaxCall and sets GxWebError = 1 on failure, which also skips the
/// cookie, control and theme setup further down.
/// </summary>
protected void INITTRN( )
{
initialize_properties( ) ;
entryPointCalled = false;
gxfirstwebparm = GetNextPar( );
// Keeps the raw parameter. If no keyword matches, the raw value is restored at the final else, so
// normal processing sees the parameter undecrypted.
gxfirstwebparm_bkp = gxfirstwebparm;
gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
// For SPA requests, JavaScript output stays off while routing and is switched back on after the
// branches.
if ( context.isSpaRequest( ) )
{
disableJsOutput();
}
if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
{
this.setAjaxCallMode();
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
dyncall( GetNextPar( )) ;
}
else
{
if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
{
// The record key comes from the next parameter, parsed with "." as decimal separator, so "15"
// gives 15. It is echoed to the client as a trimmed string before the call is validated and
// gxLoad_6 runs.
A310CrearCorredorId = (long)(NumberUtil.Val( GetNextPar( ), "."));
AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
this.setAjaxCallMode();
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
gxLoad_6 ( A310CrearCorredorId) ;
}
else
{
// For an event call, the next parameter replaces the keyword, and the rest of INITTRN then runs as
// for a page request.
if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
{
this.setAjaxEventMode();
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
gxfirstwebparm = GetNextPar( );
}
else
{
// A full event call only validates and moves to the next parameter. Unlike gxajaxEvt, it does not
// switch to event mode.
if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
{
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
gxfirstwebparm = GetNextPar( );
}
else
{
if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridpccreacioncorredor_sistema") == 0 )
{
// Parameter order for a new sistema row: row count, numeric row index, padded string index, then
// mode. The branch returns right after building the row, so the session cookie and control setup
// below are skipped.
nRC_GXsfl_54 = (int)(NumberUtil.Val( GetNextPar( ), "."));
nGXsfl_54_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
sGXsfl_54_idx = GetNextPar( );
Gx_mode = GetNextPar( );
this.setAjaxCallMode();
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
gxnrGridpccreacioncorredor_sistema_newrow( ) ;
return  ;
}
else
{
if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridpccreacioncorredor_documento") == 0 )
{
// Same parameter order and early return as the sistema branch, but for the documento grid (suffix
// 65).
nRC_GXsfl_65 = (int)(NumberUtil.Val( GetNextPar( ), "."));
nGXsfl_65_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
sGXsfl_65_idx = GetNextPar( );
Gx_mode = GetNextPar( );
this.setAjaxCallMode();
if ( ! this.IsValidAjaxCall( true) )
{
GxWebError = 1;
return  ;
}
gxnrGridpccreacioncorredor_documento_newrow( ) ;
return  ;
}
else
{
// A plain page request is validated with the flag set to false, unlike the AJAX branches, which
// pass true.
if ( ! this.IsValidAjaxCall( false) )
{
GxWebError = 1;
return  ;
}
gxfirstwebparm = gxfirstwebparm_bkp;
}
}
}
}
if ( context.isSpaRequest( ) )
{
enableJsOutput();
}
// Creates the session cookie on first visit. Its value is the encryption key encrypted with the
// server key. The next line decrypts the cookie with the same server key, recovering the key into
// GXKey.
if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
{
gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
}
GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
// Records whether JavaScript output was on before init_web_controls runs. For SPA requests, output
// is re-enabled afterwards only if it was on at this point.
toggleJsOutput = isJsOutputEnabled( );
if ( context.isSpaRequest( ) )
{
disableJsOutput();
}
init_web_controls( ) ;
if ( toggleJsOutput )
{
if ( context.isSpaRequest( ) )
{
enableJsOutput();
}
}
// Page metadata is added only for full page requests, not SPA requests. The generator entry is
// added only when the context allows exposing metadata.
if ( ! context.isSpaRequest( ) )
{
if ( context.ExposeMetadata( ) )
{
Form.Meta.addItem("generator", "GeneXus C# 16_0_10-142546", 0) ;
}
Form.Meta.addItem("description", "PCCreacion Corredor", 0) ;
}
context.wjLoc = "";
context.nUserReturn = 0;
context.wbHandled = 0;
if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
{
}
// Initial focus goes to the record key field and is sent to the client.
GX_FocusControl = edtCrearCorredorId_Internalname ;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
wbErr = false;
context.SetDefaultTheme("WorkWithPlusTheme");
// Where local storage is not available, the current URL is pushed onto the context's URL stack
// instead.
if ( ! context.IsLocalStorageSupported( ) )
{
context.PushCurrentUrl();
}
}
}
}

/// <summary>
/// Current row indexes for the two grids, in numeric and four-digit padded string form; both start
/// at the first row ("0001").
/// </summary>
private int nGXsfl_54_idx=1 ;
private int nGXsfl_65_idx=1 ;
private String sGXsfl_54_idx="0001" ;
private String sGXsfl_65_idx="0001" ;
private String sGXsfl_54_fel_idx="0001" ;
private String sGXsfl_65_fel_idx="0001" ;
private bool bGXsfl_54_Refreshing=false ;
private bool bGXsfl_65_Refreshing=false ;
/// <summary>
/// Standalone entry: creates its own context, loads the data stores and marks itself as the main
/// object.
/// </summary>
public pccreacioncorredor( )
{
context = new GxContext( ) ;
DataStoreUtil.LoadDataStores( context);
dsSC3 = context.GetDataStore("SC3");
dsSOF = context.GetDataStore("SOF");
dsDefault = context.GetDataStore("Default");
IsMain = true ;
context.SetDefaultTheme("WorkWithPlusTheme");
}

/// <summary>
/// Embedded use: shares the caller's context, does not load data stores itself and is not the main
/// object.
/// </summary>
public pccreacioncorredor(IGxContext context )
{
this.context = context;
IsMain = false;
dsSC3 = context.GetDataStore("SC3");
dsSOF = context.GetDataStore("SOF");
dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

public void execute( )
{
executePrivate();
}

void executePrivate( )
{
isStatic = false;
webExecute();
}

protected override void createObjects( )
{
chkCreacionCorredorManual = new GXCheckbox();
chkCreacionCorredorSistemaExiste = new GXCheckbox();
chkCreacionCorredorSistemaCreacion = new GXCheckbox();
cmbCreacionCorredorDocumentoTipo = new GXCombobox();
chkCreacionCorredorDocumentoS3 = new GXCheckbox();
}

/// <summary>
/// Request driver. The order matters: objects and initialization come first, then routing in
/// INITTRN, then rendering.
/// </summary>
public override void webExecute( )
{
if ( initialized == 0 )
{
// The control objects are built here, before initialize, when the initialized field is zero.
createObjects();
initialize();
}
INITENV();
INITTRN();
// The page is rendered through the master page only when routing succeeded and the request is not
// in AJAX call mode; the new-row and dynamic-call branches take the other path.
if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
{
MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context} );
MasterPageObj.setDataArea(this,false);
ValidateSpaRequest();
MasterPageObj.webExecute();
// For an AJAX request, the response is either the JSON built up in the context or, when a redirect
// is pending, the HTML headers followed by the redirect and any queued AJAX commands.
if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
{
enableOutput();
if ( ! context.isAjaxRequest( ) )
{
context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
}
if ( ! context.WillRedirect( ) )
{
AddString( context.getJSONResponse( )) ;
}
else
{
if ( context.isAjaxRequest( ) )
{
disableOutput();
}
RenderHtmlHeaders( ) ;
context.Redirect( context.wjLoc );
context.DispatchAjaxCommands( );
}
}
}
// Runs on every path, including after a routing error.
cleanup();
}

/// <summary>
/// Converting the checkbox value to a string and back keeps the Manual field a proper boolean,
/// which is then sent back to the client.
/// </summary>
protected void fix_multi_value_controls( )
{
A313CreacionCorredorManual = StringUtil.StrToBool( StringUtil.BoolToStr( A313CreacionCorredorManual)) ;
n313CreacionCorredorManual = false;
AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
}

/// <summary>
/// Output is suppressed for AJAX requests. When no redirect is pending, the steps run in order:
/// standard buttons are disabled, controls are enabled or disabled, the caption is set, controls
/// are drawn, and last the checkbox value is normalized.
/// </summary>
protected void Draw( )
{
if ( context.isAjaxRequest( ) )
{
disableOutput();
}
if ( ! GxWebStd.gx_redirect( context) )
{
disable_std_buttons( ) ;
enableDisable( ) ;
set_caption( ) ;
DrawControls( ) ;
fix_multi_value_controls( ) ;
}
}
}
}
