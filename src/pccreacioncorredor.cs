/*
 * Renders the two editable row grids of a record-entry web page, one for system rows and one for
 * document rows, and holds the entry points that start the page. Each grid method fills a
 * container object with grid-level and per-column properties, then fills its rows in one of three
 * ways chosen by nKeyPressed and AnyError: scanning stored records, re-reading rows posted back by
 * the browser, or scanning stored records with per-row control names. It then appends blank rows
 * in insert mode and writes the grid out as hidden fields and an Ajax grid assignment. Gx_mode is
 * shared page state that both grid methods switch to "INS" for new rows and restore afterwards.
 * UserMainFullajax fixes the start-up order: environment, transaction init, startup, Draw, closing
 * hiddens.
 */
using System.Diagnostics;
using GeneXus.Http;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Draws the system grid with five columns (Id, Nombre, Existe, Creacion, FechaCreacion),
		/// each sent with its value and Enabled flag. Rows are numbered through nGXsfl_54_idx and
		/// the four-digit suffix sGXsfl_54_idx, and the per-row methods ending in 31 fill and send
		/// them.
		/// </summary>
		protected void gxdraw_Gridpccreacioncorredor_sistema( )
		{
			/*  Grid Control  */
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("GridName", "Gridpccreacioncorredor_sistema");
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Header", subGridpccreacioncorredor_sistema_Header);
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Class", "Grid");
			// Numbers go through NToC with a width and zero decimals, and LTrim removes the
			// padding, so cell padding 1 is sent as "1".
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			// Width 1 fits the single-digit style and flag values. A Backcolorstyle of 3, for
			// example, becomes "3".
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Backcolorstyle), 1, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("CmpContext", "");
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("InMasterPage", "false");
			// The one column field is reassigned for each column. Every column gets Value and
			// Enabled set, then is added with AddColumnProperties before the next GetNew.
			Gridpccreacioncorredor_sistemaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Ids are formatted with width 10 and no decimals, so 42 is sent as "42".
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A320CreacionCorredorSistemaId), 10, 0, ".", "")));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddColumnProperties(Gridpccreacioncorredor_sistemaColumn);
			Gridpccreacioncorredor_sistemaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Value", A321CreacionCorredorSistemaNombre);
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaNombre_Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddColumnProperties(Gridpccreacioncorredor_sistemaColumn);
			Gridpccreacioncorredor_sistemaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Booleans use BoolToStr rather than NToC.
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A322CreacionCorredorSistemaExiste));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaExiste.Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddColumnProperties(Gridpccreacioncorredor_sistemaColumn);
			Gridpccreacioncorredor_sistemaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A323CreacionCorredorSistemaCreacion));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaCreacion.Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddColumnProperties(Gridpccreacioncorredor_sistemaColumn);
			Gridpccreacioncorredor_sistemaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The date-time is formatted through the local utility with "/" as date separator, ":"
			// as time separator and a space between them.
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Value", context.localUtil.TToC( A324CreacionCorredorSistemaFechaCreacion, 10, 12, 0, 3, "/", ":", " "));
			Gridpccreacioncorredor_sistemaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaFechaCreacion_Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddColumnProperties(Gridpccreacioncorredor_sistemaColumn);
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Selectedindex), 4, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Allowselection), 1, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Selectioncolor), 9, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Allowhovering), 1, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Hoveringcolor), 9, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Allowcollapsing), 1, 0, ".", "")));
			Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_sistema_Collapsed), 1, 0, ".", "")));
			// Row numbering restarts at 0. Every fill branch below builds its row suffix from this
			// counter plus one.
			nGXsfl_54_idx = 0;
			// Branch on nKeyPressed 1 with no errors: records are scanned and added without
			// building per-row control names first.
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				// Five blank rows are planned whatever the scan returns.
				nBlankRcdCount31 = 5;
				// In insert mode no stored records are loaded, so only blank rows appear.
				if ( ! ( IsIns( )) )
				{
					nRcdExists_31 = 1;
					ScanStart0R31( ) ;
					// The loop stops only when RcdFound31 is 0, so the scan methods have to clear
					// it after the last record.
					while ( RcdFound31 != 0 )
					{
						init_level_properties31( ) ;
						getByPrimaryKey0R31( ) ;
						AddRow0R31( ) ;
						ScanNext0R31( ) ;
					}
					ScanEnd0R31( ) ;
					nBlankRcdCount31 = 5;
				}
			}
			else if ( ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) ) )
			{
				standaloneNotModal0R31( ) ;
				standaloneModal0R31( ) ;
				// Saves the mode because the rows below may switch it to "INS".
				sMode31 = Gx_mode;
				// nRC_GXsfl_54 is the posted row count. Nothing in this body increments
				// nGXsfl_54_idx directly, so the called row methods must advance it or the loop
				// would not end.
				while ( nGXsfl_54_idx < nRC_GXsfl_54 )
				{
					// AssignProp receives !bGXsfl_54_Refreshing, so the Enabled assignments below
					// run with that flag false while a row is re-read.
					bGXsfl_54_Refreshing = true;
					ReadRow0R31( ) ;
					// Each Enabled flag is read from the posted field named after the column, row
					// suffix and "Enabled". For row "0001" that is
					// "CREACIONCORREDORSISTEMAID_0001Enabled", parsed with "," and "." as
					// separators.
					edtCreacionCorredorSistemaId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_idx+"Enabled"), ",", "."));
					AssignProp("", false, edtCreacionCorredorSistemaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0), !bGXsfl_54_Refreshing);
					edtCreacionCorredorSistemaNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_idx+"Enabled"), ",", "."));
					AssignProp("", false, edtCreacionCorredorSistemaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaNombre_Enabled), 5, 0), !bGXsfl_54_Refreshing);
					chkCreacionCorredorSistemaExiste.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_idx+"Enabled"), ",", "."));
					AssignProp("", false, chkCreacionCorredorSistemaExiste_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorSistemaExiste.Enabled), 5, 0), !bGXsfl_54_Refreshing);
					chkCreacionCorredorSistemaCreacion.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_idx+"Enabled"), ",", "."));
					AssignProp("", false, chkCreacionCorredorSistemaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorSistemaCreacion.Enabled), 5, 0), !bGXsfl_54_Refreshing);
					edtCreacionCorredorSistemaFechaCreacion_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_idx+"Enabled"), ",", "."));
					AssignProp("", false, edtCreacionCorredorSistemaFechaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaFechaCreacion_Enabled), 5, 0), !bGXsfl_54_Refreshing);
					// A posted row that has no stored record while the page is not inserting is
					// handled in "INS" mode, and standaloneModal0R31 is re-run for that mode.
					if ( ( nRcdExists_31 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0R31( ) ;
					}
					SendRow0R31( ) ;
					bGXsfl_54_Refreshing = false;
				}
				// Restores the mode saved before the loop, so the per-row switch to "INS" does not
				// outlast this branch.
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// Remaining key values: stored records are scanned again, and each row gets its
				// suffix and control names before loading.
				nBlankRcdCount31 = 5;
				nRcdExists_31 = 1;
				if ( ! ( IsIns( )) )
				{
					ScanStart0R31( ) ;
					while ( RcdFound31 != 0 )
					{
						// The suffix is the next row number padded to four digits: with
						// nGXsfl_54_idx at 0 it is "0001", at 11 it is "0012".
						sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx+1), 4, 0), 4, "0");
						// Runs after the suffix is set, so the row's control names carry that
						// suffix.
						SubsflControlProps_5431( ) ;
						init_level_properties31( ) ;
						standaloneNotModal0R31( ) ;
						getByPrimaryKey0R31( ) ;
						standaloneModal0R31( ) ;
						AddRow0R31( ) ;
						ScanNext0R31( ) ;
					}
					ScanEnd0R31( ) ;
				}
			}
			// The blank rows are built in "INS" mode, and the previous mode is kept in sMode31 and
			// restored once they are added.
			sMode31 = Gx_mode;
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// Blank rows continue the numbering: with nGXsfl_54_idx at 3 the first blank row gets
			// "0004".
			sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx+1), 4, 0), 4, "0");
			SubsflControlProps_5431( ) ;
			InitAll0R31( ) ;
			init_level_properties31( ) ;
			// Clears the exists, modified and deleted flags so the blank rows count as new.
			nRcdExists_31 = 0;
			nIsMod_31 = 0;
			nRcdDeleted_31 = 0;
			// Total blank rows is the user-set count plus the planned count, e.g. 2 + 5 = 7,
			// stored as a short.
			nBlankRcdCount31 = (short)(nBlankRcdUsr31+nBlankRcdCount31);
			fRowAdded = 0;
			while ( nBlankRcdCount31 > 0 )
			{
				standaloneNotModal0R31( ) ;
				standaloneModal0R31( ) ;
				AddRow0R31( ) ;
				// With nKeyPressed 4, focus goes to the Id control, set once through fRowAdded on
				// the first blank row.
				if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
				{
					fRowAdded = 1;
					GX_FocusControl = edtCreacionCorredorSistemaId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nBlankRcdCount31 = (short)(nBlankRcdCount31-1);
			}
			Gx_mode = sMode31;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			sStyleString = "";
			// Writes the empty div the grid is placed into; sStyleString is cleared first, so the
			// div has no style.
			context.WriteHtmlText( "<div id=\""+"Gridpccreacioncorredor_sistemaContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
			// Puts the grid container into the Ajax response under its name with a leading
			// underscore.
			context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridpccreacioncorredor_sistema", Gridpccreacioncorredor_sistemaContainer);
			// Only full page requests get the grid definition as JavaScript source. Ajax and SPA
			// requests skip it.
			if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridpccreacioncorredor_sistemaContainerData", Gridpccreacioncorredor_sistemaContainer.ToJavascriptSource());
			}
			// The grid values are always sent: through gx_hidden_field on Ajax or SPA requests,
			// otherwise as a raw hidden input with the value in single quotes.
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridpccreacioncorredor_sistemaContainerDataV", Gridpccreacioncorredor_sistemaContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridpccreacioncorredor_sistemaContainerDataV\""+" value='"+Gridpccreacioncorredor_sistemaContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Draws the document grid the same way as the system grid, with four columns (Id, Tipo,
		/// Ruta, S3), row counter nGXsfl_65_idx and the per-row methods ending in 32.
		/// </summary>
		protected void gxdraw_Gridpccreacioncorredor_documento( )
		{
			/*  Grid Control  */
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("GridName", "Gridpccreacioncorredor_documento");
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Header", subGridpccreacioncorredor_documento_Header);
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Class", "Grid");
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Backcolorstyle), 1, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("CmpContext", "");
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("InMasterPage", "false");
			Gridpccreacioncorredor_documentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A316CreacionCorredorDocumentoId), 10, 0, ".", "")));
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddColumnProperties(Gridpccreacioncorredor_documentoColumn);
			Gridpccreacioncorredor_documentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Tipo is a combo box. Its value is sent as the stored string, and its Enabled flag
			// comes from the combo control.
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Value", A317CreacionCorredorDocumentoTipo);
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCreacionCorredorDocumentoTipo.Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddColumnProperties(Gridpccreacioncorredor_documentoColumn);
			Gridpccreacioncorredor_documentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Value", A318CreacionCorredorDocumentoRuta);
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoRuta_Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddColumnProperties(Gridpccreacioncorredor_documentoColumn);
			Gridpccreacioncorredor_documentoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			// The S3 flag is a checkbox column sent with BoolToStr.
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A319CreacionCorredorDocumentoS3));
			Gridpccreacioncorredor_documentoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorDocumentoS3.Enabled), 5, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddColumnProperties(Gridpccreacioncorredor_documentoColumn);
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Selectedindex), 4, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Allowselection), 1, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Selectioncolor), 9, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Allowhovering), 1, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Hoveringcolor), 9, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Allowcollapsing), 1, 0, ".", "")));
			Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpccreacioncorredor_documento_Collapsed), 1, 0, ".", "")));
			// Row numbering for this grid restarts at 0, apart from the system grid's counter.
			nGXsfl_65_idx = 0;
			if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
			{
				nBlankRcdCount32 = 5;
				// In insert mode no stored documents are loaded.
				if ( ! ( IsIns( )) )
				{
					nRcdExists_32 = 1;
					ScanStart0R32( ) ;
					while ( RcdFound32 != 0 )
					{
						init_level_properties32( ) ;
						getByPrimaryKey0R32( ) ;
						AddRow0R32( ) ;
						ScanNext0R32( ) ;
					}
					ScanEnd0R32( ) ;
					nBlankRcdCount32 = 5;
				}
			}
			else if ( ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) ) )
			{
				standaloneNotModal0R32( ) ;
				standaloneModal0R32( ) ;
				sMode32 = Gx_mode;
				// The loop runs up to the posted count nRC_GXsfl_65 and, as in the system grid,
				// depends on the row methods advancing nGXsfl_65_idx.
				while ( nGXsfl_65_idx < nRC_GXsfl_65 )
				{
					bGXsfl_65_Refreshing = true;
					ReadRow0R32( ) ;
					edtCreacionCorredorDocumentoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_idx+"Enabled"), ",", "."));
					AssignProp("", false, edtCreacionCorredorDocumentoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0), !bGXsfl_65_Refreshing);
					// The combo's Enabled flag is read from the posted
					// "CREACIONCORREDORDOCUMENTOTIPO_" field plus suffix plus "Enabled".
					cmbCreacionCorredorDocumentoTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_idx+"Enabled"), ",", "."));
					AssignProp("", false, cmbCreacionCorredorDocumentoTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCreacionCorredorDocumentoTipo.Enabled), 5, 0), !bGXsfl_65_Refreshing);
					edtCreacionCorredorDocumentoRuta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_idx+"Enabled"), ",", "."));
					AssignProp("", false, edtCreacionCorredorDocumentoRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoRuta_Enabled), 5, 0), !bGXsfl_65_Refreshing);
					chkCreacionCorredorDocumentoS3.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_idx+"Enabled"), ",", "."));
					AssignProp("", false, chkCreacionCorredorDocumentoS3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorDocumentoS3.Enabled), 5, 0), !bGXsfl_65_Refreshing);
					if ( ( nRcdExists_32 == 0 ) && ! IsIns( ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						standaloneModal0R32( ) ;
					}
					SendRow0R32( ) ;
					bGXsfl_65_Refreshing = false;
				}
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				nBlankRcdCount32 = 5;
				nRcdExists_32 = 1;
				if ( ! ( IsIns( )) )
				{
					ScanStart0R32( ) ;
					while ( RcdFound32 != 0 )
					{
						// Four-digit suffix for this grid, e.g. index 4 gives "0005".
						sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx+1), 4, 0), 4, "0");
						SubsflControlProps_6532( ) ;
						init_level_properties32( ) ;
						standaloneNotModal0R32( ) ;
						getByPrimaryKey0R32( ) ;
						standaloneModal0R32( ) ;
						AddRow0R32( ) ;
						ScanNext0R32( ) ;
					}
					ScanEnd0R32( ) ;
				}
			}
			// Blank document rows are built in "INS" mode after the previous mode is saved in
			// sMode32.
			sMode32 = Gx_mode;
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx+1), 4, 0), 4, "0");
			SubsflControlProps_6532( ) ;
			InitAll0R32( ) ;
			init_level_properties32( ) ;
			nRcdExists_32 = 0;
			nIsMod_32 = 0;
			nRcdDeleted_32 = 0;
			// Blank document rows add nBlankRcdUsr32 to the planned count, e.g. 0 + 5 = 5.
			nBlankRcdCount32 = (short)(nBlankRcdUsr32+nBlankRcdCount32);
			fRowAdded = 0;
			while ( nBlankRcdCount32 > 0 )
			{
				standaloneNotModal0R32( ) ;
				standaloneModal0R32( ) ;
				AddRow0R32( ) ;
				if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
				{
					fRowAdded = 1;
					GX_FocusControl = edtCreacionCorredorDocumentoId_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nBlankRcdCount32 = (short)(nBlankRcdCount32-1);
			}
			Gx_mode = sMode32;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			sStyleString = "";
			context.WriteHtmlText( "<div id=\""+"Gridpccreacioncorredor_documentoContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
			context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridpccreacioncorredor_documento", Gridpccreacioncorredor_documentoContainer);
			// As with the system grid, only full page requests get the definition script, while
			// the values field is written on every request.
			if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridpccreacioncorredor_documentoContainerData", Gridpccreacioncorredor_documentoContainer.ToJavascriptSource());
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "Gridpccreacioncorredor_documentoContainerDataV", Gridpccreacioncorredor_documentoContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridpccreacioncorredor_documentoContainerDataV\""+" value='"+Gridpccreacioncorredor_documentoContainer.GridValuesHidden()+"'/>") ;
			}
		}

		/// <summary>
		/// Page start-up work is all in standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Full-Ajax entry point. The environment and transaction are set up first, then startup
		/// runs, and Draw renders the page before the closing hidden fields are sent.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain();
			Draw();
			SendCloseFormHiddens();
		}

		/// <summary>
		/// Server-side setup runs first, then the standard buttons and control states are set, and
		/// Process runs last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}
	}
}
