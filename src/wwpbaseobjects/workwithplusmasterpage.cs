using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Master page of the transaction pages: draws the HTML document around the data area (the
   /// page set by setDataArea), or, for an ajax event, only runs the event.
   /// </summary>
   public class workwithplusmasterpage : GXMasterPage
   {
      public workwithplusmasterpage( IGxContext context )
      {
         this.context = context;
      }

      public override void webExecute( )
      {
         if ( DataArea.isAjaxEventMode( ) )
         {
            DataArea.ExecuteAjaxEvent( ) ;
            return  ;
         }
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/>") ;
         DataArea.RenderHtmlHeaders( ) ;
         context.WriteHtmlText( "<script src=\"gxclient.js\"></script><script>gx.evt.setMetadata("+DataArea.EventMetadataJson( )+");</script></head><body>") ;
         DataArea.RenderHtmlOpenForm( ) ;
         DataArea.RenderHtmlContent( ) ;
         DataArea.RenderHtmlCloseForm( ) ;
         context.WriteHtmlText( "</body></html>") ;
      }

      private IGxContext context ;
   }

}
