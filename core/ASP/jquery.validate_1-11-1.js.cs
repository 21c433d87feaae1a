/*
 * Serves the jQuery validation plugin as a JavaScript response, with its default messages filled
 * in on each request. Rendering writes a large resource block and then alternates LS.Tr.Do results
 * for each English message with short literal fragments. Each fragment closes one message string
 * and opens the next key, and a second resource block finishes the script. The constructor reads
 * the shared string resource once per type, and FrameworkInitialize installs __Render__control1 as
 * the render delegate. Page Inspector tracing wraps each write but does nothing when its assembly
 * is unavailable.
 */
namespace ASP {
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.SessionState;
	
	[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class js_jquery_validate_1_11_1_js_aspx : LS.NoViewStatePage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		
		/// <summary>
		/// Set by the first constructor run, so the resource and dependency reads below happen once
		/// and are then reused by every later instance.
		/// </summary>
		private static bool __initialized;
		
		/// <summary>
		/// Holds the static plugin text. The two WriteUTF8ResourceString calls in rendering read
		/// slices of it through the pointer set in FrameworkInitialize.
		/// </summary>
		private static object __stringResource;
		
		/// <summary>
		/// Dependency on the .aspx source, attached to each instance in FrameworkInitialize.
		/// </summary>
		private static object __fileDependencies;
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public js_jquery_validate_1_11_1_js_aspx() {
			this.AppRelativeVirtualPath = "~/js/jquery.validate_1-11-1.js.aspx";
			if ((ASP.js_jquery_validate_1_11_1_js_aspx.__initialized == false)) {
				ASP.js_jquery_validate_1_11_1_js_aspx.__stringResource = this.ReadStringResource();
				ASP.js_jquery_validate_1_11_1_js_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
							"~/js/jquery.validate_1-11-1.js.aspx"});
				ASP.js_jquery_validate_1_11_1_js_aspx.__initialized = true;
			}
			// ScriptTimeout is in seconds, so 30000000 is roughly 347 days (30000000 / 86400) per
			// request.
			this.Server.ScriptTimeout = 30000000;
		}
		
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// With false, handlers such as Page_Load are not wired by name, so all output comes from
		/// the render delegate.
		/// </summary>
		protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}
		
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void __BuildControlTree(js_jquery_validate_1_11_1_js_aspx __ctrl) {
			// The response is sent as UTF-8 JavaScript, and view state and event validation are
			// turned off because no form is rendered.
			__ctrl.ContentType = "text/javascript";
			__ctrl.ResponseEncoding = "utf-8";
			__ctrl.EnableViewState = false;
			__ctrl.EnableEventValidation = false;
			this.InitializeCulture();
			// Replaces child-control rendering with __Render__control1, which writes the whole
			// script.
			__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
		}
		
		private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						194,
						30,
						false});
			// Expires is in minutes: 10080 / 60 / 24 = 7, so clients may reuse this script for a
			// week. Unlike the first-run script, no no-cache headers are sent, so a change of
			// message text may not reach a client until its cached copy expires.
			this.Response.Expires = 10080;
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						224,
						8286,
						true});
			// Writes the plugin code from the shared resource. The fragment after the next message
			// closes a string, so this block must end inside the open literal of the first message
			// value.
			this.WriteUTF8ResourceString(__w, 103593, 8288, false);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8510,
						41,
						false});
			// Message for the required rule. The LS.Tr.Do result is written without further
			// escaping here, so it has to be valid inside a double-quoted JavaScript string.
			__w.Write(LS.Tr.Do("This field is required", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8551,
						15,
						true});
			// Adds the period, closes the required message and opens the remote key. The output
			// reads: This field is required.", remote: " and the next write fills the value.
			__w.Write(".\",\n\t\tremote: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8566,
						40,
						false});
			// Value for the remote key opened just above. Each message write must sit between its
			// opening and closing fragments, or the messages object stops being valid JavaScript.
			__w.Write(LS.Tr.Do("Please fix this field", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8606,
						14,
						true});
			__w.Write(".\",\n\t\temail: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8620,
						53,
						false});
			// Email rule message. The same pattern of a message value followed by a closing
			// fragment repeats for url, date, dateISO, number, digits, creditcard and equalTo.
			__w.Write(LS.Tr.Do("Please enter a valid email address", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8673,
						12,
						true});
			__w.Write(".\",\n\t\turl: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8685,
						43,
						false});
			__w.Write(LS.Tr.Do("Please enter a valid URL", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8728,
						13,
						true});
			__w.Write(".\",\n\t\tdate: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8741,
						44,
						false});
			// Date rule message, followed by the fragment that opens dateISO.
			__w.Write(LS.Tr.Do("Please enter a valid date", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8785,
						16,
						true});
			__w.Write(".\",\n\t\tdateISO: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8801,
						50,
						false});
			// dateISO message. The fragment after it opens the number key.
			__w.Write(LS.Tr.Do("Please enter a valid date (ISO)", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8851,
						15,
						true});
			__w.Write(".\",\n\t\tnumber: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8866,
						46,
						false});
			__w.Write(LS.Tr.Do("Please enter a valid number", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8912,
						15,
						true});
			__w.Write(".\",\n\t\tdigits: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8927,
						43,
						false});
			// Message for the digits rule. Its closing fragment opens creditcard.
			__w.Write(LS.Tr.Do("Please enter only digits", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8970,
						19,
						true});
			__w.Write(".\",\n\t\tcreditcard: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						8989,
						58,
						false});
			// Credit card message. Next comes equalTo, the last plain-string message before the
			// formatted ones.
			__w.Write(LS.Tr.Do("Please enter a valid credit card number", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9047,
						16,
						true});
			__w.Write(".\",\n\t\tequalTo: \"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9063,
						52,
						false});
			// equalTo message. The fragment after it switches to the $.validator.format form.
			__w.Write(LS.Tr.Do("Please enter the same value again", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9115,
						37,
						true});
			// From maxlength on, each value is wrapped in $.validator.format(...), so each closing
			// fragment ends with a period, a quote and a parenthesis instead of only a quote.
			__w.Write(".\",\n\t\tmaxlength: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9152,
						59,
						false});
			// The {0} placeholder stays literal for the client-side formatter. With a limit of 10,
			// the text shown becomes: Please enter no more than 10 characters.
			__w.Write(LS.Tr.Do("Please enter no more than {0} characters", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9211,
						38,
						true});
			__w.Write(".\"),\n\t\tminlength: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9249,
						55,
						false});
			// Same placeholder scheme for minlength. A minimum of 3 shows: Please enter at least 3
			// characters.
			__w.Write(LS.Tr.Do("Please enter at least {0} characters", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9304,
						40,
						true});
			__w.Write(".\"),\n\t\trangelength: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9344,
						75,
						false});
			// Two placeholders: for a rangelength of [2, 8], {0} becomes 2 and {1} becomes 8, so
			// the text reads: between 2 and 8 characters long.
			__w.Write(LS.Tr.Do("Please enter a value between {0} and {1} characters long", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9419,
						34,
						true});
			__w.Write(".\"),\n\t\trange: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9453,
						59,
						false});
			// Numeric range message. Here the placeholders are value bounds, not lengths, e.g. [1,
			// 5] gives: between 1 and 5.
			__w.Write(LS.Tr.Do("Please enter a value between {0} and {1}", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9512,
						32,
						true});
			__w.Write(".\"),\n\t\tmax: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9544,
						65,
						false});
			// Upper bound message for max, with {0} filled in by the formatter.
			__w.Write(LS.Tr.Do("Please enter a value less than or equal to {0}", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9609,
						32,
						true});
			__w.Write(".\"),\n\t\tmin: $.validator.format(\"");
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9641,
						68,
						false});
			// Lower bound message for min, the last of the message values. The resource block
			// after it closes this format call.
			__w.Write(LS.Tr.Do("Please enter a value greater than or equal to {0}", true, new object[0]));
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
			this.__PageInspector_BeginRenderTracing(new object[] {
						__w,
						"/js/jquery.validate_1-11-1.js.aspx",
						9709,
						30428,
						true});
			// Writes the rest of the plugin from the shared resource. Together, the first block,
			// the fragments and message writes above, and this block make up the whole script in
			// that order.
			this.WriteUTF8ResourceString(__w, 111881, 30428, true);
			this.__PageInspector_EndRenderTracing(new object[] {
						__w});
		}
		
		/// <summary>
		/// Finds a public method on the Page Inspector trace helper. Type.GetType with throwOnError
		/// false returns null when the assembly is missing, and this method then returns null.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
			System.Type helperClass = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
			if ((helperClass != null)) {
				return helperClass.GetMethod(helperName);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Calls the cached helper statically only when it was found, so without the tracing
		/// assembly every Begin/End pair costs one null check.
		/// </summary>
		private void __PageInspector_BeginRenderTracing(object[] parameters) {
			if ((ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
				ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
			}
		}
		
		private void __PageInspector_EndRenderTracing(object[] parameters) {
			if ((ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_EndRenderTracingMethod != null)) {
				ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// Sets the resource pointer before building the control tree, because both
			// WriteUTF8ResourceString calls in rendering depend on it.
			this.SetStringResourcePointer(ASP.js_jquery_validate_1_11_1_js_aspx.__stringResource, 0);
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(ASP.js_jquery_validate_1_11_1_js_aspx.__fileDependencies);
			// Turns on request validation for this handler's request collections.
			this.Request.ValidateInput();
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			return -950543551;
		}
		
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
		
		/// <summary>
		/// Initialized once per type and null when the tracing type is not present, which disables
		/// every tracing call above.
		/// </summary>
		private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
		
		private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = ASP.js_jquery_validate_1_11_1_js_aspx.__PageInspector_LoadHelper("EndRenderTracing");
	}
}
