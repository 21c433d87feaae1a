/*
 * Serves a JavaScript file whose option object carries localized labels such as closeText, amNames
 * and hourText, plus a fixed 'HH:mm' timeFormat. The page sets the response up as UTF-8
 * JavaScript, and at render time it writes two large fixed text blocks from the page's string
 * resource, with translated, cased and JavaScript-encoded labels between them. The first instance
 * loads the string resource and the file dependency into static fields, and later instances reuse
 * them. FrameworkInitialize attaches both and wires the render delegate. Each written piece is
 * wrapped in Page Inspector tracing calls, which do nothing when the tracing helper type cannot be
 * loaded.
 */
namespace ASP
{
  using System;
  using System.Web;
  using System.Web.Caching;
  using System.Web.SessionState;
  using System.Web.Security;
  using System.Web.Profile;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;
  using LS;
  using LS;


  /// <summary>
  /// Implements IReadOnlySessionState, so the handler can read session values but does not store
  /// changes to them.
  /// </summary>
  [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  public class js_jquery_ui_timepicker_addon_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
    /// <summary>
    /// Stays false until the first constructor has loaded the shared string resource and dependency
    /// list; every later instance skips that load.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Shared by all instances; SetStringResourcePointer hands it to each page so that
    /// WriteUTF8ResourceString can copy ranges out of it at render time.
    /// </summary>
    private static object @__stringResource;
    
    /// <summary>
    /// Built once from the page's own virtual path and added to each instance in
    /// FrameworkInitialize.
    /// </summary>
    private static object @__fileDependencies;
    
    /// <summary>
    /// Resolved by reflection when the type is first used; stays null when the helper type is
    /// absent, which turns every Begin/End tracing call into a no-op.
    /// </summary>
    private static global::System.Reflection.MethodInfo @__PageInspector_BeginRenderTracingMethod = global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_LoadHelper("BeginRenderTracing");
    
    private static global::System.Reflection.MethodInfo @__PageInspector_EndRenderTracingMethod = global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_LoadHelper("EndRenderTracing");
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public js_jquery_ui_timepicker_addon_js_aspx() {
      // Set on every instance before the one-time check, and it is the same path listed below as
      // the file dependency.
      this.AppRelativeVirtualPath = "~/js/jquery-ui-timepicker-addon.js.aspx";
      if ((global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__initialized == false)) {
        global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__stringResource = this.ReadStringResource();
        string[] dependencies = new string[] {
            "~/js/jquery-ui-timepicker-addon.js.aspx"};
        global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
        global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__initialized = true;
      }
      // Runs on every construction, not only the first; ScriptTimeout is measured in seconds.
      this.Server.ScriptTimeout = 30000000;
    }
    
    protected global::System.Web.Profile.DefaultProfile Profile {
      get {
        // A context profile of another type makes the cast throw InvalidCastException, while a
        // null profile passes through as null.
        return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
      }
    }
    
    protected override bool SupportAutoEvents {
      get {
        // Returning false stops Page_Load-style methods from being bound by name; all output comes
        // from the render delegate instead.
        return false;
      }
    }
    
    protected global::global_asax ApplicationInstance {
      get {
        // Like Profile, this cast throws if the running application object is not global_asax.
        return ((global::global_asax)(this.Context.ApplicationInstance));
      }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(js_jquery_ui_timepicker_addon_js_aspx @__ctrl) {
      @__ctrl.ContentType = "text/javascript";
      @__ctrl.ResponseEncoding = "utf-8";
      @__ctrl.EnableViewState = false;
      @__ctrl.EnableEventValidation = false;
      // Runs during initialization, ahead of rendering, so any culture it sets is in place when
      // Tr.Do translates the labels.
      this.InitializeCulture();
      // The delegate replaces normal child rendering, so everything the client receives is written
      // by __Render__control1.
      @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
    }
    
    /// <summary>
    /// Writes the script in a fixed order: the first resource block, then alternating literal
    /// option keys and translated values, then the trailing resource block. Each segment is
    /// bracketed by Begin/End tracing calls that pass the writer first.
    /// </summary>
    private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(165)),
              ((int)(30)),
              false});
      // Expires is in minutes, and 10080 is 7 × 24 × 60, so clients may keep the localized script
      // for a week, even if the user's language changes meanwhile.
      this.Response.Expires = 10080;
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(224)),
              ((int)(1185)),
              true});
      // Copies a fixed range (offset, length) of the shared string resource straight to the
      // output; the final true marks that range as ASCII-only.
      this.WriteUTF8ResourceString(@__w, 53871, 1185, true);
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1409)),
              ((int)(45)),
              false});
      // Each translated label is JavaScript-encoded and written between single quotes in the
      // emitted JavaScript, so quotes, backslashes and line breaks in a translation stay inside
      // the string.
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Now"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1454)),
              ((int)(18)),
              true});
      // Each literal closes the quote left open around the previous value, starts the next option
      // key and opens a new quote, so edits must keep the quotes paired.
      @__w.Write("\',\n\t\t\tcloseText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1472)),
              ((int)(46)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Done"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1518)),
              ((int)(17)),
              true});
      // amNames gets two entries: the translated "AM" passed through UCase, and the translated "A"
      // passed through UCaseFirst; pmNames below follows the same pattern.
      @__w.Write("\',\n\t\t\tamNames: [\'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1535)),
              ((int)(39)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCase(LS.Tr.Do("AM"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1574)),
              ((int)(4)),
              true});
      // Separator between the two entries of the amNames array; the same literal recurs for
      // pmNames.
      @__w.Write("\', \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1578)),
              ((int)(43)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("A"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1621)),
              ((int)(18)),
              true});
      // Closes amNames and opens pmNames with its first quote.
      @__w.Write("\'],\n\t\t\tpmNames: [\'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1639)),
              ((int)(39)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCase(LS.Tr.Do("PM"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1678)),
              ((int)(4)),
              true});
      @__w.Write("\', \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1682)),
              ((int)(43)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("P"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1725)),
              ((int)(66)),
              true});
      // The time format and the empty time suffix are fixed literals, never translated, so the
      // picker uses 24-hour 'HH:mm' in every language.
      @__w.Write("\'],\n\t\t\ttimeFormat: \'HH:mm\',\n\t\t\ttimeSuffix: \'\',\n\t\t\ttimeOnlyTitle: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1791)),
              ((int)(52)),
              false});
      // Multi-word labels such as this one and "Time Zone" go through CamelCase instead of
      // UCaseFirst.
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.CamelCase(LS.Tr.Do("Choose Time"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1843)),
              ((int)(17)),
              true});
      @__w.Write("\',\n\t\t\ttimeText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1860)),
              ((int)(46)),
              false});
      // Single-word labels use UCaseFirst, and each goes through JavaScriptStringEncode like the
      // others.
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Time"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1906)),
              ((int)(17)),
              true});
      @__w.Write("\',\n\t\t\thourText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1923)),
              ((int)(46)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Hour"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1969)),
              ((int)(19)),
              true});
      @__w.Write("\',\n\t\t\tminuteText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(1988)),
              ((int)(48)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Minute"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2036)),
              ((int)(19)),
              true});
      @__w.Write("\',\n\t\t\tsecondText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2055)),
              ((int)(48)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Second"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2103)),
              ((int)(21)),
              true});
      @__w.Write("\',\n\t\t\tmillisecText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2124)),
              ((int)(53)),
              false});
      // Millisecond and microsecond labels follow the same translate, case and encode chain as the
      // other single-word labels.
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Millisecond"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2177)),
              ((int)(21)),
              true});
      @__w.Write("\',\n\t\t\tmicrosecText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2198)),
              ((int)(53)),
              false});
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.UCaseFirst(LS.Tr.Do("Microsecond"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2251)),
              ((int)(21)),
              true});
      @__w.Write("\',\n\t\t\ttimezoneText: \'");
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2272)),
              ((int)(50)),
              false});
      // Last translated value; the quote opened by the preceding literal stays open when this
      // value is written.
      @__w.Write(HttpUtility.JavaScriptStringEncode(LS.Strings.CamelCase(LS.Tr.Do("Time Zone"))));
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
      this.@__PageInspector_BeginRenderTracing(new object[] {
              @__w,
              "/js/jquery-ui-timepicker-addon.js.aspx",
              ((int)(2322)),
              ((int)(69470)),
              true});
      // The rest of the script comes from a second range of the same string resource, written
      // directly after the time zone label.
      this.WriteUTF8ResourceString(@__w, 55056, 69470, true);
      this.@__PageInspector_EndRenderTracing(new object[] {
              @__w});
    }
    
    /// <summary>
    /// Passing false as throwOnError makes Type.GetType return null instead of throwing when the
    /// tracing assembly cannot be found; GetMethod likewise returns null for a missing method name.
    /// </summary>
    private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
      // The type lookup is case-sensitive, because ignoreCase is false.
      global::System.Type helperClass = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
      if ((helperClass != null)) {
        return helperClass.GetMethod(helperName);
      }
      return null;
    }
    
    /// <summary>
    /// Invokes the helper as a static method (null target) and spreads the array as its argument
    /// list; nothing happens when the method was not found.
    /// </summary>
    private void @__PageInspector_BeginRenderTracing(object[] parameters) {
      if ((global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_BeginRenderTracingMethod != null)) {
        global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
      }
    }
    
    /// <summary>
    /// Mirrors BeginRenderTracing, and every Begin call in the render delegate is paired with one
    /// End call.
    /// </summary>
    private void @__PageInspector_EndRenderTracing(object[] parameters) {
      if ((global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_EndRenderTracingMethod != null)) {
        global::ASP.js_jquery_ui_timepicker_addon_js_aspx.@__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
      }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
      // The order matters: base initialization first, then the resource pointer so later resource
      // writes have a source, then the control tree with its render delegate, then dependencies.
      base.FrameworkInitialize();
      this.SetStringResourcePointer(@__stringResource, 0);
      this.@__BuildControlTree(this);
      this.AddWrappedFileDependencies(@__fileDependencies);
      // Turns on request validation, so form, query string and cookie values are checked when they
      // are read later in the request.
      this.Request.ValidateInput();
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
      // Returns a fixed constant that is the same for every instance of this page type.
      return 492426376;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(HttpContext context) {
      // Hands the request to the base page processing, which runs FrameworkInitialize and
      // eventually the render delegate.
      base.ProcessRequest(context);
    }
  }
}
