/*
 * Builds a read-only HTML page listing the stored PCCreacionCorredor rows. webExecute runs
 * initialize to set up the result buffers and the data store provider, hands this data area to the
 * work-with-plus master page to render, then calls cleanup. RenderHtmlContent walks cursor 0 of
 * gx00r0__default row by row: it copies each fetched row from the shared one-element buffers into
 * the A fields, and sendrow_1 writes that row as HTML. The helper class builds the SQL definition
 * on first use and unpacks each result row into the buffer slots, in the order initialize
 * registered them.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Selection list of PCCreacion Corredor: the stored requests in key order with their Id, Fecha
   /// and Correo; each row's link returns its Id to the page that opened the list.
   /// </summary>
   public class gx00r0 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page creates its own context and loads the data stores into it. IsMain marks this
      /// instance as the owner of that context, so cleanup closes its connections.
      /// </summary>
      public gx00r0( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      public override void webExecute( )
      {
         initialize();
         // The master page is loaded by name at run time and receives this page's context.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {context} );
         MasterPageObj.setDataArea(this,false);
         MasterPageObj.webExecute();
         cleanup();
      }

      public override void RenderHtmlHeaders( )
      {
         context.WriteHtmlText( "<title>Selección PCCreacion Corredor</title>") ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<h1 class=\"Title\">Selección PCCreacion Corredor</h1>") ;
         context.WriteHtmlText( "<table id=\"Grid1ContainerTbl\" class=\"Grid\"><tr><th></th><th>Id</th><th>Fecha</th><th>Correo</th></tr>") ;
         /* Using cursor H000R2 */
         pr_default.execute(0);
         // Status 101 means the cursor has no more rows, so an empty table produces just the
         // header row and the closing tag.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites element 0 of the buffers bound in initialize, so the values
            // are copied out here before readNext replaces them.
            A310CrearCorredorId = H000R2_A310CrearCorredorId[0];
            A311CreacionCorredorFecha = H000R2_A311CreacionCorredorFecha[0];
            A312CreacionCorredorCorreo = H000R2_A312CreacionCorredorCorreo[0];
            sendrow_1( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         context.WriteHtmlText( "</table>") ;
      }

      protected void sendrow_1( )
      {
         // The row index starts at 0 and is raised before use, so the first row is numbered 1 and
         // padded to "0001", and the third row is "0003".
         nGXsfl_1_idx = nGXsfl_1_idx+1;
         sGXsfl_1_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_1_idx), 4, 0), 4, "0");
         // The selection link passes the Id in the same 10-digit LTrimStr form that the Id column
         // shows.
         context.WriteHtmlText( "<tr id=\"Grid1ContainerRow_"+sGXsfl_1_idx+"\"><td><a href=\"#\" onclick=\"gx.popup.select('"+StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0)+"');return false;\">Seleccionar</a></td>") ;
         // Correo is HTML-encoded, so any markup in a stored value is shown as text. The Id and
         // the date are produced by the formatting calls and are written as they are.
         context.WriteHtmlText( "<td>"+StringUtil.LTrimStr( (decimal)(A310CrearCorredorId), 10, 0)+"</td><td>"+context.localUtil.TToC( A311CreacionCorredorFecha, 10, 12, 0, 3, "/", ":", " ")+"</td><td>"+HttpUtility.HtmlEncode( A312CreacionCorredorCorreo)+"</td></tr>") ;
      }

      /// <summary>
      /// Output is flushed first, and connections are closed only when this page owns its context
      /// (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The buffers are created with one element each because cursor 0 returns one row per fetch
      /// into element 0.
      /// </summary>
      public override void initialize( )
      {
         sGXsfl_1_idx = "0001";
         A311CreacionCorredorFecha = DateTime.MinValue;
         A312CreacionCorredorCorreo = "";
         H000R2_A310CrearCorredorId = new long[1] ;
         H000R2_A311CreacionCorredorFecha = new DateTime[] {DateTime.MinValue} ;
         H000R2_n311CreacionCorredorFecha = new bool[] {false} ;
         H000R2_A312CreacionCorredorCorreo = new String[] {""} ;
         H000R2_n312CreacionCorredorCorreo = new bool[] {false} ;
         // The buffer order here must match the buf[0]..buf[4] slots that getResults fills. For
         // the nullable columns, each value is followed by its null flag.
         pr_default = new DataStoreProvider(context, new gx00r0__default(),
            new Object[][] {
                new Object[] {
               H000R2_A310CrearCorredorId, H000R2_A311CreacionCorredorFecha, H000R2_n311CreacionCorredorFecha, H000R2_A312CreacionCorredorCorreo, H000R2_n312CreacionCorredorCorreo
               }
            }
         );
      }

      /// <summary>
      /// This counts the rows written so far and feeds the padded index in sGXsfl_1_idx.
      /// </summary>
      private int nGXsfl_1_idx ;
      private String sGXsfl_1_idx ;
      private long A310CrearCorredorId ;
      private DateTime A311CreacionCorredorFecha ;
      private String A312CreacionCorredorCorreo ;
      private IDataStoreProvider pr_default ;
      private long[] H000R2_A310CrearCorredorId ;
      private DateTime[] H000R2_A311CreacionCorredorFecha ;
      private bool[] H000R2_n311CreacionCorredorFecha ;
      private String[] H000R2_A312CreacionCorredorCorreo ;
      private bool[] H000R2_n312CreacionCorredorCorreo ;
   }

   public class gx00r0__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The field is static, so the definition array is built once and shared by every helper
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Index 0 of the returned array is the cursor that pr_default.execute(0) and readNext(0)
      /// drive.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The query sorts by the key, ascending, and takes no parameters, which is why
            // setParameters binds nothing.
            def = new CursorDef[] {
                new CursorDef("H000R2", "SELECT \"CrearCorredorId\", \"CreacionCorredorFecha\", \"CreacionCorredorCorreo\" FROM \"PCCreacionCorredor\" ORDER BY \"CrearCorredorId\"", new Object[] {})
            };
         }
      }

      /// <summary>
      /// Columns 1 to 3 of the SELECT map to buf[0], buf[1] and buf[3]. wasNull on positions 2 and
      /// 3 fills the null-flag slots buf[2] and buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This is the name of the data store the cursors run against.
      /// </summary>
      public String getDataStoreName( )
      {
         return "Default";
      }

   }

}
