/*
 * Builds a web form over one header record keyed by CrearCorredorId, with two child grids (sistema
 * rows and documento rows), and sets up the data stores behind it. initialize gives every field a
 * non-null starting value, creates the form and grid objects, and builds three DataStoreProvider
 * instances. For the default store it binds one-element result buffers to each cursor by position.
 * InitializeDynEvents declares, for each client event, which form fields go to its handler and
 * which come back. cleanup flushes output and then closes the default-store cursors that
 * CloseOpenCursors names. The two helper classes at the end give the SC3 and SOF stores, which
 * define no cursors at all.
 */
using System ;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pccreacioncorredor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered through two setEventMetadata calls under the same key. The first
      /// string opens a JSON-like object with the handler name and its iparms. The second string
      /// starts with a comma, adds the oparms and closes the brace, so the two halves read as one
      /// object only when joined in this order. Every event lists A313CreacionCorredorManual as
      /// both input and output, so the manual flag goes to and comes back from every handler.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form (postForm:true) to UserMainFullajax. Apart from that, its
         // only declared parameter is the manual flag. REFRESH below is declared the same way but
         // without postForm.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         // The key validator sends three things: the id with picture ZZZZZZZZZ9 (ten digits,
         // leading zeros blanked), the mode held in the hidden vMODE field, and the manual flag.
         setEventMetadata("VALID_CREARCORREDORID","{handler:'Valid_Crearcorredorid',iparms:[{av:'A310CrearCorredorId',fld:'CREARCORREDORID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         // The key validator's reply carries the header columns CreacionCorredorFecha,
         // CreacionCorredorCorreo and CreacionCorredorTicketId. It also returns the mode, the
         // Z-prefixed copy of every header column, and the Enabled property of the delete and
         // enter buttons. One validation round trip can therefore refresh both the shown values
         // and which actions are available.
         setEventMetadata("VALID_CREARCORREDORID",",oparms:[{av:'A311CreacionCorredorFecha',fld:'CREACIONCORREDORFECHA',pic:'99/99/99 99:99:99.999'},{av:'A312CreacionCorredorCorreo',fld:'CREACIONCORREDORCORREO',pic:''},{av:'A315CreacionCorredorTicketId',fld:'CREACIONCORREDORTICKETID',pic:'ZZZZZZZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z310CrearCorredorId'},{av:'Z311CreacionCorredorFecha'},{av:'Z312CreacionCorredorCorreo'},{av:'Z313CreacionCorredorManual'},{av:'Z315CreacionCorredorTicketId'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         // The remaining validators, one per header or grid column, carry nothing but the manual
         // flag in each direction.
         setEventMetadata("VALID_CREACIONCORREDORFECHA","{handler:'Valid_Creacioncorredorfecha',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORFECHA",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("VALID_CREACIONCORREDORCORREO","{handler:'Valid_Creacioncorredorcorreo',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORCORREO",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("VALID_CREACIONCORREDORSISTEMAID","{handler:'Valid_Creacioncorredorsistemaid',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORSISTEMAID",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("VALID_CREACIONCORREDORSISTEMAFECHACREACION","{handler:'Valid_Creacioncorredorsistemafechacreacion',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORSISTEMAFECHACREACION",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("VALID_CREACIONCORREDORDOCUMENTOID","{handler:'Valid_Creacioncorredordocumentoid',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORDOCUMENTOID",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         setEventMetadata("VALID_CREACIONCORREDORDOCUMENTOTIPO","{handler:'Valid_Creacioncorredordocumentotipo',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("VALID_CREACIONCORREDORDOCUMENTOTIPO",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
         // The handler for the documento S3 column is registered under the key NULL, not under a
         // VALID_ name. Like the other column validators, it carries only the manual flag.
         setEventMetadata("NULL","{handler:'Valid_Creacioncorredordocumentos3',iparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'A313CreacionCorredorManual',fld:'CREACIONCORREDORMANUAL',pic:''}]}");
      }

      /// <summary>
      /// Buffered output is flushed before any cursor is closed. Connections are closed only when
      /// IsMain is true; otherwise they are left open for whoever owns the context.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The numbers index the pr_default slot list built in initialize. Counting from zero, slots
      /// 1, 3, 5 and 28 hold the T000R3, T000R5, T000R7 and T000R30 buffers: a documento row, a
      /// sistema row, a header row and a bare key. Renumbering or reordering that list must be
      /// mirrored here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(28);
      }

      /// <summary>
      /// Strings start as "" and dates as DateTime.MinValue. Each field, including the A-prefixed
      /// current values and the Z- and ZZ-prefixed copies kept beside them, therefore holds a
      /// non-null value from the first request. A new column should get its A, Z and ZZ fields
      /// initialised alike.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // DateTime.MinValue is the starting value for both date columns, the header's
         // CreacionCorredorFecha and the sistema row's CreacionCorredorSistemaFechaCreacion, in
         // every copy.
         Z311CreacionCorredorFecha = DateTime.MinValue;
         Z312CreacionCorredorCorreo = "";
         Z321CreacionCorredorSistemaNombre = "";
         Z324CreacionCorredorSistemaFechaCreacion = DateTime.MinValue;
         Z317CreacionCorredorDocumentoTipo = "";
         Z318CreacionCorredorDocumentoRuta = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         // The form and the grid objects are created here, not at declaration. Each grid gets a
         // GXWebGrid container bound to the current context and one GXWebColumn, and later a
         // GXWebRow.
         Form = new GXWebForm();
         GX_FocusControl = "";
         lblTitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         A311CreacionCorredorFecha = DateTime.MinValue;
         A312CreacionCorredorCorreo = "";
         lblTitlesistema_Jsonclick = "";
         lblTitledocumento_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // The sistema grid and the documento grid follow the same pattern. Each also has its own
         // mode string (sMode31, sMode32) beside the header's sMode30.
         Gridpccreacioncorredor_sistemaContainer = new GXWebGrid( context);
         Gridpccreacioncorredor_sistemaColumn = new GXWebColumn();
         A321CreacionCorredorSistemaNombre = "";
         A324CreacionCorredorSistemaFechaCreacion = DateTime.MinValue;
         sMode31 = "";
         sStyleString = "";
         Gridpccreacioncorredor_documentoContainer = new GXWebGrid( context);
         Gridpccreacioncorredor_documentoColumn = new GXWebColumn();
         A317CreacionCorredorDocumentoTipo = "";
         A318CreacionCorredorDocumentoRuta = "";
         sMode32 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         // Result buffers are one-element arrays that each hold one column value of a fetched row.
         // Each nullable column has a matching n-prefixed bool array for its null flag. T000R9,
         // T000R7 and T000R6 share one header shape: Fecha, Correo, Manual and TicketId, each with
         // a flag, then the key last.
         T000R9_A311CreacionCorredorFecha = new DateTime[] {DateTime.MinValue} ;
         T000R9_n311CreacionCorredorFecha = new bool[] {false} ;
         T000R9_A312CreacionCorredorCorreo = new string[] {""} ;
         T000R9_n312CreacionCorredorCorreo = new bool[] {false} ;
         T000R9_A313CreacionCorredorManual = new bool[] {false} ;
         T000R9_n313CreacionCorredorManual = new bool[] {false} ;
         // new long[1] already holds 0, so numeric buffers need no initialiser list. String arrays
         // are given "" explicitly because their default element would be null.
         T000R9_A315CreacionCorredorTicketId = new long[1] ;
         T000R9_n315CreacionCorredorTicketId = new bool[] {false} ;
         // Several cursors bind only the key buffer: T000R8, T000R10 to T000R13, T000R17 and
         // T000R30. Unlike the data columns, the keys CrearCorredorId, CreacionCorredorSistemaId
         // and CreacionCorredorDocumentoId never have an n-prefixed null flag in this file.
         T000R9_A310CrearCorredorId = new long[1] ;
         T000R8_A310CrearCorredorId = new long[1] ;
         T000R10_A310CrearCorredorId = new long[1] ;
         T000R11_A310CrearCorredorId = new long[1] ;
         T000R7_A311CreacionCorredorFecha = new DateTime[] {DateTime.MinValue} ;
         T000R7_n311CreacionCorredorFecha = new bool[] {false} ;
         T000R7_A312CreacionCorredorCorreo = new string[] {""} ;
         T000R7_n312CreacionCorredorCorreo = new bool[] {false} ;
         T000R7_A313CreacionCorredorManual = new bool[] {false} ;
         T000R7_n313CreacionCorredorManual = new bool[] {false} ;
         T000R7_A315CreacionCorredorTicketId = new long[1] ;
         T000R7_n315CreacionCorredorTicketId = new bool[] {false} ;
         T000R7_A310CrearCorredorId = new long[1] ;
         sMode30 = "";
         T000R12_A310CrearCorredorId = new long[1] ;
         T000R13_A310CrearCorredorId = new long[1] ;
         T000R6_A311CreacionCorredorFecha = new DateTime[] {DateTime.MinValue} ;
         T000R6_n311CreacionCorredorFecha = new bool[] {false} ;
         T000R6_A312CreacionCorredorCorreo = new string[] {""} ;
         T000R6_n312CreacionCorredorCorreo = new bool[] {false} ;
         T000R6_A313CreacionCorredorManual = new bool[] {false} ;
         T000R6_n313CreacionCorredorManual = new bool[] {false} ;
         T000R6_A315CreacionCorredorTicketId = new long[1] ;
         T000R6_n315CreacionCorredorTicketId = new bool[] {false} ;
         T000R6_A310CrearCorredorId = new long[1] ;
         T000R17_A310CrearCorredorId = new long[1] ;
         T000R18_A310CrearCorredorId = new long[1] ;
         // The sistema-row buffers (T000R18, T000R5, T000R4) hold the parent key and
         // CreacionCorredorSistemaId first. They then hold Nombre, Existe, Creacion and
         // FechaCreacion, each paired with its null flag. T000R19 and T000R23 bind only the two
         // keys.
         T000R18_A320CreacionCorredorSistemaId = new long[1] ;
         T000R18_A321CreacionCorredorSistemaNombre = new string[] {""} ;
         T000R18_n321CreacionCorredorSistemaNombre = new bool[] {false} ;
         T000R18_A322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R18_n322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R18_A323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R18_n323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R18_A324CreacionCorredorSistemaFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T000R18_n324CreacionCorredorSistemaFechaCreacion = new bool[] {false} ;
         T000R19_A310CrearCorredorId = new long[1] ;
         T000R19_A320CreacionCorredorSistemaId = new long[1] ;
         T000R5_A310CrearCorredorId = new long[1] ;
         T000R5_A320CreacionCorredorSistemaId = new long[1] ;
         T000R5_A321CreacionCorredorSistemaNombre = new string[] {""} ;
         T000R5_n321CreacionCorredorSistemaNombre = new bool[] {false} ;
         T000R5_A322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R5_n322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R5_A323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R5_n323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R5_A324CreacionCorredorSistemaFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T000R5_n324CreacionCorredorSistemaFechaCreacion = new bool[] {false} ;
         T000R4_A310CrearCorredorId = new long[1] ;
         T000R4_A320CreacionCorredorSistemaId = new long[1] ;
         T000R4_A321CreacionCorredorSistemaNombre = new string[] {""} ;
         T000R4_n321CreacionCorredorSistemaNombre = new bool[] {false} ;
         T000R4_A322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R4_n322CreacionCorredorSistemaExiste = new bool[] {false} ;
         T000R4_A323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R4_n323CreacionCorredorSistemaCreacion = new bool[] {false} ;
         T000R4_A324CreacionCorredorSistemaFechaCreacion = new DateTime[] {DateTime.MinValue} ;
         T000R4_n324CreacionCorredorSistemaFechaCreacion = new bool[] {false} ;
         T000R23_A310CrearCorredorId = new long[1] ;
         T000R23_A320CreacionCorredorSistemaId = new long[1] ;
         T000R24_A310CrearCorredorId = new long[1] ;
         // The documento-row buffers (T000R24, T000R3, T000R2) repeat that layout with
         // CreacionCorredorDocumentoId, then DocumentoTipo, DocumentoRuta and DocumentoS3, each
         // with its flag. T000R25 and T000R29 carry only the parent key and the documento id.
         T000R24_A316CreacionCorredorDocumentoId = new long[1] ;
         T000R24_A317CreacionCorredorDocumentoTipo = new string[] {""} ;
         T000R24_n317CreacionCorredorDocumentoTipo = new bool[] {false} ;
         T000R24_A318CreacionCorredorDocumentoRuta = new string[] {""} ;
         T000R24_n318CreacionCorredorDocumentoRuta = new bool[] {false} ;
         T000R24_A319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R24_n319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R25_A310CrearCorredorId = new long[1] ;
         T000R25_A316CreacionCorredorDocumentoId = new long[1] ;
         T000R3_A310CrearCorredorId = new long[1] ;
         T000R3_A316CreacionCorredorDocumentoId = new long[1] ;
         T000R3_A317CreacionCorredorDocumentoTipo = new string[] {""} ;
         T000R3_n317CreacionCorredorDocumentoTipo = new bool[] {false} ;
         T000R3_A318CreacionCorredorDocumentoRuta = new string[] {""} ;
         T000R3_n318CreacionCorredorDocumentoRuta = new bool[] {false} ;
         T000R3_A319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R3_n319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R2_A310CrearCorredorId = new long[1] ;
         T000R2_A316CreacionCorredorDocumentoId = new long[1] ;
         T000R2_A317CreacionCorredorDocumentoTipo = new string[] {""} ;
         T000R2_n317CreacionCorredorDocumentoTipo = new bool[] {false} ;
         T000R2_A318CreacionCorredorDocumentoRuta = new string[] {""} ;
         T000R2_n318CreacionCorredorDocumentoRuta = new bool[] {false} ;
         T000R2_A319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R2_n319CreacionCorredorDocumentoS3 = new bool[] {false} ;
         T000R29_A310CrearCorredorId = new long[1] ;
         T000R29_A316CreacionCorredorDocumentoId = new long[1] ;
         // One GXWebRow per grid is created here. Each has an empty line-class string beside it;
         // ROClassString starts empty as well.
         Gridpccreacioncorredor_sistemaRow = new GXWebRow();
         subGridpccreacioncorredor_sistema_Linesclass = "";
         ROClassString = "";
         Gridpccreacioncorredor_documentoRow = new GXWebRow();
         subGridpccreacioncorredor_documento_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         T000R30_A310CrearCorredorId = new long[1] ;
         // The ZZ-prefixed copies of the header date and mail get the same empty starting values
         // as their A and Z counterparts.
         ZZ311CreacionCorredorFecha = DateTime.MinValue;
         ZZ312CreacionCorredorCorreo = "";
         // The SC3 and SOF providers receive empty buffer lists, which matches the helper classes
         // below whose cursor lists are empty.
         pr_sc3 = new DataStoreProvider(context, new pccreacioncorredor__sc3(),
            new Object[][] {
            }
         );
         pr_sof = new DataStoreProvider(context, new pccreacioncorredor__sof(),
            new Object[][] {
            }
         );
         // The outer array is positional: slot n receives the buffers for T000R(n+2), so T000R2 is
         // slot 0 and T000R30 is slot 28. Slots 12–14, 18–20 and 24–26 bind no buffers. Within a
         // slot, each value buffer is followed by its null flag, with keys where the statement's
         // shape puts them. CloseOpenCursors closes by slot number, so inserting or removing a
         // slot shifts every later cursor it refers to.
         pr_default = new DataStoreProvider(context, new pccreacioncorredor__default(),
            new Object[][] {
                new Object[] {
               T000R2_A310CrearCorredorId, T000R2_A316CreacionCorredorDocumentoId, T000R2_A317CreacionCorredorDocumentoTipo, T000R2_n317CreacionCorredorDocumentoTipo, T000R2_A318CreacionCorredorDocumentoRuta, T000R2_n318CreacionCorredorDocumentoRuta, T000R2_A319CreacionCorredorDocumentoS3, T000R2_n319CreacionCorredorDocumentoS3
               }
               , new Object[] {
               T000R3_A310CrearCorredorId, T000R3_A316CreacionCorredorDocumentoId, T000R3_A317CreacionCorredorDocumentoTipo, T000R3_n317CreacionCorredorDocumentoTipo, T000R3_A318CreacionCorredorDocumentoRuta, T000R3_n318CreacionCorredorDocumentoRuta, T000R3_A319CreacionCorredorDocumentoS3, T000R3_n319CreacionCorredorDocumentoS3
               }
               , new Object[] {
               T000R4_A310CrearCorredorId, T000R4_A320CreacionCorredorSistemaId, T000R4_A321CreacionCorredorSistemaNombre, T000R4_n321CreacionCorredorSistemaNombre, T000R4_A322CreacionCorredorSistemaExiste, T000R4_n322CreacionCorredorSistemaExiste, T000R4_A323CreacionCorredorSistemaCreacion, T000R4_n323CreacionCorredorSistemaCreacion, T000R4_A324CreacionCorredorSistemaFechaCreacion, T000R4_n324CreacionCorredorSistemaFechaCreacion
               }
               , new Object[] {
               T000R5_A310CrearCorredorId, T000R5_A320CreacionCorredorSistemaId, T000R5_A321CreacionCorredorSistemaNombre, T000R5_n321CreacionCorredorSistemaNombre, T000R5_A322CreacionCorredorSistemaExiste, T000R5_n322CreacionCorredorSistemaExiste, T000R5_A323CreacionCorredorSistemaCreacion, T000R5_n323CreacionCorredorSistemaCreacion, T000R5_A324CreacionCorredorSistemaFechaCreacion, T000R5_n324CreacionCorredorSistemaFechaCreacion
               }
               , new Object[] {
               T000R6_A311CreacionCorredorFecha, T000R6_n311CreacionCorredorFecha, T000R6_A312CreacionCorredorCorreo, T000R6_n312CreacionCorredorCorreo, T000R6_A313CreacionCorredorManual, T000R6_n313CreacionCorredorManual, T000R6_A315CreacionCorredorTicketId, T000R6_n315CreacionCorredorTicketId, T000R6_A310CrearCorredorId
               }
               , new Object[] {
               T000R7_A311CreacionCorredorFecha, T000R7_n311CreacionCorredorFecha, T000R7_A312CreacionCorredorCorreo, T000R7_n312CreacionCorredorCorreo, T000R7_A313CreacionCorredorManual, T000R7_n313CreacionCorredorManual, T000R7_A315CreacionCorredorTicketId, T000R7_n315CreacionCorredorTicketId, T000R7_A310CrearCorredorId
               }
               , new Object[] {
               T000R8_A310CrearCorredorId
               }
               , new Object[] {
               T000R9_A311CreacionCorredorFecha, T000R9_n311CreacionCorredorFecha, T000R9_A312CreacionCorredorCorreo, T000R9_n312CreacionCorredorCorreo, T000R9_A313CreacionCorredorManual, T000R9_n313CreacionCorredorManual, T000R9_A315CreacionCorredorTicketId, T000R9_n315CreacionCorredorTicketId, T000R9_A310CrearCorredorId
               }
               , new Object[] {
               T000R10_A310CrearCorredorId
               }
               , new Object[] {
               T000R11_A310CrearCorredorId
               }
               , new Object[] {
               T000R12_A310CrearCorredorId
               }
               , new Object[] {
               T000R13_A310CrearCorredorId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R17_A310CrearCorredorId
               }
               , new Object[] {
               T000R18_A310CrearCorredorId, T000R18_A320CreacionCorredorSistemaId, T000R18_A321CreacionCorredorSistemaNombre, T000R18_n321CreacionCorredorSistemaNombre, T000R18_A322CreacionCorredorSistemaExiste, T000R18_n322CreacionCorredorSistemaExiste, T000R18_A323CreacionCorredorSistemaCreacion, T000R18_n323CreacionCorredorSistemaCreacion, T000R18_A324CreacionCorredorSistemaFechaCreacion, T000R18_n324CreacionCorredorSistemaFechaCreacion
               }
               , new Object[] {
               T000R19_A310CrearCorredorId, T000R19_A320CreacionCorredorSistemaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R23_A310CrearCorredorId, T000R23_A320CreacionCorredorSistemaId
               }
               , new Object[] {
               T000R24_A310CrearCorredorId, T000R24_A316CreacionCorredorDocumentoId, T000R24_A317CreacionCorredorDocumentoTipo, T000R24_n317CreacionCorredorDocumentoTipo, T000R24_A318CreacionCorredorDocumentoRuta, T000R24_n318CreacionCorredorDocumentoRuta, T000R24_A319CreacionCorredorDocumentoS3, T000R24_n319CreacionCorredorDocumentoS3
               }
               , new Object[] {
               T000R25_A310CrearCorredorId, T000R25_A316CreacionCorredorDocumentoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R29_A310CrearCorredorId, T000R29_A316CreacionCorredorDocumentoId
               }
               , new Object[] {
               T000R30_A310CrearCorredorId
               }
            }
         );
      }

   }

   /// <summary>
   /// This is the data-store helper for SC3, and it defines no cursors. getCursors returns an empty
   /// array, and getResults and setParameters have empty bodies, so any cursor number, field getter
   /// or parameter array passed in is ignored.
   /// </summary>
   public class pccreacioncorredor__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static, so every instance of this helper shares it. It stays null until
      /// cursorDefinitions first runs, then keeps the same empty array.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// cursorDefinitions runs first so that def is set before the list is returned. The returned
      /// array is built fresh on each call and is empty either way.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // The null check makes the assignment happen only on the first call; later calls find def
         // already set and leave it alone.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, there are no columns to copy into buf, so the body is empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No statements means no parameters to bind; stmt and parms are not touched.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This returns the store name SC3; pr_sc3 in initialize is the provider built on this
      /// helper.
      /// </summary>
      public String getDataStoreName( )
      {
         return "SC3";
      }

   }

   /// <summary>
   /// The SOF helper matches the SC3 helper member for member except for the name it returns. Its
   /// static def is its own, since static fields belong to the class that declares them.
   /// </summary>
   public class pccreacioncorredor__sof : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This returns the store name SOF; pr_sof in initialize is the provider built on this
      /// helper.
      /// </summary>
      public String getDataStoreName( )
      {
         return "SOF";
      }

   }

}
