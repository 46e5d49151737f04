/*
 * These tests drive the running page through Site and check two things: the fields the page sends
 * back, and the rows left in its three tables. Every test except the first empties the tables with
 * Site.Clear before it acts. Requests are made and edited only through form posts and ajax calls,
 * never by writing the tables directly. The one exception is when a test simulates another user.
 * Site.Sql prints one line per row with columns joined by "|", which is why the expected strings
 * are built that way.
 */
using System.Linq;
using Xunit;

namespace PageTests
{
   /// <summary>What the form does for its user: open, create, load, update, delete, move and select.</summary>
   public class FormTests
   {
      [Fact]
      public void OpenShowsAnEmptyRequestInInsertMode()
      {
         var site = new Site();
         site.Open();
         Assert.Equal("INS", site.Form["vMODE"]);
         Assert.Equal("", site.Form["CREACIONCORREDORCORREO"]);
         // A fresh form offers five empty rows in each grid, read from that grid's ContainerData
         // JSON.
         Assert.Equal(5, site.Rows("Gridpccreacioncorredor_sistema").Count);
         Assert.Equal(5, site.Rows("Gridpccreacioncorredor_documento").Count);
      }

      [Fact]
      public void CreateStoresTheRequestWithItsRows()
      {
         Site.Clear();
         var site = new Site();
         site.Create(101, new[] { (1L, "SAP"), (2L, "CRM") }, new[] { (1L, "CV"), (2L, "RC") });
         // The empty last column of each child row leaves a trailing "|". The header row ends with
         // the values Create fills in: its fixed timestamp, the default address, the manual flag
         // printed by psql as "t", and 77.
         Assert.Equal("101|2026-12-14 10:30:00|a@b.cl|t|77", Site.Sql("SELECT * FROM \"PCCreacionCorredor\""));
         Assert.Equal("101|1|SAP|t||\n101|2|CRM|t||", Site.Sql("SELECT * FROM \"PCCreacionCorredorSistema\" ORDER BY 2"));
         Assert.Equal("101|1|CV|/docs/1|\n101|2|RC|/docs/2|", Site.Sql("SELECT * FROM \"PCCreacionCorredorDocumento\" ORDER BY 2"));
         Assert.Contains("Datos agregados", site.Messages());
         // After a successful insert the page returns in INS mode with an empty header, ready for
         // another request.
         Assert.Equal("INS", site.Form["vMODE"]);
         Assert.Equal("", site.Form["CREACIONCORREDORCORREO"]);
      }

      [Fact]
      public void LeavingTheIdLoadsAStoredRequestOrStartsANewOne()
      {
         Site.Clear();
         var site = new Site();
         site.Create(201, new[] { (1L, "SAP") }, new[] { (1L, "CV") });
         // Load opens a fresh form and types the id. It then fires the id field's validation over
         // ajax and merges the answer into Form.
         var rsp = site.Load(201);
         Assert.Equal("UPD", site.Form["vMODE"]);
         // The stored timestamp comes back in the form's display format, with milliseconds, rather
         // than in psql's format.
         Assert.Equal("14/12/26 10:30:00.000", site.Form["CREACIONCORREDORFECHA"]);
         Assert.Equal("a@b.cl", site.Form["CREACIONCORREDORCORREO"]);
         Assert.Equal("77", site.Form["CREACIONCORREDORTICKETID"]);
         // The delete button's state arrives only as a property change in the ajax answer, not as
         // a form value, so it is checked in the raw response.
         Assert.Contains(rsp.GetProperty("props").EnumerateArray(), p => p.GetProperty("ctrl").GetString() == "BTN_DELETE" && p.GetProperty("value").GetString() == "1");
         // Grid fields carry a four-digit row suffix; 0001 is the first row.
         Assert.Equal("SAP", site.Form["CREACIONCORREDORSISTEMANOMBRE_0001"]);
         Assert.Equal("CV", site.Form["CREACIONCORREDORDOCUMENTOTIPO_0001"]);
         // An id with no stored request leaves the form in INS mode.
         site.Load(202);
         Assert.Equal("INS", site.Form["vMODE"]);
      }

      [Fact]
      public void UpdateStoresEditedAddedAndDeletedRowsOnly()
      {
         Site.Clear();
         var site = new Site();
         site.Create(301, new[] { (1L, "SAP"), (2L, "CRM") }, new[] { (1L, "CV") });
         site.Load(301);
         // Another user changes the untouched document row: confirming must not write it back.
         Site.Sql("UPDATE \"PCCreacionCorredorDocumento\" SET \"CreacionCorredorDocumentoRuta\" = '/changed'");
         site.Form["CREACIONCORREDORCORREO"] = "x@y.cl";
         // Row marks only the rows it fills as modified through nIsMod. Only those rows, plus the
         // row flagged for deletion, should reach the tables.
         site.Row(31, 1, ("CREACIONCORREDORSISTEMANOMBRE", "SAP2"));
         // Flagging system row 2 as deleted must remove the stored CRM row.
         site.Form["nRcdDeleted_31_0002"] = "1";
         // Document row 2 was an empty row. Filling it inserts a new document with no path.
         site.Row(32, 2, ("CREACIONCORREDORDOCUMENTOID", "2"), ("CREACIONCORREDORDOCUMENTOTIPO", "RC"));
         site.Press("ENTER");
         Assert.Equal("x@y.cl", Site.Sql("SELECT \"CreacionCorredorCorreo\" FROM \"PCCreacionCorredor\""));
         Assert.Equal("1|SAP2", Site.Sql("SELECT \"CreacionCorredorSistemaId\", \"CreacionCorredorSistemaNombre\" FROM \"PCCreacionCorredorSistema\""));
         // Document 1 keeps "/changed" because it was never marked modified. Document 2 has an
         // empty path, which gives "2|RC|".
         Assert.Equal("1|CV|/changed\n2|RC|", Site.Sql("SELECT \"CreacionCorredorDocumentoId\", \"CreacionCorredorDocumentoTipo\", \"CreacionCorredorDocumentoRuta\" FROM \"PCCreacionCorredorDocumento\" ORDER BY 1"));
         Assert.Equal("UPD", site.Form["vMODE"]);
         Assert.Contains("Datos actualizados", site.Messages());
      }

      [Fact]
      public void DeleteRemovesTheRequestAndShowsTheNextOrClears()
      {
         Site.Clear();
         var site = new Site();
         site.Create(401, new[] { (1L, "SAP") }, new[] { (1L, "CV") });
         // A second request with no rows gives the page a next request to show once 401 is gone.
         site.Create(402, new (long, string)[0], new (long, string)[0]);
         site.Load(401);
         site.Press("DELETE");
         // Deleting 401 removes its header and all its child rows. The page then shows the next
         // stored request, 402, in UPD mode.
         Assert.Equal("402", Site.Sql("SELECT string_agg(\"CrearCorredorId\"::text, ',') FROM \"PCCreacionCorredor\""));
         Assert.Equal("0", Site.Sql("SELECT (SELECT count(*) FROM \"PCCreacionCorredorSistema\") + (SELECT count(*) FROM \"PCCreacionCorredorDocumento\")"));
         Assert.Equal("402", site.Form["CREARCORREDORID"]);
         Assert.Equal("UPD", site.Form["vMODE"]);
         // Deleting the only remaining request leaves nothing to show, so the form returns to INS
         // mode.
         site.Press("DELETE");
         Assert.Equal("0", Site.Sql("SELECT count(*) FROM \"PCCreacionCorredor\""));
         Assert.Equal("INS", site.Form["vMODE"]);
         Assert.Contains("Datos eliminados", site.Messages());
      }

      [Fact]
      public void FirstPreviousNextAndLastMoveThroughTheRequestsInKeyOrder()
      {
         Site.Clear();
         var site = new Site();
         site.Open();
         // With empty tables, the navigation buttons only answer with a message.
         site.Press("FIRST");
         Assert.Contains("No hay registros para recorrer", site.Messages());
         // The requests are created out of key order. This shows that navigation follows the key,
         // not the order of creation.
         foreach (long id in new long[] { 503, 501, 502 }) site.Create(id, new (long, string)[0], new (long, string)[0]);
         site.Press("FIRST");
         Assert.Equal("501", site.Form["CREARCORREDORID"]);
         site.Press("NEXT");
         Assert.Equal("502", site.Form["CREARCORREDORID"]);
         site.Press("LAST");
         Assert.Equal("503", site.Form["CREARCORREDORID"]);
         // NEXT on the last request stays on 503 and adds a message instead of moving.
         site.Press("NEXT");
         Assert.Equal("503", site.Form["CREARCORREDORID"]);
         Assert.Contains("No hay un registro siguiente", site.Messages());
         site.Press("PREVIOUS");
         Assert.Equal("502", site.Form["CREARCORREDORID"]);
         Assert.Equal("UPD", site.Form["vMODE"]);
      }

      [Fact]
      public void TheSelectionListOffersTheStoredRequestsInKeyOrder()
      {
         Site.Clear();
         var site = new Site();
         // Each request gets its own address, so the list can be checked for a column besides the
         // key.
         foreach (long id in new long[] { 1103, 1101, 1102 }) site.Create(id, new (long, string)[0], new (long, string)[0], "r" + id + "@b.cl");
         string html = site.Open("gx00r0.aspx");
         // Each list row carries its key in a gx.popup.select call. The regex collects the keys in
         // page order, which must be ascending.
         Assert.Equal(new[] { "1101", "1102", "1103" }, System.Text.RegularExpressions.Regex.Matches(html, @"gx.popup.select\('(\d+)'\)").Select(m => m.Groups[1].Value));
         Assert.Contains("r1102@b.cl", html);
      }
   }
}
