/*
 * These tests start from a form that would be accepted, break one rule, and check two things: the
 * page's refusal message, and that nothing reached the tables. Row rules are tested inside a whole
 * request, so a bad row must also keep its header out. A row changed by someone else after it was
 * loaded must survive an edit posted from the stale form. The last two tests call each ajax route
 * the page answers and check that a call without the session cookie is refused.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace PageTests
{
   /// <summary>The checks that keep bad input out of the tables, and the page's other entry points.</summary>
   public class RuleTests
   {
      /// <summary>
      /// Each case gives a header field, a value that breaks its rule, and a fragment of the
      /// expected message.
      /// </summary>
      [Theory]
      [InlineData("CREARCORREDORID", "12a", "Número no válido")]
      [InlineData("CREACIONCORREDORFECHA", "31/02/26 10:00:00.000", "Fecha u hora no válida")]
      [InlineData("CREACIONCORREDORFECHA", "01/01/1700 00:00:00.000", "fuera de rango")]
      [InlineData("CREACIONCORREDORCORREO", "no-es-correo", "correo electrónico no válido")]
      public void AHeaderFieldOutOfItsRulesIsRefused(string field, string value, string message)
      {
         Site.Clear();
         var site = new Site();
         site.Open();
         // Header fills a valid header, so the refusal can only come from the one field replaced
         // next.
         site.Header(601, "14/12/26 10:30:00.000", "a@b.cl");
         site.Form[field] = value;
         site.Press("ENTER");
         Assert.Contains(site.Messages(), m => m.Contains(message));
         // A refused header stores nothing.
         Assert.Equal("0", Site.Sql("SELECT count(*) FROM \"PCCreacionCorredor\""));
      }

      [Fact]
      public void ARowOutOfItsRulesIsRefusedWithItsRequest()
      {
         Site.Clear();
         var site = new Site();
         // An unknown document type refuses the whole request, header included, as the final count
         // shows.
         site.Create(701, new[] { (1L, "SAP") }, new[] { (1L, "XX") });
         Assert.Contains(site.Messages(), m => m.Contains("Tipo fuera de rango"));
         // 702 is valid. It is the one request the final checks expect to find.
         site.Create(702, new[] { (1L, "SAP") }, new (long, string)[0]);
         site.Open();
         site.Header(703);
         // A system creation date below the allowed range refuses request 703.
         site.Row(31, 1, ("CREACIONCORREDORSISTEMAID", "1"), ("CREACIONCORREDORSISTEMAFECHACREACION", "01/01/1700 00:00:00.000"));
         site.Press("ENTER");
         Assert.Contains(site.Messages(), m => m.Contains("Fecha Creacion fuera de rango"));
         // Two system rows with the same id 1 clash on the row key, so 704 is refused.
         site.Create(704, new[] { (1L, "SAP"), (1L, "CRM") }, new (long, string)[0]);
         Assert.Contains("Ya existe un registro con la misma clave", site.Messages());
         // Only 702 and its single system row remain, which shows that 701, 703 and 704 left
         // nothing behind.
         Assert.Equal("702", Site.Sql("SELECT string_agg(\"CrearCorredorId\"::text, ',') FROM \"PCCreacionCorredor\""));
         Assert.Equal("1", Site.Sql("SELECT count(*) FROM \"PCCreacionCorredorSistema\""));
      }

      [Fact]
      public void ARowChangedBySomeoneElseSinceItWasLoadedIsNotOverwritten()
      {
         Site.Clear();
         var site = new Site();
         site.Create(801, new[] { (1L, "SAP") }, new (long, string)[0]);
         site.Load(801);
         // The stored row changes after Load but before the form is confirmed.
         Site.Sql("UPDATE \"PCCreacionCorredorSistema\" SET \"CreacionCorredorSistemaNombre\" = 'OTRO'");
         site.Row(31, 1, ("CREACIONCORREDORSISTEMANOMBRE", "MIO"));
         site.Press("ENTER");
         Assert.Contains(site.Messages(), m => m.Contains("fue modificado por otro usuario"));
         // The other user's value survives the refused write.
         Assert.Equal("OTRO", Site.Sql("SELECT \"CreacionCorredorSistemaNombre\" FROM \"PCCreacionCorredorSistema\""));
      }

      [Fact]
      public void StoredDocumentRowsLoadEditableAndTheirEditsAreStored()
      {
         Site.Clear();
         var site = new Site();
         site.Create(901, new (long, string)[0], new[] { (1L, "CV") });
         var rsp = site.Load(901);
         var row = rsp.GetProperty("grids").GetProperty("Gridpccreacioncorredor_documento").GetProperty("Rows")[0].GetProperty("Props");
         // The first cell, which Props lists first and is the document id, is read-only. The other
         // three cells are editable.
         Assert.Equal(new[] { 0, 1, 1, 1 }, row.EnumerateArray().Select(c => c.GetProperty("enabled").GetInt32()));
         site.Row(32, 1, ("CREACIONCORREDORDOCUMENTORUTA", "/nueva"));
         site.Press("ENTER");
         Assert.Equal("/nueva", Site.Sql("SELECT \"CreacionCorredorDocumentoRuta\" FROM \"PCCreacionCorredorDocumento\""));
      }

      [Fact]
      public void EveryAjaxRouteAnswersAndFullAjaxEnterStores()
      {
         Site.Clear();
         var site = new Site();
         site.Create(1001, new[] { (1L, "SAP") }, new (long, string)[0]);
         site.Open();
         // Each event route, including NULL, must echo the manual checkbox back unchanged. The
         // loop sets it to true before every call, so each answer is checked on its own.
         foreach (var evt in new[] { "REFRESH", "VALID_CREACIONCORREDORFECHA", "VALID_CREACIONCORREDORCORREO", "VALID_CREACIONCORREDORSISTEMAID", "VALID_CREACIONCORREDORSISTEMAFECHACREACION", "VALID_CREACIONCORREDORDOCUMENTOID", "VALID_CREACIONCORREDORDOCUMENTOTIPO", "NULL" })
         {
            site.Form["CREACIONCORREDORMANUAL"] = "true";
            Assert.Equal("true", site.Ajax("gxajaxEvt," + evt).GetProperty("values").GetProperty("CREACIONCORREDORMANUAL").GetString());
         }
         // The new-row route answers a single row whose fields carry the requested suffix 0006,
         // following the five initial rows.
         var rows = site.Ajax("gxajaxNewRow_Gridpccreacioncorredor_sistema,5,5,0006,INS").GetProperty("grids").GetProperty("Gridpccreacioncorredor_sistema").GetProperty("Rows");
         Assert.Equal("CREACIONCORREDORSISTEMAID_0006", rows[0].GetProperty("Props")[0].GetProperty("name").GetString());
         rows = site.Ajax("gxajaxNewRow_Gridpccreacioncorredor_documento,5,5,0006,INS").GetProperty("grids").GetProperty("Gridpccreacioncorredor_documento").GetProperty("Rows");
         Assert.Equal("CREACIONCORREDORDOCUMENTOID_0006", rows[0].GetProperty("Props")[0].GetProperty("name").GetString());
         // The gxLoad_6 answer for a stored id contains that id and differs from the answer for an
         // id that is not stored.
         Assert.Contains("1001", site.Ajax("gxajaxExecAct_gxLoad_6,1001").ToString());
         Assert.NotEqual(site.Ajax("gxajaxExecAct_gxLoad_6,1001").ToString(), site.Ajax("gxajaxExecAct_gxLoad_6,1002").ToString());
         site.Form["CREARCORREDORID"] = "1001";
         // The dyncall route validates the id. Since 1001 is stored, it answers UPD mode.
         Assert.Equal("UPD", site.Ajax("dyncall,VALID_CREARCORREDORID").GetProperty("values").GetProperty("vMODE").GetString());
         site.Open();
         site.Header(1002, "14/12/26 10:30:00.000", "c@d.cl");
         // The full-ajax route posts the whole form with its event name, like Press does. Storing
         // is checked only through the table.
         site.Form["_EventName"] = "ENTER";
         site.Ajax("gxfullajaxEvt,ENTER");
         Assert.Equal("c@d.cl", Site.Sql("SELECT \"CreacionCorredorCorreo\" FROM \"PCCreacionCorredor\" WHERE \"CrearCorredorId\" = 1002"));
      }

      [Fact]
      public void AnAjaxCallWithoutTheSessionCookieIsRefused()
      {
         // A new Site has never loaded a page, so its cookie jar holds no session cookie. Passing
         // Forbidden makes Ajax skip parsing the body.
         new Site().Ajax("gxajaxEvt,VALID_CREARCORREDORID", HttpStatusCode.Forbidden);
      }
   }
}
