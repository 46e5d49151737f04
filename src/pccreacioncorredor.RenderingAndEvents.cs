/*
 * Builds the web page for pccreacioncorredor: a header with id, date, email, Manual checkbox and
 * A315CreacionCorredorTicketId edits, a system grid, a documents grid, a navigation toolbar and
 * action buttons. RenderHtmlContent runs UserMain and then Draw, and the form is closed by writing
 * hidden fields (saved Z originals, confirm and modify flags, row counts, mode) that the next post
 * reads back, as Refresh does with the mode and counts. initialize_properties and
 * init_web_controls set the control names, click scripts and Visible/Enabled values that
 * DrawControls, DrawButton and DrawEdit read when writing markup. Client calls (dyncall, gxLoad_6,
 * the newrow methods, Refresh and the Valid_ methods) answer with values queued by AssignAttri and
 * AssignProp or with a JSON response. SendRow0R32 and ReadRow0R32 write and read one
 * documents-grid row under the same per-row field names.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes a fixed page title, then whatever meta tags the form holds.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         context.WriteHtmlText( "<title>PCCreacion Corredor</title>") ;
         context.WriteHtmlText( Form.Meta.ToHtml( )) ;
      }

      /// <summary>
      /// The form posts back to pccreacioncorredor.aspx, and browser autocomplete is turned off.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<form method=\"post\" id=\"MAINFORM\" name=\"MAINFORM\" action=\"pccreacioncorredor.aspx\" autocomplete=\"off\">") ;
      }

      /// <summary>
      /// UserMain always runs before Draw here.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         UserMain( ) ;
         Draw( ) ;
      }

      /// <summary>
      /// The hidden fields are written before the closing tag, so they sit inside the form and are
      /// posted with it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         context.WriteHtmlText( "</form>") ;
      }

      /// <summary>
      /// Writes the header area as plain HTML: title, message list, toolbar, the five header
      /// fields, both grids and the action buttons, all inside the TableMain div.
      /// </summary>
      protected void DrawControls( )
      {
         context.WriteHtmlText( "<div id=\""+divTablemain_Internalname+"\" class=\"TableMain\">") ;
         context.WriteHtmlText( "<h1 id=\""+lblTitle_Internalname+"\" class=\"Title\">PCCreacion Corredor</h1>") ;
         // Messages queued in GX_msglist, such as the errors raised by gxLoad_6 or ReadRow0R32,
         // are listed between the title and the toolbar.
         GxWebStd.gx_msg_list( context, GX_msglist) ;
         context.WriteHtmlText( "<div class=\"Toolbar\">") ;
         // Navigation buttons pass a fixed Enabled of 1, so only their Visible fields can change
         // how they appear.
         DrawButton( bttBtn_first_Internalname, "|<", bttBtn_first_Jsonclick, bttBtn_first_Visible, 1) ;
         DrawButton( bttBtn_previous_Internalname, "<", bttBtn_previous_Jsonclick, bttBtn_previous_Visible, 1) ;
         DrawButton( bttBtn_next_Internalname, ">", bttBtn_next_Jsonclick, bttBtn_next_Visible, 1) ;
         DrawButton( bttBtn_last_Internalname, ">|", bttBtn_last_Jsonclick, bttBtn_last_Visible, 1) ;
         DrawButton( bttBtn_select_Internalname, "Seleccionar", bttBtn_select_Jsonclick, bttBtn_select_Visible, 1) ;
         context.WriteHtmlText( "</div>") ;
         // Each header field shares one control number between its onfocus and onblur handlers,
         // here 23, then 28, 33, 38 and 43.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         // The id is formatted with 10 digits and no decimals, then left-trimmed, so 42 is shown
         // as "42".
         DrawEdit( "Id", edtCrearCorredorId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A310CrearCorredorId), 10, 0, ",", "")), edtCrearCorredorId_Enabled, 10, "right", TempTags+" onchange=\"gx.num.valid_integer(this,'.');gx.evt.onchange(this, event)\"  onblur=\"gx.evt.onblur(this,23);\"") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'',false,'',0)\"";
         // The visible date uses TToC format code 3, while the saved hidden copy in
         // SendCloseFormHiddens uses code 0. The client checks the entry as a DMY date.
         DrawEdit( "Fecha", edtCreacionCorredorFecha_Internalname, context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "), edtCreacionCorredorFecha_Enabled, 21, "right", TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);gx.evt.onchange(this, event)\"  onblur=\"gx.evt.onblur(this,28);\"") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 33,'',false,'',0)\"";
         DrawEdit( "Correo", edtCreacionCorredorCorreo_Internalname, A312CreacionCorredorCorreo, edtCreacionCorredorCorreo_Enabled, 100, "left", TempTags+" onchange=\"gx.evt.onchange(this, event)\"  onblur=\"gx.evt.onblur(this,33);\"") ;
         // Only the hidden input carries a name attribute, so it is the one that is posted,
         // starting from BoolToStr of A313CreacionCorredorManual. The disabled attribute goes only
         // on the visible checkbox, so the hidden value is still posted when Enabled is 0.
         context.WriteHtmlText( "<div class=\"FormCell\"><label for=\""+chkCreacionCorredorManual_Internalname+"\" class=\"Label\">Manual</label><input type=\"checkbox\" id=\""+chkCreacionCorredorManual_Internalname+"\" data-cv=\"true\" class=\"Attribute\""+(A313CreacionCorredorManual ? " checked" : "")+((chkCreacionCorredorManual.Enabled==0) ? " disabled" : "")+"  onfocus=\"gx.evt.onfocus(this, 38,'',false,'',0)\" onclick=\"gx.fn.checkboxClick(38, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\"gx.evt.onblur(this,38);\"/><input type=\"hidden\" name=\""+chkCreacionCorredorManual_Internalname+"\" value=\""+StringUtil.BoolToStr( A313CreacionCorredorManual)+"\"/></div>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
         DrawEdit( "Ticket Id", edtCreacionCorredorTicketId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315CreacionCorredorTicketId), 10, 0, ",", "")), edtCreacionCorredorTicketId_Enabled, 10, "right", TempTags+" onchange=\"gx.num.valid_integer(this,'.');gx.evt.onchange(this, event)\"  onblur=\"gx.evt.onblur(this,43);\"") ;
         context.WriteHtmlText( "<h2 id=\""+lblTitlesistema_Internalname+"\" class=\"SubTitle\">Sistema</h2>") ;
         // The system grid gets five column titles before it is drawn.
         Gridpccreacioncorredor_sistemaContainer.AddObjectProperty("Titles", new String[] {"Id","Nombre","Existe","Creacion","Fecha Creacion"});
         gxdraw_Gridpccreacioncorredor_sistema( ) ;
         context.WriteHtmlText( "<h2 id=\""+lblTitledocumento_Internalname+"\" class=\"SubTitle\">Documento</h2>") ;
         // These four titles match the four columns that SendRow0R32 adds: id edit, type combobox,
         // path edit and S3 checkbox.
         Gridpccreacioncorredor_documentoContainer.AddObjectProperty("Titles", new String[] {"Id","Tipo","Ruta","S3"});
         gxdraw_Gridpccreacioncorredor_documento( ) ;
         context.WriteHtmlText( "<div class=\"Actions\">") ;
         // Confirm and delete are the only buttons with a variable Enabled value.
         // Valid_Crearcorredorid pushes both values back to the client.
         DrawButton( bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Jsonclick, bttBtn_enter_Visible, bttBtn_enter_Enabled) ;
         DrawButton( bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Jsonclick, bttBtn_cancel_Visible, 1) ;
         DrawButton( bttBtn_delete_Internalname, "Eliminar", bttBtn_delete_Jsonclick, bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// A zero nVisible hides the button with display:none, so it stays in the page. A zero
      /// nEnabled adds disabled. The caption is attribute-encoded, but sJsonclick goes into the
      /// double-quoted onclick as it is. That is why the scripts set in initialize_properties use
      /// only single quotes.
      /// </summary>
      protected void DrawButton( String sCtrlName ,
                                 String sCaption ,
                                 String sJsonclick ,
                                 int nVisible ,
                                 int nEnabled )
      {
         context.WriteHtmlText( "<input type=\"button\" id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" value=\""+HttpUtility.HtmlAttributeEncode( sCaption)+"\" class=\"Button\""+((nVisible==0) ? " style=\"display:none\"" : "")+((nEnabled==0) ? " disabled" : "")+" onclick=\""+sJsonclick+"\"/>") ;
      }

      /// <summary>
      /// A read-only edit (Enabled 0) stays posted, as the client's own read-only edits do.
      /// </summary>
      protected void DrawEdit( String sLabel ,
                               String sCtrlName ,
                               String sValue ,
                               int nEnabled ,
                               int nMaxLength ,
                               String sAlign ,
                               String sTags )
      {
         // The value is attribute-encoded, while sTags is appended raw inside the tag, so it must
         // already be valid attribute text. For example, nEnabled 0 gives readonly with class
         // "Attribute gx-ro", and any other value gives class "Attribute".
         context.WriteHtmlText( "<div class=\"FormCell\"><label for=\""+sCtrlName+"\" class=\"Label\">"+sLabel+"</label><input type=\"text\" id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" value=\""+HttpUtility.HtmlAttributeEncode( sValue)+"\" maxlength=\""+nMaxLength+"\" style=\"text-align:"+sAlign+"\""+((nEnabled==0) ? " readonly class=\"Attribute gx-ro\"" : " class=\"Attribute\"")+sTags+"/></div>") ;
      }

      /// <summary>
      /// The header originals go back with the form so the next post can run the concurrency
      /// check; the row counts are the rows just sent.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z310CrearCorredorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310CrearCorredorId), 10, 0, ",", "")));
         // Date originals are written with format code 0 and no space separator beyond the one
         // passed. The visible edit uses code 3.
         GxWebStd.gx_hidden_field( context, "Z311CreacionCorredorFecha", context.localUtil.TToC( Z311CreacionCorredorFecha, 10, 12, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z312CreacionCorredorCorreo", Z312CreacionCorredorCorreo);
         // The boolean original goes through the boolean hidden-field helper, not a string
         // conversion.
         GxWebStd.gx_boolean_hidden_field( context, "Z313CreacionCorredorManual", Z313CreacionCorredorManual);
         GxWebStd.gx_hidden_field( context, "Z315CreacionCorredorTicketId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315CreacionCorredorTicketId), 10, 0, ",", "")));
         // IsConfirmed and IsModified are written as integers of up to 4 digits.
         // Valid_Crearcorredorid resets IsConfirmed to 0 before this is sent.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Each count holds the grid index reached while drawing. Refresh reads it back into
         // nRC_GXsfl_54 and nRC_GXsfl_65, which bound the loops in the newrow methods.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_54", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_54_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_65", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_65_idx), 8, 0, ",", "")));
         // Refresh reads the mode back from vMODE. It is right-trimmed before it is sent.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>
      /// Sets the upper-case internal names that the drawing code writes as element ids and names,
      /// so posted keys match what cgiGet later asks for. It then sets the click scripts and the
      /// starting Visible and Enabled values.
      /// </summary>
      protected void initialize_properties( )
      {
         divTablemain_Internalname = "TABLEMAIN";
         lblTitle_Internalname = "TITLE";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         edtCrearCorredorId_Internalname = "CREARCORREDORID";
         edtCreacionCorredorFecha_Internalname = "CREACIONCORREDORFECHA";
         edtCreacionCorredorCorreo_Internalname = "CREACIONCORREDORCORREO";
         chkCreacionCorredorManual_Internalname = "CREACIONCORREDORMANUAL";
         edtCreacionCorredorTicketId_Internalname = "CREACIONCORREDORTICKETID";
         lblTitlesistema_Internalname = "TITLESISTEMA";
         edtCreacionCorredorSistemaId_Internalname = "CREACIONCORREDORSISTEMAID";
         edtCreacionCorredorSistemaNombre_Internalname = "CREACIONCORREDORSISTEMANOMBRE";
         chkCreacionCorredorSistemaExiste_Internalname = "CREACIONCORREDORSISTEMAEXISTE";
         chkCreacionCorredorSistemaCreacion_Internalname = "CREACIONCORREDORSISTEMACREACION";
         edtCreacionCorredorSistemaFechaCreacion_Internalname = "CREACIONCORREDORSISTEMAFECHACREACION";
         lblTitledocumento_Internalname = "TITLEDOCUMENTO";
         edtCreacionCorredorDocumentoId_Internalname = "CREACIONCORREDORDOCUMENTOID";
         cmbCreacionCorredorDocumentoTipo_Internalname = "CREACIONCORREDORDOCUMENTOTIPO";
         edtCreacionCorredorDocumentoRuta_Internalname = "CREACIONCORREDORDOCUMENTORUTA";
         chkCreacionCorredorDocumentoS3_Internalname = "CREACIONCORREDORDOCUMENTOS3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         subGridpccreacioncorredor_sistema_Internalname = "GRIDPCCREACIONCORREDOR_SISTEMA";
         subGridpccreacioncorredor_documento_Internalname = "GRIDPCCREACIONCORREDOR_DOCUMENTO";
         // Each script is quoted with single quotes because DrawButton places it inside a
         // double-quoted onclick attribute.
         bttBtn_first_Jsonclick = "gx.evt.execEvt('FIRST', this)";
         bttBtn_previous_Jsonclick = "gx.evt.execEvt('PREVIOUS', this)";
         bttBtn_next_Jsonclick = "gx.evt.execEvt('NEXT', this)";
         bttBtn_last_Jsonclick = "gx.evt.execEvt('LAST', this)";
         bttBtn_enter_Jsonclick = "gx.evt.execEvt('ENTER', this)";
         bttBtn_cancel_Jsonclick = "gx.evt.execEvt('CANCEL', this)";
         bttBtn_delete_Jsonclick = "gx.evt.execEvt('DELETE', this)";
         // The select button opens gx00r0.aspx in a popup and passes it the id edit's internal
         // name, CREARCORREDORID.
         bttBtn_select_Jsonclick = "gx.popup.open('gx00r0.aspx', '"+edtCrearCorredorId_Internalname+"')";
         // Every button starts visible, and confirm and delete start enabled. Later code changes
         // these values, not this method.
         bttBtn_first_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_delete_Enabled = 1;
         edtCrearCorredorId_Enabled = 1;
         edtCreacionCorredorFecha_Enabled = 1;
         edtCreacionCorredorCorreo_Enabled = 1;
         chkCreacionCorredorManual.Enabled = 1;
         edtCreacionCorredorTicketId_Enabled = 1;
         edtCreacionCorredorSistemaId_Jsonclick = "";
         edtCreacionCorredorSistemaNombre_Jsonclick = "";
         edtCreacionCorredorSistemaFechaCreacion_Jsonclick = "";
         edtCreacionCorredorSistemaId_Enabled = 1;
         edtCreacionCorredorSistemaNombre_Enabled = 1;
         chkCreacionCorredorSistemaExiste.Enabled = 1;
         chkCreacionCorredorSistemaCreacion.Enabled = 1;
         edtCreacionCorredorSistemaFechaCreacion_Enabled = 1;
         // Taken right after the line above, so this default starts at 1. The same pattern is used
         // for the documents id column further down.
         defedtCreacionCorredorSistemaId_Enabled = edtCreacionCorredorSistemaId_Enabled;
         subGridpccreacioncorredor_sistema_Header = "";
         // Class "Grid" with Backcolorstyle 0 means SendRow0R32 takes its first branch and gives
         // each row the line class "GridOdd".
         subGridpccreacioncorredor_sistema_Class = "Grid";
         subGridpccreacioncorredor_sistema_Backcolorstyle = 0;
         edtCreacionCorredorDocumentoId_Jsonclick = "";
         cmbCreacionCorredorDocumentoTipo_Jsonclick = "";
         edtCreacionCorredorDocumentoRuta_Jsonclick = "";
         edtCreacionCorredorDocumentoId_Enabled = 1;
         cmbCreacionCorredorDocumentoTipo.Enabled = 1;
         edtCreacionCorredorDocumentoRuta_Enabled = 1;
         chkCreacionCorredorDocumentoS3.Enabled = 1;
         defedtCreacionCorredorDocumentoId_Enabled = edtCreacionCorredorDocumentoId_Enabled;
         subGridpccreacioncorredor_documento_Header = "";
         subGridpccreacioncorredor_documento_Class = "Grid";
         subGridpccreacioncorredor_documento_Backcolorstyle = 0;
      }

      /// <summary>
      /// Names row-level controls from the current suffixes sGXsfl_54_idx and sGXsfl_65_idx, so the
      /// names reflect whatever index is current when this runs. It also sets each checkbox's
      /// CheckedValue to "false" and loads the type combobox items.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCreacionCorredorManual.Name = "CREACIONCORREDORMANUAL";
         chkCreacionCorredorManual.WebTags = "";
         chkCreacionCorredorManual.Caption = "";
         AssignProp("", false, chkCreacionCorredorManual_Internalname, "TitleCaption", chkCreacionCorredorManual.Caption, true);
         chkCreacionCorredorManual.CheckedValue = "false";
         // Round-trips the Manual value through its string form, clears its null flag, and queues
         // it for the client.
         A313CreacionCorredorManual = StringUtil.StrToBool( StringUtil.BoolToStr( A313CreacionCorredorManual));
         n313CreacionCorredorManual = false;
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
         // With suffix "0001", the control is named "CREACIONCORREDORSISTEMAEXISTE_0001". Suffixes
         // are padded to four digits with zeros.
         GXCCtl = "CREACIONCORREDORSISTEMAEXISTE_" + sGXsfl_54_idx;
         chkCreacionCorredorSistemaExiste.Name = GXCCtl;
         chkCreacionCorredorSistemaExiste.WebTags = "";
         chkCreacionCorredorSistemaExiste.Caption = "";
         chkCreacionCorredorSistemaExiste.CheckedValue = "false";
         GXCCtl = "CREACIONCORREDORSISTEMACREACION_" + sGXsfl_54_idx;
         chkCreacionCorredorSistemaCreacion.Name = GXCCtl;
         chkCreacionCorredorSistemaCreacion.WebTags = "";
         chkCreacionCorredorSistemaCreacion.Caption = "";
         chkCreacionCorredorSistemaCreacion.CheckedValue = "false";
         GXCCtl = "CREACIONCORREDORDOCUMENTOTIPO_" + sGXsfl_65_idx;
         cmbCreacionCorredorDocumentoTipo.Name = GXCCtl;
         cmbCreacionCorredorDocumentoTipo.WebTags = "";
         // Four items, the first an empty value captioned "(Ninguno)". SendRow0R32 adds the same
         // four only when the list is empty, so rows reuse one list and items are not duplicated.
         cmbCreacionCorredorDocumentoTipo.addItem("", "(Ninguno)", 0);
         cmbCreacionCorredorDocumentoTipo.addItem("CV", "CV", 0);
         cmbCreacionCorredorDocumentoTipo.addItem("RC", "RC", 0);
         cmbCreacionCorredorDocumentoTipo.addItem("CAC", "CAC", 0);
         GXCCtl = "CREACIONCORREDORDOCUMENTOS3_" + sGXsfl_65_idx;
         chkCreacionCorredorDocumentoS3.Name = GXCCtl;
         chkCreacionCorredorDocumentoS3.WebTags = "";
         chkCreacionCorredorDocumentoS3.Caption = "";
         chkCreacionCorredorDocumentoS3.CheckedValue = "false";
      }

      /// <summary>
      /// Runs the event named by MethodName, then turns output on and appends the JSON response, in
      /// that order.
      /// </summary>
      protected void dyncall( String MethodName )
      {
         RunEvent( MethodName) ;
         enableOutput();
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs cursor 28 with the given key. If it finds a row, the id read back is sent to the
      /// client. If not, an error goes on the id field. The cursor is closed in both cases, and the
      /// JSON response is then appended.
      /// </summary>
      protected void gxLoad_6( long A310CrearCorredorId )
      {
         /* Using cursor T000R30 */
         pr_default.execute(28, new Object[] {A310CrearCorredorId});
         // Status 101 takes the branch that adds a ForeignKeyNotFound message, sets AnyError and
         // moves focus to the id edit.
         if ( (pr_default.getStatus(28) == 101) )
         {
            GX_msglist.addItem("No existe 'PCCreacion Corredor'.", "ForeignKeyNotFound", 1, "CREARCORREDORID");
            AnyError = 1;
            GX_FocusControl = edtCrearCorredorId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(T000R30_A310CrearCorredorId[0]), 10, 0));
         }
         pr_default.close(28);
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Sends blank system rows from the posted row index (and its suffix) up to the posted row
      /// count, in insert mode.
      /// </summary>
      protected void gxnrGridpccreacioncorredor_sistema_newrow( )
      {
         // Zeroing the three row flags means every sent row carries nRcdExists_31, nIsMod_31 and
         // nRcdDeleted_31 as 0. For example, with nGXsfl_54_idx 3 and nRC_GXsfl_54 5, the loop
         // sends three rows, at indexes 3, 4 and 5.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_5431( ) ;
         InitAll0R31( ) ;
         init_level_properties31( ) ;
         nRcdExists_31 = 0;
         nIsMod_31 = 0;
         nRcdDeleted_31 = 0;
         standaloneNotModal0R31( ) ;
         standaloneModal0R31( ) ;
         // The bound is inclusive. If the index already exceeds the count on entry, no row is
         // sent, but the grid is still assigned and the response appended.
         while ( nGXsfl_54_idx <= nRC_GXsfl_54 )
         {
            SendRow0R31( ) ;
            nGXsfl_54_idx = nGXsfl_54_idx+1;
            sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx+1), 4, 0), 4, "0");
            SubsflControlProps_5431( ) ;
         }
         // The grid goes back under the name "_Gridpccreacioncorredor_sistema".
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridpccreacioncorredor_sistema", Gridpccreacioncorredor_sistemaContainer);
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Same steps as the system newrow, applied to the documents grid. It uses SendRow0R32, so
      /// each new row posts back with nRcdExists_32, nIsMod_32 and nRcdDeleted_32 equal to 0.
      /// </summary>
      protected void gxnrGridpccreacioncorredor_documento_newrow( )
      {
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_6532( ) ;
         InitAll0R32( ) ;
         init_level_properties32( ) ;
         nRcdExists_32 = 0;
         nIsMod_32 = 0;
         nRcdDeleted_32 = 0;
         standaloneNotModal0R32( ) ;
         standaloneModal0R32( ) ;
         while ( nGXsfl_65_idx <= nRC_GXsfl_65 )
         {
            SendRow0R32( ) ;
            nGXsfl_65_idx = nGXsfl_65_idx+1;
            sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx+1), 4, 0), 4, "0");
            SubsflControlProps_6532( ) ;
         }
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridpccreacioncorredor_documento", Gridpccreacioncorredor_documentoContainer);
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Restores the mode and both row counts from the hidden fields written by
      /// SendCloseFormHiddens, then draws. It then rewrites the counts from the indexes reached
      /// during this Draw, so the next post sees the current row totals.
      /// </summary>
      public void Refresh( )
      {
         Gx_mode = cgiGet( "vMODE");
         nRC_GXsfl_54 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_54"), ",", "."));
         nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_65"), ",", "."));
         // Valid_Crearcorredorid sets nKeyPressed to 1 instead of 3 before its own Draw.
         nKeyPressed = 3;
         Draw( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_54", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_54_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_65", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_65_idx), 8, 0, ",", "")));
         // Every Valid_ method, and this one, ends by queuing A313CreacionCorredorManual for the
         // client.
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      /// <summary>
      /// Leaving the key: a stored id is loaded in update mode with its rows, a new one starts an
      /// empty request in insert mode.
      /// </summary>
      public void Valid_Crearcorredorid( )
      {
         // Marks the request handled and resets IsConfirmed to 0, the value SendCloseFormHiddens
         // sends back later in this method.
         context.wbHandled = 1;
         IsConfirmed = 0;
         // GetKey0R30 sets RcdFound30. For example, 0 gives mode "INS" and any other value gives
         // "UPD".
         GetKey0R30( ) ;
         if ( RcdFound30 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // After the load, a key with no stored row gets Z310CrearCorredorId set to the typed id,
         // so the saved original key matches the entered one.
         getByPrimaryKey( ) ;
         if ( RcdFound30 == 0 )
         {
            Z310CrearCorredorId = A310CrearCorredorId;
         }
         // Both standalone steps run after Gx_mode is set, so they see the mode chosen above.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         // Focus moves to the date edit, the next header field.
         GX_FocusControl = edtCreacionCorredorFecha_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         nKeyPressed = 1;
         // Draws, writes the hidden fields, and then queues each header value and original for the
         // client. These use "." as the separator argument to NToC, where the hidden fields use
         // ",".
         Draw( ) ;
         SendCloseFormHiddens( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A312CreacionCorredorCorreo", A312CreacionCorredorCorreo);
         AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A315CreacionCorredorTicketId), 10, 0, ".", "")));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         AssignAttri("", false, "Z310CrearCorredorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z310CrearCorredorId), 10, 0, ".", "")));
         AssignAttri("", false, "Z311CreacionCorredorFecha", context.localUtil.TToC( Z311CreacionCorredorFecha, 10, 12, 0, 0, "/", ":", " "));
         AssignAttri("", false, "Z312CreacionCorredorCorreo", Z312CreacionCorredorCorreo);
         AssignAttri("", false, "Z313CreacionCorredorManual", Z313CreacionCorredorManual);
         AssignAttri("", false, "Z315CreacionCorredorTicketId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315CreacionCorredorTicketId), 10, 0, ".", "")));
         // The current Enabled values of delete and confirm are sent as integers of up to 5
         // digits, so the client buttons follow whatever Draw left them at.
         AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      /// <summary>
      /// This and the other field validators below do no checking of their own. Each only queues
      /// the Manual value for the client.
      /// </summary>
      public void Valid_Creacioncorredorfecha( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredorcorreo( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredorsistemaid( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredorsistemafechacreacion( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredordocumentoid( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredordocumentotipo( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      public void Valid_Creacioncorredordocumentos3( )
      {
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
      }

      /// <summary>
      /// Renders one row of the documents grid (index sGXsfl_65_idx), then its hidden fields; the
      /// twin of SendRow0R31, read back by ReadRow0R32 under the same names.
      /// </summary>
      protected void SendRow0R32( )
      {
         // The row's line class depends on Backcolorstyle. With class "Grid", style 0 or 2 gives
         // "GridOdd", style 1 gives "GridUniform", and style 3 gives "GridEven" for even indexes
         // (for example 2) and "GridOdd" for odd ones (for example 3). An empty class leaves
         // Linesclass as it was from the previous row. Any style above 3 changes nothing.
         Gridpccreacioncorredor_documentoRow = GXWebRow.GetNew(context);
         if ( subGridpccreacioncorredor_documento_Backcolorstyle == 0 )
         {
            subGridpccreacioncorredor_documento_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_documento_Class, "") != 0 )
            {
               subGridpccreacioncorredor_documento_Linesclass = subGridpccreacioncorredor_documento_Class+"Odd";
            }
         }
         else if ( subGridpccreacioncorredor_documento_Backcolorstyle == 1 )
         {
            subGridpccreacioncorredor_documento_Backstyle = 0;
            subGridpccreacioncorredor_documento_Backcolor = subGridpccreacioncorredor_documento_Allbackcolor;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_documento_Class, "") != 0 )
            {
               subGridpccreacioncorredor_documento_Linesclass = subGridpccreacioncorredor_documento_Class+"Uniform";
            }
         }
         else if ( subGridpccreacioncorredor_documento_Backcolorstyle == 2 )
         {
            subGridpccreacioncorredor_documento_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_documento_Class, "") != 0 )
            {
               subGridpccreacioncorredor_documento_Linesclass = subGridpccreacioncorredor_documento_Class+"Odd";
            }
            subGridpccreacioncorredor_documento_Backcolor = 0;
         }
         else if ( subGridpccreacioncorredor_documento_Backcolorstyle == 3 )
         {
            subGridpccreacioncorredor_documento_Backstyle = 1;
            if ( ( nGXsfl_65_idx % 2 == 0 ) )
            {
               subGridpccreacioncorredor_documento_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridpccreacioncorredor_documento_Class, "") != 0 )
               {
                  subGridpccreacioncorredor_documento_Linesclass = subGridpccreacioncorredor_documento_Class+"Even";
               }
            }
            else
            {
               subGridpccreacioncorredor_documento_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridpccreacioncorredor_documento_Class, "") != 0 )
               {
                  subGridpccreacioncorredor_documento_Linesclass = subGridpccreacioncorredor_documento_Class+"Odd";
               }
            }
         }
         // The change hook calls gx.fn.setControlValue on 'nIsMod_32_' plus the suffix with 1.
         // That same name is the hidden field written near the end of this method and read by
         // ReadRow0R32.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_32_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ROClassString = "Attribute";
         // The id is passed both as a plain number and formatted with picture "ZZZZZZZZZ9", ten
         // places wide with a length of 10.
         Gridpccreacioncorredor_documentoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtCreacionCorredorDocumentoId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A316CreacionCorredorDocumentoId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A316CreacionCorredorDocumentoId), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,67);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtCreacionCorredorDocumentoId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCreacionCorredorDocumentoId_Enabled,(short)1,"number",((1==0)&&(1==1) ? 1 : (int)(StringUtil.Len( StringUtil.LTrimStr( 10, 10, 0))))==0 ? "N" : "1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)0,true,"Id","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_32_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 68,'',false,'" + sGXsfl_65_idx + "',65)\"";
         GXCCtl = "CREACIONCORREDORDOCUMENTOTIPO_" + sGXsfl_65_idx;
         cmbCreacionCorredorDocumentoTipo.Name = GXCCtl;
         cmbCreacionCorredorDocumentoTipo.WebTags = "";
         // Items are added only when the list is empty, so later rows reuse the list.
         if ( cmbCreacionCorredorDocumentoTipo.ItemCount == 0 )
         {
            cmbCreacionCorredorDocumentoTipo.addItem("", "(Ninguno)", 0);
            cmbCreacionCorredorDocumentoTipo.addItem("CV", "CV", 0);
            cmbCreacionCorredorDocumentoTipo.addItem("RC", "RC", 0);
            cmbCreacionCorredorDocumentoTipo.addItem("CAC", "CAC", 0);
         }
         Gridpccreacioncorredor_documentoRow.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new Object[] {(GXCombobox)cmbCreacionCorredorDocumentoTipo,cmbCreacionCorredorDocumentoTipo_Internalname,StringUtil.RTrim( A317CreacionCorredorDocumentoTipo),TempTags+" onchange=\"gx.evt.onchange(this, event)\" onblur=\";gx.evt.onblur(this,68);\"",cmbCreacionCorredorDocumentoTipo.Enabled});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_32_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 69,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ROClassString = "Attribute";
         // The path edit allows up to 1024 characters.
         Gridpccreacioncorredor_documentoRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtCreacionCorredorDocumentoRuta_Internalname,A318CreacionCorredorDocumentoRuta,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,69);\"","'"+""+"'"+",false,"+"''","","","","",edtCreacionCorredorDocumentoRuta_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCreacionCorredorDocumentoRuta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1024,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,true,"Ruta","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_32_" + sGXsfl_65_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_65_idx + "',65)\"";
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "CREACIONCORREDORDOCUMENTOS3_" + sGXsfl_65_idx;
         chkCreacionCorredorDocumentoS3.Name = GXCCtl;
         chkCreacionCorredorDocumentoS3.WebTags = "";
         chkCreacionCorredorDocumentoS3.Caption = "";
         // The caption property is queued only when the grid is not refreshing
         // (bGXsfl_65_Refreshing false).
         AssignProp("", false, chkCreacionCorredorDocumentoS3_Internalname, "TitleCaption", chkCreacionCorredorDocumentoS3.Caption, !bGXsfl_65_Refreshing);
         chkCreacionCorredorDocumentoS3.CheckedValue = "false";
         // Round-trips S3 through its string form and clears its null flag. Sent rows therefore
         // never carry a null S3, though ReadRow0R32 reads an unchecked box back as null.
         A319CreacionCorredorDocumentoS3 = StringUtil.StrToBool( StringUtil.BoolToStr( A319CreacionCorredorDocumentoS3));
         n319CreacionCorredorDocumentoS3 = false;
         Gridpccreacioncorredor_documentoRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {chkCreacionCorredorDocumentoS3_Internalname,StringUtil.BoolToStr( A319CreacionCorredorDocumentoS3),"","",(short)-1,chkCreacionCorredorDocumentoS3.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(70, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,70);\""});
         // The hidden fields below are written while this row is the sending row. The sending row
         // is then cleared with null before the row joins the container.
         context.httpAjaxContext.ajax_sending_grid_row(Gridpccreacioncorredor_documentoRow);
         send_integrity_lvl_hashes0R32( ) ;
         // Each original is suffixed with the row index, for example
         // Z316CreacionCorredorDocumentoId_0003 for suffix "0003".
         GXCCtl = "Z316CreacionCorredorDocumentoId_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316CreacionCorredorDocumentoId), 10, 0, ",", "")));
         GXCCtl = "Z317CreacionCorredorDocumentoTipo_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z317CreacionCorredorDocumentoTipo);
         GXCCtl = "Z318CreacionCorredorDocumentoRuta_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z318CreacionCorredorDocumentoRuta);
         GXCCtl = "Z319CreacionCorredorDocumentoS3_" + sGXsfl_65_idx;
         GxWebStd.gx_boolean_hidden_field( context, GXCCtl, Z319CreacionCorredorDocumentoS3);
         // These three flags travel with the row, and ReadRow0R32 restores them under the same
         // names.
         GXCCtl = "nRcdDeleted_32_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_32), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_32_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_32), 4, 0, ",", "")));
         GXCCtl = "nIsMod_32_" + sGXsfl_65_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_32), 4, 0, ",", "")));
         // The Enabled value of each column is posted per row, and ReadRow0R32 reads these four
         // fields back first.
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCreacionCorredorDocumentoTipo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoRuta_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorDocumentoS3.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its hidden fields are written.
         Gridpccreacioncorredor_documentoContainer.AddRow(Gridpccreacioncorredor_documentoRow);
      }

      /// <summary>
      /// Reads the next row of the documents grid from the post, in the order the rows were sent.
      /// A bad id is reported on its row and read as 0; an empty type or path and an unchecked
      /// S3 are stored as null.
      /// </summary>
      protected void ReadRow0R32( )
      {
         // The index is incremented before the suffix is built. Starting from 0, the first call
         // reads suffix "0001", so the caller must reset nGXsfl_65_idx before the first row.
         nGXsfl_65_idx = nGXsfl_65_idx+1;
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         SubsflControlProps_6532( ) ;
         // The Enabled values come back as the integers SendRow0R32 wrote, so each column keeps
         // its posted state for this row.
         edtCreacionCorredorDocumentoId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_idx+"Enabled"), ",", "."));
         cmbCreacionCorredorDocumentoTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_idx+"Enabled"), ",", "."));
         edtCreacionCorredorDocumentoRuta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_idx+"Enabled"), ",", "."));
         chkCreacionCorredorDocumentoS3.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_idx+"Enabled"), ",", "."));
         // The posted id must lie between 0 and 9999999999. For example, "12" is stored as 12,
         // while "-5" raises GXM_badnum on CREACIONCORREDORDOCUMENTOID_ plus the suffix, sets
         // AnyError and wbErr, and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet(edtCreacionCorredorDocumentoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtCreacionCorredorDocumentoId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
         {
            GXCCtl = "CREACIONCORREDORDOCUMENTOID_" + sGXsfl_65_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorDocumentoId_Internalname;
            wbErr = true;
            A316CreacionCorredorDocumentoId = 0;
         }
         else
         {
            A316CreacionCorredorDocumentoId = (long)(context.localUtil.CToN( cgiGet(edtCreacionCorredorDocumentoId_Internalname), ",", "."));
         }
         // The combobox is renamed to its internal name and given the posted value, so it redraws
         // with the user's choice.
         cmbCreacionCorredorDocumentoTipo.Name = cmbCreacionCorredorDocumentoTipo_Internalname;
         cmbCreacionCorredorDocumentoTipo.CurrentValue = cgiGet( cmbCreacionCorredorDocumentoTipo_Internalname);
         A317CreacionCorredorDocumentoTipo = cgiGet( cmbCreacionCorredorDocumentoTipo_Internalname);
         n317CreacionCorredorDocumentoTipo = false;
         // The null flag is true when the value is empty after trailing spaces are trimmed. For
         // example, "  " counts as null and "CV" does not.
         n317CreacionCorredorDocumentoTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A317CreacionCorredorDocumentoTipo)) ? 1 : 0) != 0;
         A318CreacionCorredorDocumentoRuta = cgiGet( edtCreacionCorredorDocumentoRuta_Internalname);
         n318CreacionCorredorDocumentoRuta = false;
         n318CreacionCorredorDocumentoRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A318CreacionCorredorDocumentoRuta)) ? 1 : 0) != 0;
         // StrToBool reads the posted text. False sets n319CreacionCorredorDocumentoS3 to true.
         A319CreacionCorredorDocumentoS3 = StringUtil.StrToBool( cgiGet( chkCreacionCorredorDocumentoS3_Internalname));
         n319CreacionCorredorDocumentoS3 = false;
         n319CreacionCorredorDocumentoS3 = (A319CreacionCorredorDocumentoS3 ? 0 : 1) != 0;
         GXCCtl = "Z316CreacionCorredorDocumentoId_" + sGXsfl_65_idx;
         // The originals come back from the Z hidden fields that SendRow0R32 wrote for this
         // suffix.
         Z316CreacionCorredorDocumentoId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z317CreacionCorredorDocumentoTipo_" + sGXsfl_65_idx;
         Z317CreacionCorredorDocumentoTipo = cgiGet( GXCCtl);
         n317CreacionCorredorDocumentoTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A317CreacionCorredorDocumentoTipo)) ? 1 : 0) != 0;
         GXCCtl = "Z318CreacionCorredorDocumentoRuta_" + sGXsfl_65_idx;
         Z318CreacionCorredorDocumentoRuta = cgiGet( GXCCtl);
         n318CreacionCorredorDocumentoRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A318CreacionCorredorDocumentoRuta)) ? 1 : 0) != 0;
         GXCCtl = "Z319CreacionCorredorDocumentoS3_" + sGXsfl_65_idx;
         Z319CreacionCorredorDocumentoS3 = StringUtil.StrToBool( cgiGet( GXCCtl));
         n319CreacionCorredorDocumentoS3 = (A319CreacionCorredorDocumentoS3 ? 0 : 1) != 0;
         // The deleted, exists and modified flags are read as short integers. nIsMod_32 is 1 when
         // the client change hook set it.
         GXCCtl = "nRcdDeleted_32_" + sGXsfl_65_idx;
         nRcdDeleted_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_32_" + sGXsfl_65_idx;
         nRcdExists_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_32_" + sGXsfl_65_idx;
         nIsMod_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }
   }
}
