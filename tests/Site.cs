/*
 * Site acts as a browser on the page: one cookie-keeping HTTP client, plus Form, which holds the
 * inputs every post sends back whole. Read rebuilds Form from each full page answer, using both
 * the input tags and the rows in each grid's ContainerData JSON. Apply merges ajax answers into
 * the existing Form instead. Callers open or load a page before posting, since Press and Ajax send
 * whatever Form holds at that moment. Sql and Clear act on a database that all tests share, so
 * test parallelization is turned off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PageTests
{
   /// <summary>A browser's view of the running page: its cookie, the form it holds, and the database behind it.</summary>
   public class Site
   {
      /// <summary>
      /// Both the page address and the database port can be set by environment variables. Otherwise
      /// they default to a local server and database.
      /// </summary>
      public static readonly string Url = Environment.GetEnvironmentVariable("PCC_URL") ?? "http://127.0.0.1:8181/";
      static readonly string DbPort = Environment.GetEnvironmentVariable("PCC_DB_PORT") ?? "5434";
      /// <summary>
      /// Each Site has its own cookie container, which keeps the session cookie between its calls.
      /// A new Site starts without one.
      /// </summary>
      readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };
      /// <summary>
      /// Form maps field names to posted values. Read replaces it and Apply adds to it.
      /// </summary>
      public Dictionary<string, string> Form = new Dictionary<string, string>();
      public string Html = "";

      public static string Sql(string sql)
      {
         // -At prints bare, unaligned rows and -F sets "|" as the column separator. Double quotes
         // inside the statement are escaped so they survive the command line.
         var p = Process.Start(new ProcessStartInfo("psql", $"-h 127.0.0.1 -p {DbPort} -U postgres -d pcc -At -F | -c \"{sql.Replace("\"", "\\\"")}\"") { RedirectStandardOutput = true, RedirectStandardError = true });
         string output = p.StandardOutput.ReadToEnd();
         string error = p.StandardError.ReadToEnd();
         p.WaitForExit();
         // A failing statement fails the test, with psql's error text as the message.
         Assert.True(p.ExitCode == 0, error);
         // Trim drops psql's trailing newline. Several rows stay joined by "\n".
         return output.Trim();
      }

      /// <summary>
      /// The two child tables are emptied before the header table.
      /// </summary>
      public static void Clear() => Sql("DELETE FROM \"PCCreacionCorredorDocumento\"; DELETE FROM \"PCCreacionCorredorSistema\"; DELETE FROM \"PCCreacionCorredor\"");

      /// <summary>
      /// Opening a page replaces Form with that page's fresh fields.
      /// </summary>
      public string Open(string page = "pccreacioncorredor.aspx") => Read(http.GetAsync(page).Result);

      /// <summary>Posts the form as the page's buttons do: the whole form with the event name.</summary>
      public string Press(string evt)
      {
         Form["_EventName"] = evt;
         // The event name travels as just another form field, and the whole form is posted
         // url-encoded.
         return Read(http.PostAsync("pccreacioncorredor.aspx", new FormUrlEncodedContent(Form)).Result);
      }

      /// <summary>Posts the form to an ajax route and answers its JSON.</summary>
      public JsonElement Ajax(string query, HttpStatusCode expected = HttpStatusCode.OK)
      {
         var rsp = http.PostAsync("pccreacioncorredor.aspx?" + query, new FormUrlEncodedContent(Form)).Result;
         string body = rsp.Content.ReadAsStringAsync().Result;
         // An unexpected status fails the test and shows both the status and the body.
         Assert.True(rsp.StatusCode == expected, $"{rsp.StatusCode}: {body}");
         // For any expected status other than OK, the return is a default element that callers
         // must not read.
         return expected == HttpStatusCode.OK ? JsonDocument.Parse(body).RootElement : default;
      }

      string Read(HttpResponseMessage rsp)
      {
         Html = rsp.Content.ReadAsStringAsync().Result;
         // A failing page fails the test, with the page itself as the message.
         Assert.True(rsp.IsSuccessStatusCode, Html);
         Form = new Dictionary<string, string>();
         foreach (Match m in Regex.Matches(Html, "<input\\b[^>]*>"))
         {
            string name = Attr(m.Value, "name");
            if (name == null) continue;
            // An input without a type counts as text. Buttons are skipped. A checkbox posts "true"
            // or "false" depending on whether its tag contains " checked".
            string type = Attr(m.Value, "type") ?? "text";
            if (type == "button") continue;
            if (type == "checkbox") { Form[name] = m.Value.Contains(" checked") ? "true" : "false"; continue; }
            Form[name] = Attr(m.Value, "value") ?? "";
         }
         // Grid cells are not input tags. They come from the ContainerData JSON, so they are added
         // here to make a post carry them.
         foreach (var row in Rows("Gridpccreacioncorredor_sistema").Concat(Rows("Gridpccreacioncorredor_documento")))
            AddRow(row);
         return Html;
      }

      public void AddRow(JsonElement row)
      {
         // An edit cell with a non-empty formatted text posts that text. Every other cell posts
         // its raw value.
         foreach (var c in row.GetProperty("Props").EnumerateArray())
            Form[c.GetProperty("name").GetString()] = c.GetProperty("type").GetString() == "edit" && c.GetProperty("formatted").GetString() != "" ? c.GetProperty("formatted").GetString() : c.GetProperty("value").GetString();
         foreach (var h in row.GetProperty("Hidden").EnumerateObject())
            Form[h.Name] = h.Value.GetString();
      }

      static string Attr(string tag, string name)
      {
         // Only double-quoted attributes preceded by whitespace match. The value is HTML-decoded,
         // and a missing attribute gives null.
         var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
         return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
      }

      public List<JsonElement> Rows(string grid)
      {
         // Without a ContainerData input for the grid, the result is an empty list.
         return Form.TryGetValue(grid + "ContainerData", out string data) ? JsonDocument.Parse(data).RootElement.GetProperty("Rows").EnumerateArray().ToList() : new List<JsonElement>();
      }

      /// <summary>Applies an ajax answer to the form as the client script does.</summary>
      public void Apply(JsonElement rsp)
      {
         foreach (var v in rsp.GetProperty("values").EnumerateObject()) Form[v.Name] = v.Value.GetString();
         foreach (var v in rsp.GetProperty("hidden").EnumerateObject()) Form[v.Name] = v.Value.GetString();
         foreach (var g in rsp.GetProperty("grids").EnumerateObject())
         {
            // The answer's rows are merged cell by cell. Their count is stored under the nRC_GXsfl
            // key chosen from the grid's name, either 54 or 65.
            string level = g.Name.EndsWith("sistema") ? "54" : "65";
            int n = 0;
            foreach (var row in g.Value.GetProperty("Rows").EnumerateArray()) { AddRow(row); n++; }
            Form["nRC_GXsfl_" + level] = n.ToString();
         }
      }

      /// <summary>Types a stored id into a fresh form and leaves the field: the request loads.</summary>
      public JsonElement Load(long id)
      {
         // Open first gives a fresh form and a session cookie before the ajax call.
         Open();
         Form["CREARCORREDORID"] = id.ToString();
         var rsp = Ajax("gxajaxEvt,VALID_CREARCORREDORID");
         Apply(rsp);
         return rsp;
      }

      /// <summary>The texts of the messages the page shows.</summary>
      public List<string> Messages() => Regex.Matches(Html, "<div class=\"gx-message[^>]*>([^<]*)</div>").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();

      /// <summary>Fills row n (1-based) of a grid as a user does, marking it modified.</summary>
      public void Row(int level, int n, params (string field, string value)[] values)
      {
         // For example, n = 3 gives "0003", so a field is posted as
         // CREACIONCORREDORSISTEMANOMBRE_0003.
         string sfx = n.ToString("0000");
         foreach (var (field, value) in values) Form[field + "_" + sfx] = value;
         // Without this flag the page ignores the row's values, as the tests of untouched rows
         // rely on.
         Form[$"nIsMod_{level}_{sfx}"] = "1";
      }

      public void Header(long id, string fecha = "", string correo = "", bool manual = false, long ticket = 0)
      {
         // Unset arguments give an empty date and address, an unchecked manual flag, and 0.
         Form["CREARCORREDORID"] = id.ToString();
         Form["CREACIONCORREDORFECHA"] = fecha;
         Form["CREACIONCORREDORCORREO"] = correo;
         Form["CREACIONCORREDORMANUAL"] = manual ? "true" : "false";
         Form["CREACIONCORREDORTICKETID"] = ticket.ToString();
      }

      /// <summary>Creates a request with the given systems (id, name) and documents (id, type) through the form.</summary>
      public void Create(long id, (long, string)[] systems, (long, string)[] documents, string correo = "a@b.cl")
      {
         Open();
         // Every created request gets the same fixed header, checked manual flag and 77; only the
         // address varies.
         Header(id, "14/12/26 10:30:00.000", correo, true, 77);
         // Each grid numbers its rows from 1 on its own. Systems are marked as existing, and each
         // document gets the path "/docs/" followed by its id.
         int n = 1;
         foreach (var (sid, name) in systems)
            Row(31, n++, ("CREACIONCORREDORSISTEMAID", sid.ToString()), ("CREACIONCORREDORSISTEMANOMBRE", name), ("CREACIONCORREDORSISTEMAEXISTE", "true"));
         n = 1;
         foreach (var (did, tipo) in documents)
            Row(32, n++, ("CREACIONCORREDORDOCUMENTOID", did.ToString()), ("CREACIONCORREDORDOCUMENTOTIPO", tipo), ("CREACIONCORREDORDOCUMENTORUTA", "/docs/" + did));
         // A single ENTER stores the header and all filled rows together, or is refused as a
         // whole.
         Press("ENTER");
      }
   }
}
