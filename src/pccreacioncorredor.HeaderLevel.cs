/*
 * Drives the header of the PCCreacionCorredor transaction form. A request enters through
 * standaloneStartupServer, which reads the posted values, and Process then dispatches the button
 * event to btn_enter, btn_delete or one of the four navigation handlers. Gx_mode (INS, UPD, DSP)
 * is shared state: it decides which buttons are enabled and whether Enter inserts or updates, and
 * each navigation handler switches it to UPD when it lands on a stored key. The Z fields hold the
 * originals loaded with a record, and CheckOptimisticConcurrency0R30 compares them with a locked
 * re-read before a write. AnyError is the common gate: each stage of Insert0R30 and Update0R30
 * runs only while it is 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// These helpers let btn_enter, AfterTrn, ZM0R30, disable_std_buttons and the concurrency
      /// check branch on Gx_mode without repeating the string comparison.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// On a POST reads the saved originals, the mode, the grid row counts and the header fields.
      /// A bad number or date is reported on its field and leaves AnyError set, so no event that
      /// follows stores anything. A GET starts a new request in insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z310CrearCorredorId = (long)(context.localUtil.CToN( cgiGet( "Z310CrearCorredorId"), ",", "."));
            // The date original is parsed without the picture check applied to the visible field,
            // so a malformed value here is not reported.
            Z311CreacionCorredorFecha = context.localUtil.CToT( cgiGet( "Z311CreacionCorredorFecha"), 0);
            Z312CreacionCorredorCorreo = cgiGet( "Z312CreacionCorredorCorreo");
            Z313CreacionCorredorManual = StringUtil.StrToBool( cgiGet( "Z313CreacionCorredorManual"));
            Z315CreacionCorredorTicketId = (long)(context.localUtil.CToN( cgiGet( "Z315CreacionCorredorTicketId"), ",", "."));
            // IsConfirmed is posted back so each handler can see it, and btn_enter and the
            // navigation handlers reset it to 0.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // These are the posted row counts of the two grid levels, numbered 54 and 65.
            nRC_GXsfl_54 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_54"), ",", "."));
            nRC_GXsfl_65 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_65"), ",", "."));
            Gx_mode = cgiGet( "vMODE");
            // A missing or blank vMODE falls back to insert, the same mode that a GET starts in.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               Gx_mode = "INS";
            }
            // AssignAttri echoes a changed attribute or the mode to the client state, and it
            // follows every such assignment in this class.
            AssignAttri("", false, "Gx_mode", Gx_mode);
            /* Read variables values. */
            if ( ( ! context.localUtil.VCNumber( cgiGet( edtCrearCorredorId_Internalname), "ZZZZZZZZZ9") ) || ( ( context.localUtil.CToN( cgiGet( edtCrearCorredorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCrearCorredorId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               // This branch runs when the Id text fails the ZZZZZZZZZ9 picture or lies outside
               // 0..9999999999. For example, 12345678901 lands here, and the Id becomes 0 while
               // the error is kept.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CREARCORREDORID");
               AnyError = 1;
               GX_FocusControl = edtCrearCorredorId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr records that this request had an input error. The field still receives a
               // defined value, 0, so later steps do not work with a stale key.
               wbErr = true;
               A310CrearCorredorId = 0;
               AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            }
            else
            {
               A310CrearCorredorId = (long)(context.localUtil.CToN( cgiGet( edtCrearCorredorId_Internalname), ",", "."));
               AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            }
            // A result of 0 from VCDateTime means the posted text is not a valid date-time. The
            // field then becomes DateTime.MinValue, which the null-flag step below treats as
            // empty.
            if ( context.localUtil.VCDateTime( cgiGet( edtCreacionCorredorFecha_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Creacion Corredor Fecha"}), 1, "CREACIONCORREDORFECHA");
               AnyError = 1;
               GX_FocusControl = edtCreacionCorredorFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A311CreacionCorredorFecha = DateTime.MinValue;
               AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
            }
            else
            {
               A311CreacionCorredorFecha = context.localUtil.CToT( cgiGet( edtCreacionCorredorFecha_Internalname));
               AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
            }
            // The null flag travels with the value to the insert and update cursors, so an empty
            // or rejected date is stored as NULL.
            n311CreacionCorredorFecha = ((DateTime.MinValue==A311CreacionCorredorFecha) ? true : false);
            A312CreacionCorredorCorreo = cgiGet( edtCreacionCorredorCorreo_Internalname);
            AssignAttri("", false, "A312CreacionCorredorCorreo", A312CreacionCorredorCorreo);
            // A blank or all-space e-mail is flagged null and is stored as NULL.
            n312CreacionCorredorCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A312CreacionCorredorCorreo)) ? true : false);
            A313CreacionCorredorManual = StringUtil.StrToBool( cgiGet( chkCreacionCorredorManual_Internalname));
            AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
            // The flag is set whenever Manual is false, so an unchecked box is stored as NULL
            // rather than as false.
            n313CreacionCorredorManual = (A313CreacionCorredorManual ? false : true);
            // The ticket Id gets the same picture and range check as the Id. A rejected value
            // becomes 0, which the null step below then turns into NULL.
            if ( ( ! context.localUtil.VCNumber( cgiGet( edtCreacionCorredorTicketId_Internalname), "ZZZZZZZZZ9") ) || ( ( context.localUtil.CToN( cgiGet( edtCreacionCorredorTicketId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCreacionCorredorTicketId_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CREACIONCORREDORTICKETID");
               AnyError = 1;
               GX_FocusControl = edtCreacionCorredorTicketId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A315CreacionCorredorTicketId = 0;
               AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrimStr( (decimal)(A315CreacionCorredorTicketId), 10, 0));
            }
            else
            {
               A315CreacionCorredorTicketId = (long)(context.localUtil.CToN( cgiGet( edtCreacionCorredorTicketId_Internalname), ",", "."));
               AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrimStr( (decimal)(A315CreacionCorredorTicketId), 10, 0));
            }
            // A ticket Id of 0, whether typed or left by a rejected value, is flagged null.
            n315CreacionCorredorTicketId = ((0==A315CreacionCorredorTicketId) ? true : false);
            // standaloneNotModal does nothing, and standaloneModal sets the Delete and Enter
            // button states from the mode just read.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         else
         {
            // On a GET the mode is forced to INS between the two calls, so standaloneModal
            // disables Delete and enables Enter.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Runs the event posted in _EventName (for a full-ajax request, the event of the route). A
      /// post without a known event only redraws the form, replaying the posted grid rows.
      /// </summary>
      protected void Process( )
      {
         // Only a POST dispatches events. A GET leaves wbHandled untouched.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // When _EventName is empty on a full-ajax request, the event name is taken from the
            // first web parameter.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( sEvt)) && ( StringUtil.StrCmp(gxfirstwebparm_bkp, "gxfullajaxEvt") == 0 ) )
            {
               sEvt = gxfirstwebparm;
            }
            // The value 3 marks an event dispatched from a post. Each button handler overwrites it
            // with 1.
            nKeyPressed = 3;
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               // wbHandled is set before the handler runs, so the event counts as consumed even if
               // the handler reports an error.
               context.wbHandled = 1;
               btn_enter( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
            {
               context.wbHandled = 1;
               btn_delete( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
            {
               context.wbHandled = 1;
               btn_first( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
            {
               context.wbHandled = 1;
               btn_previous( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               context.wbHandled = 1;
               btn_next( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
            {
               context.wbHandled = 1;
               btn_last( ) ;
            }
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Delete is disabled only in INS, and Enter only in DSP; in UPD both are enabled. Both
      /// properties are set on every call, so a mode change re-enables a button that an earlier
      /// mode disabled.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_delete_Enabled = 1;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Unlike standaloneModal, this only turns buttons off, and leaves them as they are in other
      /// modes.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
      }

      protected void enableDisable( )
      {
         /* Client side "enable/disable" rules */
         enableDisable0R31( ) ;
         enableDisable0R32( ) ;
      }

      protected void set_caption( )
      {
         /* No confirmation step: the caption of Confirm never changes. */
      }

      protected void ResetCaption0R0( )
      {
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // GetKey0R30 checks whether the posted Id is stored before the mode decides anything. In
         // INS an existing key is refused as a duplicate.
         GetKey0R30( ) ;
         if ( IsIns( ) )
         {
            if ( RcdFound30 == 1 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CREARCORREDORID");
               AnyError = 1;
               GX_FocusControl = edtCrearCorredorId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               GX_FocusControl = edtCrearCorredorId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               /* Insert record */
               Insert0R30( ) ;
            }
         }
         else
         {
            if ( RcdFound30 == 1 )
            {
               // The Id was edited on a loaded record. It is put back to the loaded key and the
               // update is refused: for example, loaded 7 and typed 9 (which is stored) gives back
               // 7 and an error.
               if ( A310CrearCorredorId != Z310CrearCorredorId )
               {
                  A310CrearCorredorId = Z310CrearCorredorId;
                  AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CREARCORREDORID");
                  AnyError = 1;
                  GX_FocusControl = edtCrearCorredorId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update0R30( ) ;
               }
            }
            else
            {
               // The key is not stored. An edited Id turns the post into an insert of the new key:
               // for example, loaded 7 and typed 12 (not stored) switches to INS and inserts 12.
               // An unedited Id means the loaded row is gone.
               if ( A310CrearCorredorId != Z310CrearCorredorId )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  Insert0R30( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CREARCORREDORID");
                  AnyError = 1;
                  GX_FocusControl = edtCrearCorredorId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
         // AfterTrn acts only when trnEnded is 1, so an insert or update that failed leaves the
         // form as posted.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         nKeyPressed = 1;
         // A delete requires the key to equal the one loaded (Z310). An edited Id is reset and
         // refused before delete() is reached.
         if ( A310CrearCorredorId != Z310CrearCorredorId )
         {
            A310CrearCorredorId = Z310CrearCorredorId;
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CREARCORREDORID");
            AnyError = 1;
            GX_FocusControl = edtCrearCorredorId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCrearCorredorId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void btn_first( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0R30( ) ;
         // On an empty scan the mode stays as posted. Otherwise it becomes UPD before ScanEnd0R30
         // closes the scan and AfterMove0R30 loads the record.
         if ( RcdFound30 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd0R30( ) ;
         AfterMove0R30( ) ;
      }

      /// <summary>
      /// move_previous changes the Id only when it finds a smaller key. Otherwise the Id stays, and
      /// NoRecordMessage0R30 reports either the start or an empty table.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound30 == 0 )
         {
            NoRecordMessage0R30( "GXM_noprev") ;
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         AfterMove0R30( ) ;
      }

      /// <summary>
      /// This mirrors btn_previous: move_next changes the Id only when it finds a greater key.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound30 == 0 )
         {
            NoRecordMessage0R30( "GXM_nonext") ;
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         AfterMove0R30( ) ;
      }

      /// <summary>
      /// Cursor 11 is run without parameters and only its first row is read, so the result does not
      /// depend on the Id currently on the form.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 1;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         /* Using cursor T000R13 */
         pr_default.execute(11);
         RcdFound30 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound30 = 1;
            A310CrearCorredorId = T000R13_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row, the Id and the mode are left unchanged, and AfterMove0R30 reloads
            // whatever Id the form holds.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrowse", ""), 0, "");
         }
         pr_default.close(11);
         AfterMove0R30( ) ;
      }

      /// <summary>
      /// Nothing to move to: an empty table says so, otherwise the given end-of-table message.
      /// </summary>
      protected void NoRecordMessage0R30( String sMsgCode )
      {
         /* Using cursor T000R12 */
         pr_default.execute(10);
         // When cursor 10 yields no row, the caller's code is replaced. For example, btn_next
         // passes GXM_nonext but shows GXM_norectobrowse in that case.
         if ( (pr_default.getStatus(10) == 101) )
         {
            sMsgCode = "GXM_norectobrowse";
         }
         pr_default.close(10);
         GX_msglist.addItem(context.GetMessage( sMsgCode, ""), 0, "");
      }

      /// <summary>
      /// Shows the request the navigation stopped on; when none was found the posted key is
      /// looked up again, which clears the header if it is not stored.
      /// </summary>
      protected void AfterMove0R30( )
      {
         GX_FocusControl = edtCreacionCorredorFecha_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // getByPrimaryKey restores Gx_mode itself, so the UPD set by the caller survives.
         // standaloneModal then recomputes the buttons for that mode.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void move_next( )
      {
         /* Using cursor T000R10 */
         pr_default.execute(8, new Object[] {A310CrearCorredorId});
         RcdFound30 = 0;
         // The first row is accepted only if its key is greater than the current Id. For example,
         // at Id 5 a returned 8 moves to 8, while a returned 5 leaves RcdFound30 at 0.
         if ( (pr_default.getStatus(8) != 101) && ( T000R10_A310CrearCorredorId[0] > A310CrearCorredorId ) )
         {
            A310CrearCorredorId = T000R10_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            RcdFound30 = 1;
         }
         pr_default.close(8);
      }

      protected void move_previous( )
      {
         /* Using cursor T000R11 */
         pr_default.execute(9, new Object[] {A310CrearCorredorId});
         RcdFound30 = 0;
         // This mirrors move_next: a returned key is accepted only if it is smaller. For example,
         // at Id 5 a returned 3 moves to 3.
         if ( (pr_default.getStatus(9) != 101) && ( T000R11_A310CrearCorredorId[0] < A310CrearCorredorId ) )
         {
            A310CrearCorredorId = T000R11_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            RcdFound30 = 1;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Runs once a transaction has been committed: a new request starts from an empty form,
      /// an updated one stays loaded.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is cleared first, so a second call in the same request does nothing until
         // another transaction ends.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Only after an insert is everything reset: the header values, the Enabled state of
            // both grid levels and the focus on the Id field.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0R30( ) ;
               init_level_properties31( ) ;
               init_level_properties32( ) ;
               GX_FocusControl = edtCrearCorredorId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
      }

      /// <summary>
      /// Copies each current header value into its ZZ counterpart.
      /// </summary>
      protected void ConfirmValues0R0( )
      {
         ZZ310CrearCorredorId = A310CrearCorredorId;
         ZZ311CreacionCorredorFecha = A311CreacionCorredorFecha;
         ZZ312CreacionCorredorCorreo = A312CreacionCorredorCorreo;
         ZZ313CreacionCorredorManual = A313CreacionCorredorManual;
         ZZ315CreacionCorredorTicketId = A315CreacionCorredorTicketId;
      }

      /// <summary>
      /// Keeps the originals that CheckOptimisticConcurrency0R30 compares. JID 5 or 0 outside
      /// insert takes them from the row read by getByPrimaryKey (T000R7), in insert from the values
      /// entered; JID -5, after Load0R30, copies every current value.
      /// </summary>
      protected void ZM0R30( short GX_JID )
      {
         // From btn_enter, Insert0R30 passes JID 0 while in INS, so the originals become the
         // entered values. JID 5 comes from getByPrimaryKey in the caller's mode, before the A
         // fields are overwritten. The key's original is set by getByPrimaryKey, not here.
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z311CreacionCorredorFecha = T000R7_A311CreacionCorredorFecha[0];
               Z312CreacionCorredorCorreo = T000R7_A312CreacionCorredorCorreo[0];
               Z313CreacionCorredorManual = T000R7_A313CreacionCorredorManual[0];
               Z315CreacionCorredorTicketId = T000R7_A315CreacionCorredorTicketId[0];
            }
            else
            {
               Z311CreacionCorredorFecha = A311CreacionCorredorFecha;
               Z312CreacionCorredorCorreo = A312CreacionCorredorCorreo;
               Z313CreacionCorredorManual = A313CreacionCorredorManual;
               Z315CreacionCorredorTicketId = A315CreacionCorredorTicketId;
            }
         }
         // JID -5 follows a successful Load0R30, so every loaded value, key included, becomes its
         // own original.
         if ( GX_JID == -5 )
         {
            Z310CrearCorredorId = A310CrearCorredorId;
            Z311CreacionCorredorFecha = A311CreacionCorredorFecha;
            Z312CreacionCorredorCorreo = A312CreacionCorredorCorreo;
            Z313CreacionCorredorManual = A313CreacionCorredorManual;
            Z315CreacionCorredorTicketId = A315CreacionCorredorTicketId;
         }
      }

      protected void Load0R30( )
      {
         /* Using cursor T000R9 */
         pr_default.execute(7, new Object[] {A310CrearCorredorId});
         // Cursor 7 re-reads the non-key columns with their null flags. A miss leaves the fields
         // and RcdFound30 as they were.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound30 = 1;
            A311CreacionCorredorFecha = T000R9_A311CreacionCorredorFecha[0];
            n311CreacionCorredorFecha = T000R9_n311CreacionCorredorFecha[0];
            AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
            A312CreacionCorredorCorreo = T000R9_A312CreacionCorredorCorreo[0];
            n312CreacionCorredorCorreo = T000R9_n312CreacionCorredorCorreo[0];
            AssignAttri("", false, "A312CreacionCorredorCorreo", A312CreacionCorredorCorreo);
            A313CreacionCorredorManual = T000R9_A313CreacionCorredorManual[0];
            n313CreacionCorredorManual = T000R9_n313CreacionCorredorManual[0];
            AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
            A315CreacionCorredorTicketId = T000R9_A315CreacionCorredorTicketId[0];
            n315CreacionCorredorTicketId = T000R9_n315CreacionCorredorTicketId[0];
            AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrimStr( (decimal)(A315CreacionCorredorTicketId), 10, 0));
            ZM0R30( -5) ;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// An empty date and an empty e-mail are accepted; a date before 1753 and an e-mail that
      /// is not name@domain are out of range.
      /// </summary>
      protected void CheckExtendedTable0R30( )
      {
         // The dirty counter is cleared and Gx_BScreen set before the checks. standaloneModal
         // refreshes the buttons for the current mode.
         nIsDirty_30 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // The bound is 1753-01-01 00:00:00, and DateTime.MinValue passes as the empty date. For
         // example, a date in 1700 fails and one in 1800 passes.
         if ( ! ( (DateTime.MinValue==A311CreacionCorredorFecha) || ( A311CreacionCorredorFecha >= context.localUtil.YMDHMSToT( (short)(1753), (short)(1), (short)(1), 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Creacion Corredor Fecha fuera de rango", "OutOfRange", 1, "CREACIONCORREDORFECHA");
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( GxRegex.IsMatch(A312CreacionCorredorCorreo,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_invalid_email_format", new   object[]  {"Creacion Corredor Correo"}), "OutOfRange", 1, "CREACIONCORREDORCORREO");
            AnyError = 1;
            GX_FocusControl = edtCreacionCorredorCorreo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0R30( )
      {
      }

      /// <summary>
      /// This is an existence test only: cursor 6 runs with the current Id, no columns are copied,
      /// and RcdFound30 is set either way.
      /// </summary>
      protected void GetKey0R30( )
      {
         /* Using cursor T000R8 */
         pr_default.execute(6, new Object[] {A310CrearCorredorId});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound30 = 1;
         }
         else
         {
            RcdFound30 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the header for A310CrearCorredorId and its originals (ZM0R30(5)); when it is not
      /// stored the non-key fields are cleared. The caller's mode is kept.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000R7 */
         pr_default.execute(5, new Object[] {A310CrearCorredorId});
         // On a hit, the originals are taken first (ZM0R30(5)), then every A field and the key are
         // read from T000R7. Z310 is set to the stored key, so btn_enter and btn_delete see the Id
         // as unedited.
         if ( (pr_default.getStatus(5) != 101) )
         {
            ZM0R30( 5) ;
            RcdFound30 = 1;
            A311CreacionCorredorFecha = T000R7_A311CreacionCorredorFecha[0];
            n311CreacionCorredorFecha = T000R7_n311CreacionCorredorFecha[0];
            AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
            A312CreacionCorredorCorreo = T000R7_A312CreacionCorredorCorreo[0];
            n312CreacionCorredorCorreo = T000R7_n312CreacionCorredorCorreo[0];
            AssignAttri("", false, "A312CreacionCorredorCorreo", A312CreacionCorredorCorreo);
            A313CreacionCorredorManual = T000R7_A313CreacionCorredorManual[0];
            n313CreacionCorredorManual = T000R7_n313CreacionCorredorManual[0];
            AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
            A315CreacionCorredorTicketId = T000R7_A315CreacionCorredorTicketId[0];
            n315CreacionCorredorTicketId = T000R7_n315CreacionCorredorTicketId[0];
            AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrimStr( (decimal)(A315CreacionCorredorTicketId), 10, 0));
            A310CrearCorredorId = T000R7_A310CrearCorredorId[0];
            AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
            Z310CrearCorredorId = A310CrearCorredorId;
            // Gx_mode is saved in sMode30 and set to DSP only for standaloneModal and Load0R30,
            // then restored.
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load0R30( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound30 = 0;
            // On a miss, the non-key values and their originals are cleared while the posted Id
            // stays on the form.
            InitializeNonKey0R30( ) ;
            sMode30 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode30;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Skipped in insert mode. Locks the stored header (T000R6, closed by EndLevel0R30): status
      /// 103 is a lock held by another session, 101 or any original that differs from the stored
      /// column means another user changed or removed it.
      /// </summary>
      protected void CheckOptimisticConcurrency0R30( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000R6 */
            pr_default.execute(4, new Object[] {A310CrearCorredorId});
            // Status 103 returns at once, without comparing any original.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredor"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Each column that differs is logged with its original and its stored value before the
            // single GXM_waschg message. For example, Z315 = 40 against a stored 41 logs
            // CreacionCorredorTicketId with Old 40 and Current 41. The key itself is not compared,
            // since it selected the row.
            if ( (pr_default.getStatus(4) == 101) || ( Z311CreacionCorredorFecha != T000R6_A311CreacionCorredorFecha[0] ) || ( StringUtil.StrCmp(Z312CreacionCorredorCorreo, T000R6_A312CreacionCorredorCorreo[0]) != 0 ) || ( Z313CreacionCorredorManual != T000R6_A313CreacionCorredorManual[0] ) || ( Z315CreacionCorredorTicketId != T000R6_A315CreacionCorredorTicketId[0] ) )
            {
               if ( Z311CreacionCorredorFecha != T000R6_A311CreacionCorredorFecha[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorFecha");
                  GXUtil.WriteLogRaw("Old: ",Z311CreacionCorredorFecha);
                  GXUtil.WriteLogRaw("Current: ",T000R6_A311CreacionCorredorFecha[0]);
               }
               if ( StringUtil.StrCmp(Z312CreacionCorredorCorreo, T000R6_A312CreacionCorredorCorreo[0]) != 0 )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorCorreo");
                  GXUtil.WriteLogRaw("Old: ",Z312CreacionCorredorCorreo);
                  GXUtil.WriteLogRaw("Current: ",T000R6_A312CreacionCorredorCorreo[0]);
               }
               if ( Z313CreacionCorredorManual != T000R6_A313CreacionCorredorManual[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorManual");
                  GXUtil.WriteLogRaw("Old: ",Z313CreacionCorredorManual);
                  GXUtil.WriteLogRaw("Current: ",T000R6_A313CreacionCorredorManual[0]);
               }
               if ( Z315CreacionCorredorTicketId != T000R6_A315CreacionCorredorTicketId[0] )
               {
                  GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorTicketId");
                  GXUtil.WriteLogRaw("Old: ",Z315CreacionCorredorTicketId);
                  GXUtil.WriteLogRaw("Current: ",T000R6_A315CreacionCorredorTicketId[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PCCreacionCorredor"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Stores the header, then its rows (ProcessLevel0R30); EndLevel0R30 commits both or rolls
      /// both back.
      /// </summary>
      protected void Insert0R30( )
      {
         // Each stage runs only while AnyError is 0. An error from BeforeValidate0R30 or
         // CheckExtendedTable0R30 also skips EndLevel0R30, while errors found later still reach
         // it.
         BeforeValidate0R30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R30( ) ;
         }
         if ( AnyError == 0 )
         {
            // In INS this records the entered values as originals before the row is written, and
            // the concurrency check below is then skipped.
            ZM0R30( 0) ;
            CheckOptimisticConcurrency0R30( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0R30( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0R30( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000R14 */
                     pr_default.execute(12, new Object[] {A310CrearCorredorId, n311CreacionCorredorFecha, A311CreacionCorredorFecha, n312CreacionCorredorCorreo, A312CreacionCorredorCorreo, n313CreacionCorredorManual, A313CreacionCorredorManual, n315CreacionCorredorTicketId, A315CreacionCorredorTicketId});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredor");
                     // The insert status is read after close(12), and status 1 is reported as a
                     // duplicate key.
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        // The grid levels are processed only after the header row has been
                        // written, and the success message depends on them too.
                        ProcessLevel0R30( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption0R0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert0R30 adds the generic GXM_unexp message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // This is reached only when CheckOptimisticConcurrency0R30 set AnyError, which
               // needs a mode other than INS. The stored values are then reloaded into the form.
               Load0R30( ) ;
            }
            EndLevel0R30( ) ;
         }
         CloseExtendedTableCursors0R30( ) ;
      }

      /// <summary>
      /// Updates the header after the concurrency check, then its rows; on success the request is
      /// read again so its originals match what was stored.
      /// </summary>
      protected void Update0R30( )
      {
         BeforeValidate0R30( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0R30( ) ;
         }
         if ( AnyError == 0 )
         {
            // Unlike Insert0R30, this does not call ZM0R30, so the originals stay as
            // getByPrimaryKey loaded them and are compared against the locked row.
            CheckOptimisticConcurrency0R30( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0R30( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0R30( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000R15 */
                     pr_default.execute(13, new Object[] {n311CreacionCorredorFecha, A311CreacionCorredorFecha, n312CreacionCorredorCorreo, A312CreacionCorredorCorreo, n313CreacionCorredorManual, A313CreacionCorredorManual, n315CreacionCorredorTicketId, A315CreacionCorredorTicketId, A310CrearCorredorId});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredor");
                     // For the update cursor, only status 103 (a lock) is turned into an error
                     // here.
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredor"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0R30( ) ;
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
            EndLevel0R30( ) ;
         }
         CloseExtendedTableCursors0R30( ) ;
      }

      /// <summary>
      /// Clears both the current and the original non-key values and their null flags, but leaves
      /// the key. InitAll0R30 clears the key as well.
      /// </summary>
      protected void InitializeNonKey0R30( )
      {
         A311CreacionCorredorFecha = DateTime.MinValue;
         n311CreacionCorredorFecha = false;
         AssignAttri("", false, "A311CreacionCorredorFecha", context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " "));
         A312CreacionCorredorCorreo = "";
         n312CreacionCorredorCorreo = false;
         AssignAttri("", false, "A312CreacionCorredorCorreo", A312CreacionCorredorCorreo);
         A313CreacionCorredorManual = false;
         n313CreacionCorredorManual = false;
         AssignAttri("", false, "A313CreacionCorredorManual", A313CreacionCorredorManual);
         A315CreacionCorredorTicketId = 0;
         n315CreacionCorredorTicketId = false;
         AssignAttri("", false, "A315CreacionCorredorTicketId", StringUtil.LTrimStr( (decimal)(A315CreacionCorredorTicketId), 10, 0));
         Z311CreacionCorredorFecha = DateTime.MinValue;
         Z312CreacionCorredorCorreo = "";
         Z313CreacionCorredorManual = false;
         Z315CreacionCorredorTicketId = 0;
      }

      protected void InitAll0R30( )
      {
         A310CrearCorredorId = 0;
         AssignAttri("", false, "A310CrearCorredorId", StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0));
         Z310CrearCorredorId = 0;
         InitializeNonKey0R30( ) ;
      }

      /// <summary>
      /// Applies the same reset to the level-31 row fields and their originals. InitAll0R31 calls
      /// it after zeroing the SistemaId key.
      /// </summary>
      protected void InitializeNonKey0R31( )
      {
         A321CreacionCorredorSistemaNombre = "";
         n321CreacionCorredorSistemaNombre = false;
         A322CreacionCorredorSistemaExiste = false;
         n322CreacionCorredorSistemaExiste = false;
         A323CreacionCorredorSistemaCreacion = false;
         n323CreacionCorredorSistemaCreacion = false;
         A324CreacionCorredorSistemaFechaCreacion = DateTime.MinValue;
         n324CreacionCorredorSistemaFechaCreacion = false;
         Z321CreacionCorredorSistemaNombre = "";
         Z322CreacionCorredorSistemaExiste = false;
         Z323CreacionCorredorSistemaCreacion = false;
         Z324CreacionCorredorSistemaFechaCreacion = DateTime.MinValue;
      }

      protected void InitAll0R31( )
      {
         A320CreacionCorredorSistemaId = 0;
         Z320CreacionCorredorSistemaId = 0;
         InitializeNonKey0R31( ) ;
      }

      /// <summary>
      /// Applies the same reset to the level-32 row fields and their originals. InitAll0R32 calls
      /// it after zeroing the DocumentoId key.
      /// </summary>
      protected void InitializeNonKey0R32( )
      {
         A317CreacionCorredorDocumentoTipo = "";
         n317CreacionCorredorDocumentoTipo = false;
         A318CreacionCorredorDocumentoRuta = "";
         n318CreacionCorredorDocumentoRuta = false;
         A319CreacionCorredorDocumentoS3 = false;
         n319CreacionCorredorDocumentoS3 = false;
         Z317CreacionCorredorDocumentoTipo = "";
         Z318CreacionCorredorDocumentoRuta = "";
         Z319CreacionCorredorDocumentoS3 = false;
      }

      protected void InitAll0R32( )
      {
         A316CreacionCorredorDocumentoId = 0;
         Z316CreacionCorredorDocumentoId = 0;
         InitializeNonKey0R32( ) ;
      }

      /// <summary>
      /// Restores the SistemaId column of grid 54 to its default Enabled value, passing false as
      /// the last AssignProp argument while grid 54 is refreshing.
      /// </summary>
      protected void init_level_properties31( )
      {
         edtCreacionCorredorSistemaId_Enabled = defedtCreacionCorredorSistemaId_Enabled;
         AssignProp("", false, edtCreacionCorredorSistemaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0), !bGXsfl_54_Refreshing);
      }

      /// <summary>
      /// Does the same for the DocumentoId column of grid 65, keyed on bGXsfl_65_Refreshing.
      /// </summary>
      protected void init_level_properties32( )
      {
         edtCreacionCorredorDocumentoId_Enabled = defedtCreacionCorredorDocumentoId_Enabled;
         AssignProp("", false, edtCreacionCorredorDocumentoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0), !bGXsfl_65_Refreshing);
      }
   }
}
