/*
 * Renders and reads back rows of the editable grids on this web form. SendRow0R31 builds one row
 * of grid 54 from the current A-prefixed values. It then writes hidden fields holding the
 * Z-prefixed values, the row status counters and each column's enabled flag, all named with the
 * four-digit row suffix. ReadRow0R31 advances the same row index and reads those names back from
 * the posted request, so the two methods must build identical field names. For grid 65, AddRow0R32
 * advances its own index, renames the document columns through SubsflControlProps_6532 and then
 * sends the row.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class pccreacioncorredor : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders the row for the current sGXsfl_54_idx and appends it to the grid container. The
      /// index is used as it stands here, not advanced.
      /// </summary>
      protected void SendRow0R31( )
      {
         Gridpccreacioncorredor_sistemaRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects how the row is styled: 0 gives Class+"Odd", 1 copies
         // Allbackcolor and gives Class+"Uniform", 2 sets Backstyle 1 with Class+"Odd", and 3
         // alternates by row parity. Linesclass changes only when Class is not empty, so an empty
         // class keeps whatever Linesclass already held.
         if ( subGridpccreacioncorredor_sistema_Backcolorstyle == 0 )
         {
            subGridpccreacioncorredor_sistema_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_sistema_Class, "") != 0 )
            {
               subGridpccreacioncorredor_sistema_Linesclass = subGridpccreacioncorredor_sistema_Class+"Odd";
            }
         }
         else if ( subGridpccreacioncorredor_sistema_Backcolorstyle == 1 )
         {
            subGridpccreacioncorredor_sistema_Backstyle = 0;
            subGridpccreacioncorredor_sistema_Backcolor = subGridpccreacioncorredor_sistema_Allbackcolor;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_sistema_Class, "") != 0 )
            {
               subGridpccreacioncorredor_sistema_Linesclass = subGridpccreacioncorredor_sistema_Class+"Uniform";
            }
         }
         else if ( subGridpccreacioncorredor_sistema_Backcolorstyle == 2 )
         {
            subGridpccreacioncorredor_sistema_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridpccreacioncorredor_sistema_Class, "") != 0 )
            {
               subGridpccreacioncorredor_sistema_Linesclass = subGridpccreacioncorredor_sistema_Class+"Odd";
            }
            subGridpccreacioncorredor_sistema_Backcolor = 0;
         }
         else if ( subGridpccreacioncorredor_sistema_Backcolorstyle == 3 )
         {
            subGridpccreacioncorredor_sistema_Backstyle = 1;
            // Parity of the numeric index picks the suffix. For example, row 4 gets "Even" and row
            // 5 gets "Odd". Both branches set Backcolor to 0, so only the class differs.
            if ( ( nGXsfl_54_idx % 2 == 0 ) )
            {
               subGridpccreacioncorredor_sistema_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridpccreacioncorredor_sistema_Class, "") != 0 )
               {
                  subGridpccreacioncorredor_sistema_Linesclass = subGridpccreacioncorredor_sistema_Class+"Even";
               }
            }
            else
            {
               subGridpccreacioncorredor_sistema_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridpccreacioncorredor_sistema_Class, "") != 0 )
               {
                  subGridpccreacioncorredor_sistema_Linesclass = subGridpccreacioncorredor_sistema_Class+"Odd";
               }
            }
         }
         // Client attributes for this column. On change, the row's nIsMod_31 hidden field is set
         // to 1, which marks the row as modified. On focus, the control number (55 here, 56 to 59
         // for the later columns) and grid 54 are passed. The same pattern repeats for each column
         // below.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_31_" + sGXsfl_54_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 55,'',false,'" + sGXsfl_54_idx + "',54)\"";
         ROClassString = "Attribute";
         // Id column. The value is written with NToC as at most 10 digits and no decimals, and
         // displayed through the picture "ZZZZZZZZZ9", so 42 shows as "42". The client checks for
         // an integer on both change and blur.
         Gridpccreacioncorredor_sistemaRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtCreacionCorredorSistemaId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A320CreacionCorredorSistemaId), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A320CreacionCorredorSistemaId), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,55);\"",""+"'"+""+"'"+",false,"+"''","","","","",edtCreacionCorredorSistemaId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCreacionCorredorSistemaId_Enabled,(short)1,"number",((1==0)&&(1==1) ? 1 : (int)(StringUtil.Len( StringUtil.LTrimStr( 10, 10, 0))))==0 ? "N" : "1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,true,"Id","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_31_" + sGXsfl_54_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 56,'',false,'" + sGXsfl_54_idx + "',54)\"";
         ROClassString = "Attribute";
         // Name column, a plain text edit with the value passed as is and left alignment.
         Gridpccreacioncorredor_sistemaRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtCreacionCorredorSistemaNombre_Internalname,A321CreacionCorredorSistemaNombre,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,56);\"","'"+""+"'"+",false,"+"''","","","","",edtCreacionCorredorSistemaNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCreacionCorredorSistemaNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)-1,true,"Nombre","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_31_" + sGXsfl_54_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 57,'',false,'" + sGXsfl_54_idx + "',54)\"";
         ClassString = "Attribute";
         StyleString = "";
         // Each row gets its own checkbox name. For row "0003" the name is
         // "CREACIONCORREDORSISTEMAEXISTE_0003".
         GXCCtl = "CREACIONCORREDORSISTEMAEXISTE_" + sGXsfl_54_idx;
         chkCreacionCorredorSistemaExiste.Name = GXCCtl;
         chkCreacionCorredorSistemaExiste.WebTags = "";
         chkCreacionCorredorSistemaExiste.Caption = "";
         // The last argument is true only while grid 54 is not being refreshed.
         AssignProp("", false, chkCreacionCorredorSistemaExiste_Internalname, "TitleCaption", chkCreacionCorredorSistemaExiste.Caption, !bGXsfl_54_Refreshing);
         chkCreacionCorredorSistemaExiste.CheckedValue = "false";
         // Passes the flag through BoolToStr and StrToBool, then clears n322 before rendering.
         // ReadRow0R31 sets that flag again from the posted value.
         A322CreacionCorredorSistemaExiste = StringUtil.StrToBool( StringUtil.BoolToStr( A322CreacionCorredorSistemaExiste));
         n322CreacionCorredorSistemaExiste = false;
         // The checkbox click handler toggles between the strings 'true' and 'false' and then
         // fires the change event. The posted string is parsed back with StrToBool.
         Gridpccreacioncorredor_sistemaRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {chkCreacionCorredorSistemaExiste_Internalname,StringUtil.BoolToStr( A322CreacionCorredorSistemaExiste),"","",(short)-1,chkCreacionCorredorSistemaExiste.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(57, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,57);\""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_31_" + sGXsfl_54_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 58,'',false,'" + sGXsfl_54_idx + "',54)\"";
         ClassString = "Attribute";
         StyleString = "";
         // Second checkbox column. It follows the same steps as the one above, with its own name,
         // control number 58 and flag n323.
         GXCCtl = "CREACIONCORREDORSISTEMACREACION_" + sGXsfl_54_idx;
         chkCreacionCorredorSistemaCreacion.Name = GXCCtl;
         chkCreacionCorredorSistemaCreacion.WebTags = "";
         chkCreacionCorredorSistemaCreacion.Caption = "";
         AssignProp("", false, chkCreacionCorredorSistemaCreacion_Internalname, "TitleCaption", chkCreacionCorredorSistemaCreacion.Caption, !bGXsfl_54_Refreshing);
         chkCreacionCorredorSistemaCreacion.CheckedValue = "false";
         A323CreacionCorredorSistemaCreacion = StringUtil.StrToBool( StringUtil.BoolToStr( A323CreacionCorredorSistemaCreacion));
         n323CreacionCorredorSistemaCreacion = false;
         Gridpccreacioncorredor_sistemaRow.AddColumnProperties("checkbox", 1, this.isAjaxCallMode(), new Object[] {chkCreacionCorredorSistemaCreacion_Internalname,StringUtil.BoolToStr( A323CreacionCorredorSistemaCreacion),"","",(short)-1,chkCreacionCorredorSistemaCreacion.Enabled,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(58, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,58);\""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_31_" + sGXsfl_54_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 59,'',false,'" + sGXsfl_54_idx + "',54)\"";
         ROClassString = "Attribute";
         // Date-time column, displayed with the picture "99/99/99 99:99:99.999". The client
         // validates it as a DMY date on both change and blur before the change or blur event
         // runs.
         Gridpccreacioncorredor_sistemaRow.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new Object[] {edtCreacionCorredorSistemaFechaCreacion_Internalname,context.localUtil.TToC( A324CreacionCorredorSistemaFechaCreacion, 10, 12, 0, 3, "/", ":", " "),context.localUtil.Format( A324CreacionCorredorSistemaFechaCreacion, "99/99/99 99:99:99.999"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',12,24,'spa',false,0);;gx.evt.onblur(this,59);\"","'"+""+"'"+",false,"+"''","","","","",edtCreacionCorredorSistemaFechaCreacion_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtCreacionCorredorSistemaFechaCreacion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)21,(short)0,(short)0,(short)54,(short)1,(short)-1,(short)0,true,"","right",false,""});
         // Marks this row as the one being sent while its hidden fields are written. The null call
         // further down clears that mark.
         context.httpAjaxContext.ajax_sending_grid_row(Gridpccreacioncorredor_sistemaRow);
         // Runs after the row's controls are built and before its hidden fields are written.
         send_integrity_lvl_hashes0R31( ) ;
         // The Z values go out as hidden fields so that ReadRow0R31 can reload them on post. Each
         // name is the field name plus "_" plus the row suffix, for example
         // "Z320CreacionCorredorSistemaId_0003".
         GXCCtl = "Z320CreacionCorredorSistemaId_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320CreacionCorredorSistemaId), 10, 0, ",", "")));
         GXCCtl = "Z321CreacionCorredorSistemaNombre_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z321CreacionCorredorSistemaNombre);
         GXCCtl = "Z322CreacionCorredorSistemaExiste_" + sGXsfl_54_idx;
         GxWebStd.gx_boolean_hidden_field( context, GXCCtl, Z322CreacionCorredorSistemaExiste);
         GXCCtl = "Z323CreacionCorredorSistemaCreacion_" + sGXsfl_54_idx;
         GxWebStd.gx_boolean_hidden_field( context, GXCCtl, Z323CreacionCorredorSistemaCreacion);
         GXCCtl = "Z324CreacionCorredorSistemaFechaCreacion_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z324CreacionCorredorSistemaFechaCreacion, 10, 12, 0, 0, "/", ":", " "));
         // Row status counters nRcdDeleted_31, nRcdExists_31 and nIsMod_31, each written as a
         // number of up to 4 digits. nIsMod_31 is the field that the client change handlers set to
         // 1.
         GXCCtl = "nRcdDeleted_31_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_31), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_31_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_31), 4, 0, ",", "")));
         GXCCtl = "nIsMod_31_" + sGXsfl_54_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_31), 4, 0, ",", "")));
         // Writes each column's enabled state per row. ReadRow0R31 reads these back first, before
         // it reads any values.
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaExiste.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaCreacion.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaFechaCreacion_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its controls and hidden fields are in
         // place.
         Gridpccreacioncorredor_sistemaContainer.AddRow(Gridpccreacioncorredor_sistemaRow);
      }

      /// <summary>
      /// Reads one posted row of grid 54. The index is incremented first, so a run that starts from
      /// 0 reads row "0001" on its first call.
      /// </summary>
      protected void ReadRow0R31( )
      {
         nGXsfl_54_idx = nGXsfl_54_idx+1;
         // Left-pads the index with zeros to 4 characters. For example, 12 becomes "0012", which
         // matches the suffix SendRow0R31 wrote.
         sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
         // Runs once the new index is set and before any _Internalname field below is used to read
         // the request.
         SubsflControlProps_5431( ) ;
         edtCreacionCorredorSistemaId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_idx+"Enabled"), ",", "."));
         edtCreacionCorredorSistemaNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_idx+"Enabled"), ",", "."));
         chkCreacionCorredorSistemaExiste.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_idx+"Enabled"), ",", "."));
         chkCreacionCorredorSistemaCreacion.Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_idx+"Enabled"), ",", "."));
         edtCreacionCorredorSistemaFechaCreacion_Enabled = (int)(context.localUtil.CToN( cgiGet( "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_idx+"Enabled"), ",", "."));
         // The Id must parse to a value between 0 and 9999999999. For example, "-5" fails this
         // check, while "123" passes and is cast to long.
         if ( ( ( context.localUtil.CToN( cgiGet(edtCreacionCorredorSistemaId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet(edtCreacionCorredorSistemaId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
         {
            // On failure, the GXM_badnum message is queued against this row's field, AnyError and
            // wbErr are set, focus moves to the Id, and the Id falls back to 0.
            GXCCtl = "CREACIONCORREDORSISTEMAID_" + sGXsfl_54_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorSistemaId_Internalname;
            wbErr = true;
            A320CreacionCorredorSistemaId = 0;
         }
         else
         {
            A320CreacionCorredorSistemaId = (long)(context.localUtil.CToN( cgiGet(edtCreacionCorredorSistemaId_Internalname), ",", "."));
         }
         A321CreacionCorredorSistemaNombre = cgiGet( edtCreacionCorredorSistemaNombre_Internalname);
         n321CreacionCorredorSistemaNombre = false;
         // n321 is true when the name is empty or only trailing spaces. For example, "  " trims to
         // empty and gives true.
         n321CreacionCorredorSistemaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A321CreacionCorredorSistemaNombre)) ? 1 : 0) != 0;
         A322CreacionCorredorSistemaExiste = StringUtil.StrToBool( cgiGet( chkCreacionCorredorSistemaExiste_Internalname));
         n322CreacionCorredorSistemaExiste = false;
         // An unchecked box sets n322 to true, so false is treated the same as a null value. n323
         // follows the same rule.
         n322CreacionCorredorSistemaExiste = (A322CreacionCorredorSistemaExiste ? 0 : 1) != 0;
         A323CreacionCorredorSistemaCreacion = StringUtil.StrToBool( cgiGet( chkCreacionCorredorSistemaCreacion_Internalname));
         n323CreacionCorredorSistemaCreacion = false;
         n323CreacionCorredorSistemaCreacion = (A323CreacionCorredorSistemaCreacion ? 0 : 1) != 0;
         // VCDateTime returns 0 for text it cannot read as a date-time. In that case
         // GXM_baddatetime is queued with the field label, the error flags are set, focus moves to
         // the field, and the value falls back to DateTime.MinValue.
         if ( ( context.localUtil.VCDateTime( cgiGet( edtCreacionCorredorSistemaFechaCreacion_Internalname), 2, 0) == 0 ) )
         {
            GXCCtl = "CREACIONCORREDORSISTEMAFECHACREACION_" + sGXsfl_54_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Creacion Corredor Sistema Fecha Creacion"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorSistemaFechaCreacion_Internalname;
            wbErr = true;
            A324CreacionCorredorSistemaFechaCreacion = DateTime.MinValue;
            n324CreacionCorredorSistemaFechaCreacion = false;
         }
         else
         {
            A324CreacionCorredorSistemaFechaCreacion = context.localUtil.CToT( cgiGet( edtCreacionCorredorSistemaFechaCreacion_Internalname));
            n324CreacionCorredorSistemaFechaCreacion = false;
         }
         // Recomputed after both branches. Any value left at MinValue, whether from an error or
         // from parsing, ends up flagged as null.
         n324CreacionCorredorSistemaFechaCreacion = ((DateTime.MinValue==A324CreacionCorredorSistemaFechaCreacion) ? 1 : 0) != 0;
         // The Z values are reloaded from the hidden fields SendRow0R31 wrote. Each n flag is
         // recomputed from the A value, not the Z value, so it comes out as it did above.
         GXCCtl = "Z320CreacionCorredorSistemaId_" + sGXsfl_54_idx;
         Z320CreacionCorredorSistemaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z321CreacionCorredorSistemaNombre_" + sGXsfl_54_idx;
         Z321CreacionCorredorSistemaNombre = cgiGet( GXCCtl);
         n321CreacionCorredorSistemaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A321CreacionCorredorSistemaNombre)) ? 1 : 0) != 0;
         GXCCtl = "Z322CreacionCorredorSistemaExiste_" + sGXsfl_54_idx;
         Z322CreacionCorredorSistemaExiste = StringUtil.StrToBool( cgiGet( GXCCtl));
         n322CreacionCorredorSistemaExiste = (A322CreacionCorredorSistemaExiste ? 0 : 1) != 0;
         GXCCtl = "Z323CreacionCorredorSistemaCreacion_" + sGXsfl_54_idx;
         Z323CreacionCorredorSistemaCreacion = StringUtil.StrToBool( cgiGet( GXCCtl));
         n323CreacionCorredorSistemaCreacion = (A323CreacionCorredorSistemaCreacion ? 0 : 1) != 0;
         GXCCtl = "Z324CreacionCorredorSistemaFechaCreacion_" + sGXsfl_54_idx;
         // The Z date is parsed with CToT using an extra argument of 0, unlike the A date above.
         Z324CreacionCorredorSistemaFechaCreacion = context.localUtil.CToT( cgiGet( GXCCtl), 0);
         n324CreacionCorredorSistemaFechaCreacion = ((DateTime.MinValue==A324CreacionCorredorSistemaFechaCreacion) ? 1 : 0) != 0;
         // The status counters are read back from the hidden fields and cast to short.
         GXCCtl = "nRcdDeleted_31_" + sGXsfl_54_idx;
         nRcdDeleted_31 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_31_" + sGXsfl_54_idx;
         nRcdExists_31 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_31_" + sGXsfl_54_idx;
         nIsMod_31 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Sets the internal names of the four document columns of grid 65 from sGXsfl_65_idx. For
      /// example, "0007" gives "CREACIONCORREDORDOCUMENTOID_0007".
      /// </summary>
      protected void SubsflControlProps_6532( )
      {
         edtCreacionCorredorDocumentoId_Internalname = "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_idx;
         cmbCreacionCorredorDocumentoTipo_Internalname = "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_idx;
         edtCreacionCorredorDocumentoRuta_Internalname = "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_idx;
         chkCreacionCorredorDocumentoS3_Internalname = "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_idx;
      }

      /// <summary>
      /// Builds the same four names, but from sGXsfl_65_fel_idx instead of sGXsfl_65_idx.
      /// </summary>
      protected void SubsflControlProps_fel_6532( )
      {
         edtCreacionCorredorDocumentoId_Internalname = "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_fel_idx;
         cmbCreacionCorredorDocumentoTipo_Internalname = "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_fel_idx;
         edtCreacionCorredorDocumentoRuta_Internalname = "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_fel_idx;
         chkCreacionCorredorDocumentoS3_Internalname = "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_fel_idx;
      }

      /// <summary>
      /// Adds one row to grid 65. The index is advanced and padded to 4 digits, the column names
      /// are renamed for the new suffix, and then the row is sent. The renaming must come before
      /// SendRow0R32 so that the row's controls use the new names.
      /// </summary>
      protected void AddRow0R32( )
      {
         nGXsfl_65_idx = nGXsfl_65_idx+1;
         sGXsfl_65_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_65_idx), 4, 0), 4, "0");
         SubsflControlProps_6532( ) ;
         SendRow0R32( ) ;
      }
   }
}
