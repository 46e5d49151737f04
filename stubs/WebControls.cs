// Stands in for the runtime library that the generated files in src/ call: web controls, grids
// (sent to the browser as JSON and drawn there by gxclient.js) and the hidden-field writers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebControl
   {
      public int Enabled = 1;
      public string Name = "";
      public string WebTags = "";
   }

   public class GXCheckbox : GXWebControl
   {
      public string Caption = "";
      public string CheckedValue = "true";
   }

   public class GXCombobox : GXWebControl
   {
      /// <summary>[value, description] pairs in display order.</summary>
      public readonly List<string[]> Items = new List<string[]>();
      public string CurrentValue { get; set; } = "";
      public int ItemCount => Items.Count;
      /// <summary>index 1.. inserts at that position; 0 (or past the end) appends.</summary>
      public void addItem( string value, string description, short index)
      {
         var item = new[] { value ?? "", description ?? "" };
         if (index > 0 && index <= Items.Count) Items.Insert(index - 1, item); else Items.Add(item);
      }
   }

   public class GXWebForm
   {
      public readonly GXMeta Meta = new GXMeta();
   }

   public class GXMeta
   {
      readonly List<string[]> items = new List<string[]>();
      public void addItem( string name, string content, int type) { items.RemoveAll(i => i[0] == name); items.Add(new[] { name, content ?? "" }); }
      /// <summary>The items as &lt;meta name=".." content=".."/&gt; tags.</summary>
      public string ToHtml( ) => string.Concat(items.Select(i => "<meta name=\"" + WebUtility.HtmlEncode(i[0]) + "\" content=\"" + WebUtility.HtmlEncode(i[1]) + "\"/>"));
   }

   public class GXWebColumn
   {
      internal readonly OrderedDictionary Props = new OrderedDictionary();
      public static GXWebColumn GetNew( bool isAjax) => new GXWebColumn();
      public void AddObjectProperty( string name, object value) => Props[name] = value;
   }

   /// <summary>One grid row: its controls ("Props") and its hidden fields ("Hidden").</summary>
   public class GXWebRow
   {
      internal readonly List<OrderedDictionary> Controls = new List<OrderedDictionary>();
      internal readonly OrderedDictionary Hidden = new OrderedDictionary();

      public static GXWebRow GetNew( IGxContext context) => new GXWebRow();

      /// <summary>
      /// type "edit": p[0] name, p[1] value, p[2] formatted value, p[3] tags, p[17] enabled,
      /// p[19] input type, p[25] max length, p[34] align. "checkbox": p[0] name, p[1] value, p[5] enabled,
      /// p[6] checked value, p[12] tags. "combobox": p[0] the GXCombobox, p[1] name, p[2] value,
      /// p[3] tags, p[4] enabled. Other types: p[0] name, p[1] value.
      /// </summary>
      public void AddColumnProperties( string type, int cellType, bool isAjax, object[] p)
      {
         var c = new OrderedDictionary { ["type"] = type };
         switch (type)
         {
            case "edit":
               c["name"] = S(p, 0); c["value"] = S(p, 1); c["formatted"] = S(p, 2); c["tags"] = S(p, 3);
               c["enabled"] = I(p, 17); c["inputType"] = S(p, 19); c["maxLength"] = I(p, 25); c["align"] = S(p, 34);
               break;
            case "checkbox":
               c["name"] = S(p, 0); c["value"] = S(p, 1); c["enabled"] = I(p, 5); c["checkedValue"] = S(p, 6); c["tags"] = S(p, 12);
               break;
            case "combobox":
               c["name"] = S(p, 1); c["value"] = S(p, 2); c["enabled"] = I(p, 4);
               c["items"] = (p[0] as GXCombobox)?.Items.ToArray() ?? new string[0][]; c["tags"] = S(p, 3);
               break;
            default:
               c["name"] = S(p, 0); c["value"] = S(p, 1);
               break;
         }
         Controls.Add(c);
      }

      static string S( object[] p, int i) => p != null && i < p.Length ? Convert.ToString(p[i], CultureInfo.InvariantCulture) ?? "" : "";
      static int I( object[] p, int i) => int.TryParse(S(p, i), NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : 0;
   }

   public class GXWebGrid
   {
      readonly OrderedDictionary props = new OrderedDictionary();
      readonly List<GXWebColumn> columns = new List<GXWebColumn>();
      readonly List<GXWebRow> rows = new List<GXWebRow>();

      public GXWebGrid( IGxContext context) { }
      /// <summary>string, number, bool or String[] (a JSON array).</summary>
      public void AddObjectProperty( string name, object value) => props[name] = value;
      public void AddColumnProperties( GXWebColumn column) => columns.Add(column);
      public void AddRow( GXWebRow row) => rows.Add(row);

      /// <summary>The grid as JSON: its properties, "Columns" and "Rows" ({"Props":[controls],"Hidden":{..}}).</summary>
      public string ToJavascriptSource( )
      {
         var o = new OrderedDictionary();
         foreach (System.Collections.DictionaryEntry e in props) o[e.Key] = e.Value;
         o["Columns"] = columns.Select(c => c.Props).ToList();
         o["Rows"] = rows.Select(r => new OrderedDictionary { ["Props"] = r.Controls, ["Hidden"] = r.Hidden }).ToList();
         return GxJson.Serialize(o);
      }

      /// <summary>Each row's control values as a JSON array of arrays.</summary>
      public string GridValuesHidden( ) => GxJson.Serialize(rows.Select(r => r.Controls.Select(c => c["value"]).ToList()).ToList());
   }

   public static class GxWebStd
   {
      /// <summary>Into the row being sent, if any; else, on ajax, into the answer's "hidden"; else an
      /// &lt;input type="hidden"&gt; written to the page.</summary>
      public static void gx_hidden_field( IGxContext context, string name, string value)
      {
         value = value ?? "";
         GXWebRow row = context.httpAjaxContext.CurrentRow;
         if (row != null) row.Hidden[name] = value;
         else if (context.isAjaxRequest()) context.httpAjaxContext.SetHidden(name, value);
         else context.WriteHtmlText("<input type=\"hidden\" name=\"" + Html(name) + "\" id=\"" + Html(name) + "\" value=\"" + Html(value) + "\"/>");
      }

      public static void gx_boolean_hidden_field( IGxContext context, string name, bool value) => gx_hidden_field(context, name, StringUtil.BoolToStr(value));

      /// <summary>True when a redirect is pending (context.wjLoc); outside ajax it is sent as a 302 here.</summary>
      public static bool gx_redirect( IGxContext context)
      {
         if (!context.WillRedirect()) return false;
         if (!context.isAjaxRequest()) context.Redirect(context.wjLoc);
         return true;
      }

      /// <summary>Full page: &lt;div id="gxErrorViewer"&gt; with one div per message. Ajax: the list
      /// becomes the one the answer's "messages" shows.</summary>
      public static void gx_msg_list( IGxContext context, msglist list)
      {
         if (context.isAjaxRequest()) { context.GX_msglist = list; return; }
         var sb = new StringBuilder("<div id=\"gxErrorViewer\">");
         foreach (var m in list.Items)
            sb.Append("<div class=\"gx-message gx-message-type-").Append(m.Type).Append("\" data-att=\"").Append(Html(m.Att)).Append("\">").Append(Html(m.Text)).Append("</div>");
         context.WriteHtmlText(sb.Append("</div>").ToString());
      }

      static string Html( string s) => WebUtility.HtmlEncode(s ?? "");
   }
}
