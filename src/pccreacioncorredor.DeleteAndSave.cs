/*
 * Handles deletion and the save steps of a form with one parent record keyed by
 * A310CrearCorredorId and two child grids: systems (level 31, grid 54) and documents (level 32,
 * grid 65). delete() runs the rule hooks and the concurrency check, walks and deletes the child
 * rows of both levels, runs the parent cursor and then shows the next parent record.
 * ProcessLevel0R30 walks both grids row by row and inserts, updates or deletes each child
 * according to its posted flags. The steps share the AnyError flag, the Gx_mode string and the
 * pr_default cursor set, and most of them check AnyError before doing work. EndLevel0R30 closes
 * the cursors and commits when no error was raised, or rolls back otherwise; the Z* fields hold
 * the values last read so changed rows can be detected.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets mode to DLT, and only after validation and the concurrency check leave AnyError at 0
      /// does it remove children and parent. On success it loads the next parent record, or clears
      /// the form into insert mode if there is none, so the screen is not left on a deleted key.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0R30( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0R30( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0R30( ) ;
            AfterConfirm0R30( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0R30( ) ;
               if ( AnyError == 0 )
               {
                  // Document rows (level 32) are scanned and deleted first, then system rows
                  // (level 31), and only then does the parent-level cursor run, so the parent's
                  // dependents are handled before the parent itself.
                  ScanStart0R32( ) ;
                  while ( RcdFound32 != 0 )
                  {
                     getByPrimaryKey0R32( ) ;
                     Delete0R32( ) ;
                     ScanNext0R32( ) ;
                  }
                  ScanEnd0R32( ) ;
                  ScanStart0R31( ) ;
                  while ( RcdFound31 != 0 )
                  {
                     getByPrimaryKey0R31( ) ;
                     Delete0R31( ) ;
                     ScanNext0R31( ) ;
                  }
                  ScanEnd0R31( ) ;
                  // Checked again because Delete0R32 or Delete0R31 may raise an error on any child
                  // row; in that case the parent cursor is not run.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000R16 */
                     pr_default.execute(14, new Object[] {A310CrearCorredorId});
                     pr_default.close(14);
                     // After cursor 14 runs with the parent key, the PCCreacionCorredor table is
                     // flagged as updated in the smart cache provider.
                     dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredor");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // move_next sets RcdFound30 to tell whether a record follows the
                           // deleted key. If none does, all fields are reset and the form switches
                           // to INS; otherwise that record is read and the form switches to UPD.
                           move_next( ) ;
                           if ( RcdFound30 == 0 )
                           {
                              InitAll0R30( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                           ResetCaption0R0( ) ;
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
         // EndLevel0R30 is always called with Gx_mode forced to DLT, whatever mode the steps above
         // left. After it commits or rolls back, the saved mode (INS or UPD after success, DLT
         // after an error) is restored and published again.
         sMode30 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0R30( ) ;
         Gx_mode = sMode30;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// The only deletion-specific control here is recomputing the standalone modal settings.
      /// </summary>
      protected void OnDeleteControls0R30( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the nRC_GXsfl_54 posted rows of the systems grid. Rows neither existing nor modified
      /// are skipped. New rows not marked deleted are inserted. For rows found in the database, a
      /// row flagged both existing and deleted is deleted, and an existing one is updated. Example:
      /// nRcdExists_31=1, nRcdDeleted_31=0 and RcdFound31=1 leads to Update0R31 in UPD mode.
      /// </summary>
      protected void ProcessNestedLevel0R31( )
      {
         nGXsfl_54_idx = 0;
         while ( nGXsfl_54_idx < nRC_GXsfl_54 )
         {
            ReadRow0R31( ) ;
            if ( ( nRcdExists_31 != 0 ) || ( nIsMod_31 != 0 ) )
            {
               standaloneNotModal0R31( ) ;
               // GetKey0R31 sets RcdFound31 by probing the database with the row's composite key
               // A310CrearCorredorId plus A320CreacionCorredorSistemaId.
               GetKey0R31( ) ;
               if ( ( nRcdExists_31 == 0 ) && ( nRcdDeleted_31 == 0 ) )
               {
                  // Each child operation overwrites Gx_mode; ProcessLevel0R30 saves and restores
                  // the parent mode around this loop.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0R31( ) ;
               }
               else
               {
                  if ( RcdFound31 != 0 )
                  {
                     if ( ( nRcdDeleted_31 != 0 ) && ( nRcdExists_31 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0R31( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_31 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0R31( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row is posted as existing but its key is no longer found. Unless the
                     // user also marked it deleted, a record-deleted error is attached to that
                     // row's id control (suffixed with the row index) and focus moves to the id
                     // field.
                     if ( nRcdDeleted_31 == 0 )
                     {
                        GXCCtl = "CREACIONCORREDORSISTEMAID_" + sGXsfl_54_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCreacionCorredorSistemaId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Whatever the outcome, the row's current values, its ZT_-prefixed originals and its
            // three flags are written back to the posted values under names ending in the row
            // index.
            ChangePostValue( edtCreacionCorredorSistemaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A320CreacionCorredorSistemaId), 10, 0, ",", ""))) ;
            ChangePostValue( edtCreacionCorredorSistemaNombre_Internalname, A321CreacionCorredorSistemaNombre) ;
            ChangePostValue( chkCreacionCorredorSistemaExiste_Internalname, StringUtil.BoolToStr( A322CreacionCorredorSistemaExiste)) ;
            ChangePostValue( chkCreacionCorredorSistemaCreacion_Internalname, StringUtil.BoolToStr( A323CreacionCorredorSistemaCreacion)) ;
            ChangePostValue( edtCreacionCorredorSistemaFechaCreacion_Internalname, context.localUtil.TToC( A324CreacionCorredorSistemaFechaCreacion, 10, 12, 0, 3, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z320CreacionCorredorSistemaId_"+sGXsfl_54_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320CreacionCorredorSistemaId), 10, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z321CreacionCorredorSistemaNombre_"+sGXsfl_54_idx, Z321CreacionCorredorSistemaNombre) ;
            ChangePostValue( "ZT_"+"Z322CreacionCorredorSistemaExiste_"+sGXsfl_54_idx, StringUtil.BoolToStr( Z322CreacionCorredorSistemaExiste)) ;
            ChangePostValue( "ZT_"+"Z323CreacionCorredorSistemaCreacion_"+sGXsfl_54_idx, StringUtil.BoolToStr( Z323CreacionCorredorSistemaCreacion)) ;
            ChangePostValue( "ZT_"+"Z324CreacionCorredorSistemaFechaCreacion_"+sGXsfl_54_idx, context.localUtil.TToC( Z324CreacionCorredorSistemaFechaCreacion, 10, 12, 0, 0, "/", ":", " ")) ;
            ChangePostValue( "nRcdDeleted_31_" + sGXsfl_54_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_31), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_31_" + sGXsfl_54_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_31), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_31_" + sGXsfl_54_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_31), 4, 0, ",", ""))) ;
            // Enabled states of the row's five cells are posted only for rows the user modified.
            if ( nIsMod_31 != 0 )
            {
               ChangePostValue( "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaExiste.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorSistemaCreacion.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorSistemaFechaCreacion_Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* Start of After( level) rules */
         InitAll0R31( ) ;
         if ( AnyError != 0 )
         {
         }
         // The row flags are cleared after the pass so the last row's values do not remain in
         // these shared fields.
         nRcdExists_31 = 0;
         nIsMod_31 = 0;
         nRcdDeleted_31 = 0;
      }

      /// <summary>
      /// Same per-row rules as ProcessNestedLevel0R31, applied to the nRC_GXsfl_65 rows of the
      /// documents grid. A row posted as existing but no longer found raises its error on the
      /// CREACIONCORREDORDOCUMENTOID_ control of that row.
      /// </summary>
      protected void ProcessNestedLevel0R32( )
      {
         nGXsfl_65_idx = 0;
         while ( nGXsfl_65_idx < nRC_GXsfl_65 )
         {
            ReadRow0R32( ) ;
            if ( ( nRcdExists_32 != 0 ) || ( nIsMod_32 != 0 ) )
            {
               standaloneNotModal0R32( ) ;
               GetKey0R32( ) ;
               if ( ( nRcdExists_32 == 0 ) && ( nRcdDeleted_32 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0R32( ) ;
               }
               else
               {
                  if ( RcdFound32 != 0 )
                  {
                     if ( ( nRcdDeleted_32 != 0 ) && ( nRcdExists_32 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0R32( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_32 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0R32( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_32 == 0 )
                     {
                        GXCCtl = "CREACIONCORREDORDOCUMENTOID_" + sGXsfl_65_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCreacionCorredorDocumentoId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, ZT_ originals and flags of the row are posted back under names
            // ending in the row index, just as for the systems grid.
            ChangePostValue( edtCreacionCorredorDocumentoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316CreacionCorredorDocumentoId), 10, 0, ",", ""))) ;
            ChangePostValue( cmbCreacionCorredorDocumentoTipo_Internalname, A317CreacionCorredorDocumentoTipo) ;
            ChangePostValue( edtCreacionCorredorDocumentoRuta_Internalname, A318CreacionCorredorDocumentoRuta) ;
            ChangePostValue( chkCreacionCorredorDocumentoS3_Internalname, StringUtil.BoolToStr( A319CreacionCorredorDocumentoS3)) ;
            ChangePostValue( "ZT_"+"Z316CreacionCorredorDocumentoId_"+sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316CreacionCorredorDocumentoId), 10, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z317CreacionCorredorDocumentoTipo_"+sGXsfl_65_idx, Z317CreacionCorredorDocumentoTipo) ;
            ChangePostValue( "ZT_"+"Z318CreacionCorredorDocumentoRuta_"+sGXsfl_65_idx, Z318CreacionCorredorDocumentoRuta) ;
            ChangePostValue( "ZT_"+"Z319CreacionCorredorDocumentoS3_"+sGXsfl_65_idx, StringUtil.BoolToStr( Z319CreacionCorredorDocumentoS3)) ;
            ChangePostValue( "nRcdDeleted_32_" + sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_32), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_32_" + sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_32), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_32_" + sGXsfl_65_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_32), 4, 0, ",", ""))) ;
            // As in the systems grid, cell enabled states are posted only for modified rows.
            if ( nIsMod_32 != 0 )
            {
               ChangePostValue( "CREACIONCORREDORDOCUMENTOID_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORDOCUMENTOTIPO_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCreacionCorredorDocumentoTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORDOCUMENTORUTA_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCreacionCorredorDocumentoRuta_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CREACIONCORREDORDOCUMENTOS3_"+sGXsfl_65_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCreacionCorredorDocumentoS3.Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* Start of After( level) rules */
         InitAll0R32( ) ;
         if ( AnyError != 0 )
         {
         }
         // Flags are reset after the last document row so they do not carry over into later steps.
         nRcdExists_32 = 0;
         nIsMod_32 = 0;
         nRcdDeleted_32 = 0;
      }

      /// <summary>
      /// Saves the parent mode, because every child insert, update or delete overwrites Gx_mode.
      /// The systems grid is processed before the documents grid, and the saved mode is then
      /// restored and published.
      /// </summary>
      protected void ProcessLevel0R30( )
      {
         /* Save parent mode. */
         sMode30 = Gx_mode;
         ProcessNestedLevel0R31( ) ;
         ProcessNestedLevel0R32( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode30;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the transaction. Cursor 4 is closed only outside insert mode. When AnyError is 0,
      /// BeforeComplete0R30 runs, cursors 5, 3, 2, 1 and 0 are closed and the data stores are
      /// committed. Otherwise the same cursors are closed and the data stores are rolled back.
      /// </summary>
      protected void EndLevel0R30( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0R30( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            // The commit covers every change made through pr_default since the last commit, so
            // children and parent are committed together.
            context.CommitDataStores( "pccreacioncorredor", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues0R0( ) ;
            }
            // trnEnded is set only on the commit path, even if ConfirmValues0R0 was skipped
            // because of a later error.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(5);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores( "pccreacioncorredor", pr_default);
         }
         // IsModified is cleared on both paths. On error, context.wjLoc is emptied and
         // context.nUserReturn is reset to 0.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 with no parameters. A status of 101 means no row and leaves RcdFound30 at
      /// 0; otherwise the first key is loaded into A310CrearCorredorId and published. Callers loop
      /// with ScanNext0R30 while RcdFound30 is not 0, then call ScanEnd0R30.
      /// </summary>
      public void ScanStart0R30( )
      {
         /* Using cursor T000R17 */
         pr_default.execute(15);
         RcdFound30 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound30 = 1;
            A310CrearCorredorId = T000R17_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 15 and sets RcdFound30 and A310CrearCorredorId the same way
      /// ScanStart0R30 does.
      /// </summary>
      protected void ScanNext0R30( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound30 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound30 = 1;
            A310CrearCorredorId = T000R17_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
         }
      }

      /// <summary>
      /// Closes cursor 15; it must follow the scan loop.
      /// </summary>
      protected void ScanEnd0R30( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// Empty rule hook. delete calls it after OnDeleteControls0R30 and before BeforeDelete0R30,
      /// so any rule added here runs in that order.
      /// </summary>
      protected void AfterConfirm0R30( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Empty rule hook meant to run before the parent row is inserted.
      /// </summary>
      protected void BeforeInsert0R30( )
      {
         /* Before Insert Rules */
      }

      /// <summary>
      /// Empty rule hook meant to run before the parent row is updated.
      /// </summary>
      protected void BeforeUpdate0R30( )
      {
         /* Before Update Rules */
      }

      /// <summary>
      /// Empty rule hook. delete calls it just before the child scan loops, and they run only if it
      /// leaves AnyError at 0.
      /// </summary>
      protected void BeforeDelete0R30( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// Empty rule hook. EndLevel0R30 calls it only when AnyError is 0, just before commit.
      /// </summary>
      protected void BeforeComplete0R30( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Empty rule hook. delete calls it first; an error here skips the concurrency check and all
      /// deletes.
      /// </summary>
      protected void BeforeValidate0R30( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks all five parent fields by setting their Enabled value to 0 and pushing that value to
      /// the client for each control.
      /// </summary>
      protected void DisableAttributes0R30( )
      {
         edtCrearCorredorId_Enabled = 0;
         AssignProp("", false, edtCrearCorredorId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrearCorredorId_Enabled), 5, 0), true);
         edtCreacionCorredorFecha_Enabled = 0;
         AssignProp("", false, edtCreacionCorredorFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorFecha_Enabled), 5, 0), true);
         edtCreacionCorredorCorreo_Enabled = 0;
         AssignProp("", false, edtCreacionCorredorCorreo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorCorreo_Enabled), 5, 0), true);
         chkCreacionCorredorManual.Enabled = 0;
         AssignProp("", false, chkCreacionCorredorManual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorManual.Enabled), 5, 0), true);
         edtCreacionCorredorTicketId_Enabled = 0;
         AssignProp("", false, edtCreacionCorredorTicketId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorTicketId_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z* snapshot used by CheckOptimisticConcurrency0R31. With GX_JID 7 or 0 outside
      /// insert mode, non-key values come from the T000R5 buffers just read; in insert mode they
      /// come from the current attributes. GX_JID -7 copies keys and all values from the current
      /// attributes, which Load0R31 uses after a read.
      /// </summary>
      protected void ZM0R31( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z321CreacionCorredorSistemaNombre = T000R5_A321CreacionCorredorSistemaNombre[0];
               Z322CreacionCorredorSistemaExiste = T000R5_A322CreacionCorredorSistemaExiste[0];
               Z323CreacionCorredorSistemaCreacion = T000R5_A323CreacionCorredorSistemaCreacion[0];
               Z324CreacionCorredorSistemaFechaCreacion = T000R5_A324CreacionCorredorSistemaFechaCreacion[0];
            }
            else
            {
               Z321CreacionCorredorSistemaNombre = A321CreacionCorredorSistemaNombre;
               Z322CreacionCorredorSistemaExiste = A322CreacionCorredorSistemaExiste;
               Z323CreacionCorredorSistemaCreacion = A323CreacionCorredorSistemaCreacion;
               Z324CreacionCorredorSistemaFechaCreacion = A324CreacionCorredorSistemaFechaCreacion;
            }
         }
         if ( GX_JID == -7 )
         {
            Z310CrearCorredorId = A310CrearCorredorId;
            Z320CreacionCorredorSistemaId = A320CreacionCorredorSistemaId;
            Z321CreacionCorredorSistemaNombre = A321CreacionCorredorSistemaNombre;
            Z322CreacionCorredorSistemaExiste = A322CreacionCorredorSistemaExiste;
            Z323CreacionCorredorSistemaCreacion = A323CreacionCorredorSistemaCreacion;
            Z324CreacionCorredorSistemaFechaCreacion = A324CreacionCorredorSistemaFechaCreacion;
         }
      }

      /// <summary>
      /// No non-modal standalone rules for system rows.
      /// </summary>
      protected void standaloneNotModal0R31( )
      {
      }

      /// <summary>
      /// The system id cell is editable only in INS mode. In UPD, DLT or DSP it is disabled, so the
      /// key of an existing row cannot be changed.
      /// </summary>
      protected void standaloneModal0R31( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCreacionCorredorSistemaId_Enabled = 0;
            AssignProp("", false, edtCreacionCorredorSistemaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0), !bGXsfl_54_Refreshing);
         }
         else
         {
            edtCreacionCorredorSistemaId_Enabled = 1;
            AssignProp("", false, edtCreacionCorredorSistemaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0), !bGXsfl_54_Refreshing);
         }
      }

      /// <summary>
      /// Reads the system row by composite key with cursor 16. When found, it copies each value
      /// together with its n* null indicator and snapshots them via ZM0R31(-7). OnLoadActions0R31
      /// runs in either case.
      /// </summary>
      protected void Load0R31( )
      {
         /* Using cursor T000R18 */
         pr_default.execute(16, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound31 = 1;
            A321CreacionCorredorSistemaNombre = T000R18_A321CreacionCorredorSistemaNombre[0];
            n321CreacionCorredorSistemaNombre = T000R18_n321CreacionCorredorSistemaNombre[0];
            A322CreacionCorredorSistemaExiste = T000R18_A322CreacionCorredorSistemaExiste[0];
            n322CreacionCorredorSistemaExiste = T000R18_n322CreacionCorredorSistemaExiste[0];
            A323CreacionCorredorSistemaCreacion = T000R18_A323CreacionCorredorSistemaCreacion[0];
            n323CreacionCorredorSistemaCreacion = T000R18_n323CreacionCorredorSistemaCreacion[0];
            A324CreacionCorredorSistemaFechaCreacion = T000R18_A324CreacionCorredorSistemaFechaCreacion[0];
            n324CreacionCorredorSistemaFechaCreacion = T000R18_n324CreacionCorredorSistemaFechaCreacion[0];
            ZM0R31( -7) ;
         }
         pr_default.close(16);
         OnLoadActions0R31( ) ;
      }

      protected void OnLoadActions0R31( )
      {
      }

      /// <summary>
      /// Validates a system row. FechaCreacion must be DateTime.MinValue or on or after 1753-01-01
      /// 00:00:00. Example: 1700-05-01 fails, an out-of-range error is attached to that row's
      /// control, and AnyError becomes 1.
      /// </summary>
      protected void CheckExtendedTable0R31( )
      {
         nIsDirty_31 = 0;
         Gx_BScreen = 1;
         standaloneModal0R31( ) ;
         if ( ! ( (DateTime.MinValue==A324CreacionCorredorSistemaFechaCreacion) || ( A324CreacionCorredorSistemaFechaCreacion >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0) ) ) )
         {
            GXCCtl = "CREACIONCORREDORSISTEMAFECHACREACION_" + sGXsfl_54_idx;
            GX_msglist.addItem("Campo Creacion Corredor Sistema Fecha Creacion fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorSistemaFechaCreacion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0R31( )
      {
      }

      protected void enableDisable0R31( )
      {
      }

      /// <summary>
      /// Only tests whether the composite key exists, setting RcdFound31 to 1 or 0; it loads no
      /// values.
      /// </summary>
      protected void GetKey0R31( )
      {
         /* Using cursor T000R19 */
         pr_default.execute(17, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound31 = 1;
         }
         else
         {
            RcdFound31 = 0;
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Reads the system row by key with cursor 3 (T000R5). When found, ZM0R31(7) first snapshots
      /// the database values into Z*. The fields are then copied, the keys are stored in Z310 and
      /// Z320, and Load0R31 runs in temporary DSP mode. When not found, the non-key fields are
      /// cleared. In either case the caller's mode is restored.
      /// </summary>
      protected void getByPrimaryKey0R31( )
      {
         /* Using cursor T000R5 */
         pr_default.execute(3, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0R31( 7) ;
            RcdFound31 = 1;
            InitializeNonKey0R31( ) ;
            A320CreacionCorredorSistemaId = T000R5_A320CreacionCorredorSistemaId[0];
            A321CreacionCorredorSistemaNombre = T000R5_A321CreacionCorredorSistemaNombre[0];
            n321CreacionCorredorSistemaNombre = T000R5_n321CreacionCorredorSistemaNombre[0];
            A322CreacionCorredorSistemaExiste = T000R5_A322CreacionCorredorSistemaExiste[0];
            n322CreacionCorredorSistemaExiste = T000R5_n322CreacionCorredorSistemaExiste[0];
            A323CreacionCorredorSistemaCreacion = T000R5_A323CreacionCorredorSistemaCreacion[0];
            n323CreacionCorredorSistemaCreacion = T000R5_n323CreacionCorredorSistemaCreacion[0];
            A324CreacionCorredorSistemaFechaCreacion = T000R5_A324CreacionCorredorSistemaFechaCreacion[0];
            n324CreacionCorredorSistemaFechaCreacion = T000R5_n324CreacionCorredorSistemaFechaCreacion[0];
            Z310CrearCorredorId = A310CrearCorredorId;
            Z320CreacionCorredorSistemaId = A320CreacionCorredorSistemaId;
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0R31( ) ;
            Load0R31( ) ;
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound31 = 0;
            InitializeNonKey0R31( ) ;
            sMode31 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0R31( ) ;
            Gx_mode = sMode31;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Rows read in DSP or DLT mode get their fields disabled before cursor 3 is closed.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0R31( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped in insert mode. Cursor 2 (T000R4) rereads the row. Status 103 is reported as a
      /// locked record. A missing row (101), or any non-key value differing from its Z* snapshot,
      /// logs each changed field with its old and current value and reports the record as changed.
      /// Example: Z322 false but stored true logs SistemaExiste and sets AnyError to 1.
      /// </summary>
      protected void CheckOptimisticConcurrency0R31( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000R4 */
            pr_default.execute(2, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredorSistema"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z321CreacionCorredorSistemaNombre, T000R4_A321CreacionCorredorSistemaNombre[0]) != 0 ) || ( Z322CreacionCorredorSistemaExiste != T000R4_A322CreacionCorredorSistemaExiste[0] ) || ( Z323CreacionCorredorSistemaCreacion != T000R4_A323CreacionCorredorSistemaCreacion[0] ) || ( Z324CreacionCorredorSistemaFechaCreacion != T000R4_A324CreacionCorredorSistemaFechaCreacion[0] ) )
            {
               if ( StringUtil.StrCmp(Z321CreacionCorredorSistemaNombre, T000R4_A321CreacionCorredorSistemaNombre[0]) != 0 )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorSistemaNombre");
                  GXUtil.WriteLogRaw("Old: ",Z321CreacionCorredorSistemaNombre);
                  GXUtil.WriteLogRaw("Current: ",T000R4_A321CreacionCorredorSistemaNombre[0]);
               }
               if ( Z322CreacionCorredorSistemaExiste != T000R4_A322CreacionCorredorSistemaExiste[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorSistemaExiste");
                  GXUtil.WriteLogRaw("Old: ",Z322CreacionCorredorSistemaExiste);
                  GXUtil.WriteLogRaw("Current: ",T000R4_A322CreacionCorredorSistemaExiste[0]);
               }
               if ( Z323CreacionCorredorSistemaCreacion != T000R4_A323CreacionCorredorSistemaCreacion[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorSistemaCreacion");
                  GXUtil.WriteLogRaw("Old: ",Z323CreacionCorredorSistemaCreacion);
                  GXUtil.WriteLogRaw("Current: ",T000R4_A323CreacionCorredorSistemaCreacion[0]);
               }
               if ( Z324CreacionCorredorSistemaFechaCreacion != T000R4_A324CreacionCorredorSistemaFechaCreacion[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorSistemaFechaCreacion");
                  GXUtil.WriteLogRaw("Old: ",Z324CreacionCorredorSistemaFechaCreacion);
                  GXUtil.WriteLogRaw("Current: ",T000R4_A324CreacionCorredorSistemaFechaCreacion[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PCCreacionCorredorSistema"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }
   }
}
