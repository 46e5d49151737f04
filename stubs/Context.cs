// Stands in for the runtime library that the generated files in src/ call: the request context
// (GeneXus.Application), settings, message texts, encryption, the session check and the class loader.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Response;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Application
{
   /// <summary>What a page and its helpers reach through their context: the request and response, the
   /// data stores, the ajax answer being built, formatting and messages.</summary>
   public interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      LocalUtil localUtil { get; }
      HttpAjaxContext httpAjaxContext { get; }
      GxWebResponse GX_webresponse { get; }
      msglist GX_msglist { get; set; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      /// <summary>Set by the page base for ajax calls and events; read through isAjaxRequest().</summary>
      bool AjaxMode { get; set; }
      /// <summary>When false, WriteHtmlText drops its text.</summary>
      bool OutputEnabled { get; set; }
      IGxDataStore GetDataStore( string name);
      void WriteHtmlText( string text);
      /// <summary>Moves the text written so far to the response.</summary>
      void FlushOutput( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      string GetMessage( string id, string lang = null);
      string GetMessage( string id, object[] args);
      void CloseConnections( );
      void CommitDataStores( string name, IDataStoreProvider provider);
      void RollbackDataStores( string name, IDataStoreProvider provider);
      string GetCookie( string name);
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure);
      bool ExposeMetadata( );
      string GetRequestMethod( );
      void SetDefaultTheme( string theme);
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      bool WillRedirect( );
      string getJSONResponse( );
      void Redirect( string url);
      void DispatchAjaxCommands( );
   }

   public class GxContext : IGxContext
   {
      HttpContext http;
      readonly StringBuilder output = new StringBuilder();
      readonly Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
      readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();
      readonly List<string> urlStack = new List<string>();
      string redirectUrl;

      public GxContext( )
      {
         http = HttpContext.Current;
         httpAjaxContext = new HttpAjaxContext();
         GX_webresponse = new GxWebResponse(this);
      }

      public HttpContext HttpContext { get => http ?? HttpContext.Current; set => http = value; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public HttpAjaxContext httpAjaxContext { get; }
      public GxWebResponse GX_webresponse { get; }
      public msglist GX_msglist { get; set; } = new msglist();
      public string wjLoc { get; set; } = "";
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public bool AjaxMode { get; set; }
      public bool OutputEnabled { get; set; } = true;
      public string Theme { get; private set; } = "";

      public IGxDataStore GetDataStore( string name)
      {
         if (!stores.TryGetValue(name, out GxDataStore ds)) stores[name] = ds = new GxDataStore(name);
         return ds;
      }

      public void WriteHtmlText( string text) { if (OutputEnabled) output.Append(text); }

      public void FlushOutput( )
      {
         if (output.Length == 0 || HttpContext == null) return;
         HttpContext.Response.Write(output.ToString());
         output.Clear();
      }

      public bool isAjaxRequest( ) => AjaxMode;
      /// <summary>This site serves no single-page-application requests.</summary>
      public bool isSpaRequest( ) => false;
      public string GetMessage( string id, string lang = null) => GxMessages.Get(id, null);
      public string GetMessage( string id, object[] args) => GxMessages.Get(id, args);

      public void CloseConnections( ) { foreach (var ds in stores.Values) ds.Close(); }
      /// <summary>Commits every open data store of this context; the next statement starts a new transaction.</summary>
      public void CommitDataStores( string name, IDataStoreProvider provider) { foreach (var ds in stores.Values) ds.Commit(); }
      public void RollbackDataStores( string name, IDataStoreProvider provider) { foreach (var ds in stores.Values) ds.Rollback(); }

      /// <summary>A cookie set during this request wins over the one the request brought.</summary>
      public string GetCookie( string name)
         => cookiesSet.TryGetValue(name, out string v) ? v : HttpContext?.Request.Cookies.Get(name)?.Value ?? "";

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure)
      {
         var c = new HttpCookie(name, value) { HttpOnly = true, Path = string.IsNullOrEmpty(path) ? "/" : path, Secure = secure != 0 };
         if (expires != DateTime.MinValue) c.Expires = expires;
         if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
         HttpContext.Response.Cookies.Set(c);
         cookiesSet[name] = value;
         return 0;
      }

      /// <summary>appSetting ExposeMetadata = true lets the page describe its generator in a meta tag.</summary>
      public bool ExposeMetadata( ) => string.Equals(Config.Get("ExposeMetadata"), "true", StringComparison.OrdinalIgnoreCase);
      public string GetRequestMethod( ) => HttpContext?.Request.HttpMethod ?? "GET";
      public void SetDefaultTheme( string theme) => Theme = theme ?? "";
      /// <summary>The browser keeps the navigation history (gxclient.js), so the server need not.</summary>
      public bool IsLocalStorageSupported( ) => true;
      public void PushCurrentUrl( ) { if (HttpContext != null) urlStack.Add(HttpContext.Request.RawUrl); }

      public bool WillRedirect( ) => !string.IsNullOrEmpty(wjLoc) || redirectUrl != null;

      /// <summary>The ajax answer (see HttpAjaxContext.ToJson); on an ajax request also sets the JSON content type.</summary>
      public string getJSONResponse( )
      {
         if (AjaxMode && HttpContext != null) HttpContext.Response.ContentType = "application/json";
         return httpAjaxContext.ToJson(GX_msglist, redirectUrl ?? (string.IsNullOrEmpty(wjLoc) ? null : wjLoc));
      }

      /// <summary>Ajax: the answer carries "redirect"; otherwise a 302 replaces whatever was written.</summary>
      public void Redirect( string url)
      {
         redirectUrl = url;
         if (AjaxMode || HttpContext == null) return;
         output.Clear();
         OutputEnabled = false;
         HttpContext.Response.Redirect(url, false);
      }

      /// <summary>Ajax: writes the answer (with its redirect) even while output is disabled.</summary>
      public void DispatchAjaxCommands( ) { if (AjaxMode) output.Append(getJSONResponse()); }
   }
}

namespace GeneXus.Configuration
{
   public static class Config
   {
      /// <summary>The appSettings value of web.config, or dflt when absent.</summary>
      public static string Get( string key, string dflt = null) => ConfigurationManager.AppSettings[key] ?? dflt;
   }
}

namespace GeneXus.Resources
{
   /// <summary>Message texts in Spanish, the page's language; {0}.. take the arguments.</summary>
   public static class GxMessages
   {
      static readonly Dictionary<string, string> Spa = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
      {
         ["GXM_badnum"] = "Número no válido",
         ["GXM_baddatetime"] = "Fecha u hora no válida: {0}",
         ["GXM_sucdeleted"] = "Datos eliminados",
         ["GXM_sucadded"] = "Datos agregados",
         ["GXM_sucupdated"] = "Datos actualizados",
         ["GXM_unexp"] = "Error inesperado",
         ["GXM_noupdate"] = "Ya existe un registro con la misma clave",
         ["GXM_recdeleted"] = "El registro fue eliminado por otro usuario",
         ["GXM_lock"] = "El registro de {0} está bloqueado por otro usuario",
         ["GXM_waschg"] = "El registro de {0} fue modificado por otro usuario",
         ["GXM_noprev"] = "No hay un registro anterior",
         ["GXM_nonext"] = "No hay un registro siguiente",
         ["GXM_norectobrowse"] = "No hay registros para recorrer",
         ["GXM_keynfound"] = "No existe un registro con esa clave",
         ["GXM_getbeforeupd"] = "Debe recuperar el registro antes de modificarlo",
         ["GXM_getbeforedlt"] = "Debe recuperar el registro antes de eliminarlo",
         ["GXM_invalid_email_format"] = "Formato de correo electrónico no válido: {0}",
      };

      /// <summary>The text of id (id itself when unknown), missing arguments left out.</summary>
      public static string Get( string id, object[] args)
      {
         if (!Spa.TryGetValue(id ?? "", out string text)) text = id ?? "";
         text = Regex.Replace(text, @"\{(\d+)\}", m =>
         {
            int i = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            return args != null && i < args.Length ? Convert.ToString(args[i], CultureInfo.InvariantCulture) : "";
         });
         return Regex.Replace(text, " {2,}", " ").Trim(' ', ':');
      }
   }
}

namespace GeneXus.Cryptography
{
   /// <summary>AES-256-CBC with a random IV, authenticated by HMAC-SHA256; both keys are derived from
   /// the key text. The result is URL-safe base64 of IV + cipher text + MAC.</summary>
   public static class GxAes
   {
      static byte[] Derive( string key, string purpose)
      {
         using (var h = SHA256.Create()) return h.ComputeHash(Encoding.UTF8.GetBytes(purpose + ":" + (key ?? "")));
      }

      static byte[] Mac( byte[] data, int count, string key)
      {
         using (var h = new HMACSHA256(Derive(key, "mac"))) return h.ComputeHash(data, 0, count);
      }

      public static string Encrypt( string text, string key)
      {
         using (var aes = Aes.Create())
         {
            aes.Key = Derive(key, "enc");
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(text ?? ""), cipher;
            using (var enc = aes.CreateEncryptor()) cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
            byte[] body = aes.IV.Concat(cipher).ToArray();
            return Convert.ToBase64String(body.Concat(Mac(body, body.Length, key)).ToArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_');
         }
      }

      /// <summary>The text, or "" when the input was not made by Encrypt with this key.</summary>
      public static string Decrypt( string text, string key)
      {
         try
         {
            string b = (text ?? "").Replace('-', '+').Replace('_', '/');
            byte[] all = Convert.FromBase64String(b.PadRight(b.Length + (4 - b.Length % 4) % 4, '='));
            int n = all.Length - 32;
            if (n < 32) return "";
            byte[] mac = Mac(all, n, key);
            int diff = 0;
            for (int i = 0; i < 32; i++) diff |= mac[i] ^ all[n + i];
            if (diff != 0) return "";
            using (var aes = Aes.Create())
            {
               aes.Key = Derive(key, "enc");
               aes.IV = all.Take(16).ToArray();
               using (var dec = aes.CreateDecryptor()) return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 16, n - 16));
            }
         }
         catch (FormatException) { return ""; }
         catch (CryptographicException) { return ""; }
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      static readonly string processKey = NewKey();

      static string NewKey( )
      {
         var b = new byte[16];
         using (var r = RandomNumberGenerator.Create()) r.GetBytes(b);
         return BitConverter.ToString(b).Replace("-", "");
      }

      /// <summary>A new random key (32 hex digits).</summary>
      public static string GetEncryptionKey( ) => NewKey();
      /// <summary>appSetting ServerKey; without it, a random key kept for the life of the process.</summary>
      public static string GetServerKey( ) => Config.Get("ServerKey") ?? processKey;
      public static string Encrypt64( string text, string key) => GxAes.Encrypt(text, key);
      public static string Decrypt64( string text, string key) => GxAes.Decrypt(text, key);
   }
}

namespace GeneXus.Security
{
   public static class GxSecurity
   {
      /// <summary>True when the request carries a GX_SESSION_ID cookie made with the server key.</summary>
      public static bool IsValidSession( Application.IGxContext context)
      {
         string c = context.GetCookie("GX_SESSION_ID");
         return !string.IsNullOrEmpty(c) && Crypto.Decrypt64(c, Crypto.GetServerKey()) != "";
      }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      /// <summary>Creates className (full name) found in the loaded assemblies, or in the assembly
      /// named assemblyName, with the constructor that takes args.</summary>
      public static object GetInstance( string assemblyName, string className, object[] args)
      {
         Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false)).FirstOrDefault(x => x != null);
         if (t == null)
         {
            try { t = Assembly.Load(assemblyName).GetType(className, false); }
            catch (System.IO.IOException) { }
         }
         if (t == null) throw new TypeLoadException("Class not found: " + className);
         return Activator.CreateInstance(t, args);
      }
   }
}

// Namespaces that the generated files name in their usings but call nothing from: each holds a type
// so that the using compiles against this assembly.
namespace GeneXus.Procedure { /// <summary>Marks the namespace; nothing in it is called.</summary>
   public static class ProcedureNamespace { } }
namespace GeneXus.Reorg { /// <summary>Marks the namespace; nothing in it is called.</summary>
   public static class ReorgNamespace { } }
namespace GeneXus.Services { /// <summary>Marks the namespace; nothing in it is called.</summary>
   public static class ServicesNamespace { } }
namespace GeneXus.XML { /// <summary>Marks the namespace; nothing in it is called.</summary>
   public static class XmlNamespace { } }
namespace GeneXus.Http.Client { /// <summary>Marks the namespace; nothing in it is called.</summary>
   public static class HttpClientNamespace { } }
