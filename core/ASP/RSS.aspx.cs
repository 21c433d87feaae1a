/*
 * Builds and renders an RSS widget page: a hidden edit form with feed URL, item count, refresh
 * interval, layout and save controls, followed by inline CSS and jQuery script that fetches the
 * feed as JSON on a timer and writes it into a div keyed by TabControlID. The constructor caches
 * the string resource and file dependencies in static fields once per type. FrameworkInitialize
 * points the page at that resource and calls __BuildControlTree, which builds the form and
 * registers __Render__control1 as the page's render method. Rendering interleaves literal text,
 * resource slices and server values, and wraps each piece in optional trace calls resolved by
 * reflection.
 */
namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class widgets_rss_aspx : global::Controls_RssReader, System.Web.IHttpHandler {

        #region Fields
        
        /// <summary>
        /// Becomes true once the first constructor has filled the two static fields below, and
        /// later instances then skip that work. It is static, so one flag is shared by every
        /// instance of this page type in the application domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and each WriteUTF8ResourceString call during rendering reads a
        /// stretch of it by offset and size.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the two dependency paths built in the constructor. FrameworkInitialize
        /// registers it on each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        #endregion
        
        #region Constructors and Destructors
        
        /// <summary>
        /// Sets the virtual path on every instance, but reads the string resource and builds the
        /// dependency list only while __initialized is false. The first construction therefore pays
        /// that cost, and every later one reuses the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public widgets_rss_aspx() {
            this.AppRelativeVirtualPath = "~/Widgets/RSS.aspx";
            if ((global::ASP.widgets_rss_aspx.__initialized == false)) {
                global::ASP.widgets_rss_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                // The markup file and its code file are both listed, so each of them is tracked as
                // a dependency of this page.
                dependencies[0] = "~/Widgets/RSS.aspx";
                dependencies[1] = "~/Widgets/RSS.aspx.cs";
                global::ASP.widgets_rss_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both static fields have been assigned, so an
                // instance that sees true finds them already filled.
                global::ASP.widgets_rss_aspx.__initialized = true;
            }
            // Runs on every construction, outside the one-time block. ScriptTimeout is measured in
            // seconds, so the value set here is 30,000,000 seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Creates the feed URL text box and stores it in the inherited FeedUrl member before
        /// configuring it, so base-class code can read the posted text through that member. The
        /// page script finds this box as #FeedUrl inside #drbox followed by TabControlID, so the ID
        /// must stay FeedUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlFeedUrl() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line default
            #line hidden
            this.FeedUrl = __ctrl = new System.Web.UI.WebControls.TextBox();
            // The theme skin for TextBox is applied first. The properties assigned after it (ID,
            // MaxLength) replace any skin values for those same properties.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "FeedUrl";
            // MaxLength is rendered as the input's maxlength attribute, which limits typing in the
            // browser to 1024 characters.
            __ctrl.MaxLength = 1024;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width:100%;");
            // Passes the new control and fixed values to the optional trace helper. When the
            // helper method was not found, the call does nothing, so it never changes the control.
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        621, 
                        80, 
                        false});
            return __ctrl;
        }
        
        #line 6 "/Widgets/RSS.aspx"
        /// <summary>
        /// Looks up a public method on a tracing helper type by its assembly-qualified name.
        /// Type.GetType is called with throwOnError false, so a missing assembly yields null
        /// instead of an exception, and this method then returns null. GetMethod also returns null
        /// when no public method has the given name. The three static MethodInfo fields at the end
        /// of the class call this once each during type initialization.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            #line default
            #line hidden

            System.Type traceHelperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);

            if (traceHelperType != null) {
                return traceHelperType.GetMethod(helperName);
            }
            return null;
        }
        
        #line 6 "/Widgets/RSS.aspx"
        /// <summary>
        /// Forwards to the cached SetTraceData method as a static call, using a null target. When
        /// the lookup returned null, the call is skipped, which is what happens whenever the helper
        /// assembly cannot be loaded.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            #line default
            #line hidden

            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #line 6 "/Widgets/RSS.aspx"
        /// <summary>
        /// Same null-guarded pattern for the begin marker. Render methods call it before a chunk of
        /// output, passing the writer, the markup path, two numbers and a flag.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            #line default
            #line hidden

            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        #line 6 "/Widgets/RSS.aspx"
        /// <summary>
        /// Called with only the writer after a chunk of output. Like the other two wrappers, it
        /// does nothing when the helper method was not found.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            #line default
            #line hidden

            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the first option of the item-count list. Only Text is set, so ListItem.Value
        /// falls back to the same text, and the posted value for this option is "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 26 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "1";
            return __ctrl;
        }
        
        /// <summary>
        /// Same pattern for the option "2". The builders through __BuildControl__control22 each
        /// produce one option, with texts running "1" to "20" in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 27 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 28 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "3";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 29 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "4";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 30 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "5";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 31 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "6";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 32 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "7";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 33 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "8";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 34 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "9";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 35 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "10";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 36 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "11";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 37 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "12";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 38 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "13";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 39 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "14";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 40 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "15";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 41 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "16";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 42 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "17";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 43 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "18";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 44 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "19";
            return __ctrl;
        }
        
        /// <summary>
        /// Last option, "20", so the largest count a user can choose from the list is 20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            System.Web.UI.WebControls.ListItem __ctrl;

            #line default
            #line hidden
            #line 45 "/Widgets/RSS.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            __ctrl.Text = "20";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the FeedCount item collection in the order the builders are called, so the list
        /// shows 1 to 20 from top to bottom and index i holds the text i+1; for example, Items[9]
        /// is "10". The collection is passed in rather than created here, so the items go straight
        /// into the drop-down that __BuildControlFeedCount has just created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            #line 26 "/Widgets/RSS.aspx"
            __ctrl1 = this.__BuildControl__control3();
            #line default
            #line hidden
            // Add appends to the end, so reordering these calls reorders the options the user
            // sees.
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            #line 27 "/Widgets/RSS.aspx"
            __ctrl2 = this.__BuildControl__control4();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            #line 28 "/Widgets/RSS.aspx"
            __ctrl3 = this.__BuildControl__control5();
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            #line 29 "/Widgets/RSS.aspx"
            __ctrl4 = this.__BuildControl__control6();
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            #line 30 "/Widgets/RSS.aspx"
            __ctrl5 = this.__BuildControl__control7();
            #line default
            #line hidden
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            #line 31 "/Widgets/RSS.aspx"
            __ctrl6 = this.__BuildControl__control8();
            #line default
            #line hidden
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7;
            #line 32 "/Widgets/RSS.aspx"
            __ctrl7 = this.__BuildControl__control9();
            #line default
            #line hidden
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8;
            #line 33 "/Widgets/RSS.aspx"
            __ctrl8 = this.__BuildControl__control10();
            #line default
            #line hidden
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9;
            #line 34 "/Widgets/RSS.aspx"
            __ctrl9 = this.__BuildControl__control11();
            #line default
            #line hidden
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10;
            #line 35 "/Widgets/RSS.aspx"
            __ctrl10 = this.__BuildControl__control12();
            #line default
            #line hidden
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.ListItem __ctrl11;
            #line 36 "/Widgets/RSS.aspx"
            __ctrl11 = this.__BuildControl__control13();
            #line default
            #line hidden
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.ListItem __ctrl12;
            #line 37 "/Widgets/RSS.aspx"
            __ctrl12 = this.__BuildControl__control14();
            #line default
            #line hidden
            __ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.ListItem __ctrl13;
            #line 38 "/Widgets/RSS.aspx"
            __ctrl13 = this.__BuildControl__control15();
            #line default
            #line hidden
            __ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.ListItem __ctrl14;
            #line 39 "/Widgets/RSS.aspx"
            __ctrl14 = this.__BuildControl__control16();
            #line default
            #line hidden
            __ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.ListItem __ctrl15;
            #line 40 "/Widgets/RSS.aspx"
            __ctrl15 = this.__BuildControl__control17();
            #line default
            #line hidden
            __ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.ListItem __ctrl16;
            #line 41 "/Widgets/RSS.aspx"
            __ctrl16 = this.__BuildControl__control18();
            #line default
            #line hidden
            __ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.ListItem __ctrl17;
            #line 42 "/Widgets/RSS.aspx"
            __ctrl17 = this.__BuildControl__control19();
            #line default
            #line hidden
            __ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.ListItem __ctrl18;
            #line 43 "/Widgets/RSS.aspx"
            __ctrl18 = this.__BuildControl__control20();
            #line default
            #line hidden
            __ctrl.Add(__ctrl18);
            System.Web.UI.WebControls.ListItem __ctrl19;
            #line 44 "/Widgets/RSS.aspx"
            __ctrl19 = this.__BuildControl__control21();
            #line default
            #line hidden
            __ctrl.Add(__ctrl19);
            System.Web.UI.WebControls.ListItem __ctrl20;
            #line 45 "/Widgets/RSS.aspx"
            __ctrl20 = this.__BuildControl__control22();
            #line default
            #line hidden
            __ctrl.Add(__ctrl20);
        }
        
        /// <summary>
        /// Creates the item-count drop-down, stores it in the inherited FeedCount member and fills
        /// it with the twenty options. No selection is set here; with items present and nothing
        /// selected, a DropDownList reports its first item, "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlFeedCount() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line default
            #line hidden
            this.FeedCount = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "FeedCount";
            // Items are added after the control exists and before it is attached to the form. The
            // form builder adds this control as its second child, which __RenderWidgetForm reads
            // as Controls[1].
            this.__BuildControl__control2(__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        768, 
                        864, 
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the refresh-interval text box and stores it in the inherited refresh member. The
        /// CssClass "number required" is the only constraint applied here. The page script reads
        /// this box as #refresh and multiplies its value by 1000 to get milliseconds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlrefresh() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line default
            #line hidden
            this.refresh = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "refresh";
            __ctrl.CssClass = "number required";
            __ctrl.MaxLength = 1024;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 25px;");
            // ViewStateMode Disabled keeps this box out of view state on its own. The page also
            // turns EnableViewState off in __BuildControlTree.
            __ctrl.ViewStateMode = System.Web.UI.ViewStateMode.Disabled;
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        1720, 
                        133, 
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the layout drop-down and stores it in the inherited layout member. This method
        /// adds no items, so the options it shows are whatever its Items collection holds by render
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControllayout() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line default
            #line hidden
            this.layout = __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "layout";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        1966, 
                        73, 
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the save button. The class widgetssavebutton matters to the page script: after a
        /// feed is picked in the search dialog, the script triggers a click on .widgetssavebutton
        /// inside #drbox followed by TabControlID. Renaming the class stops that automatic save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlsave() {
            System.Web.UI.WebControls.Button __ctrl;

            #line default
            #line hidden
            this.save = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "widgetssavebutton";
            __ctrl.ID = "save";
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        2106, 
                        67, 
                        false});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the form, stores it in WidgetForm and adds five controls as parsed children in a
        /// fixed order: FeedUrl, FeedCount, refresh, layout, save. __RenderWidgetForm addresses
        /// them only by position, Controls[0] to Controls[4]. Inserting, removing or reordering a
        /// child here shifts every index there and puts the wrong control in a table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlWidgetForm() {
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.DropDownList __ctrl2;
            System.Web.UI.WebControls.TextBox __ctrl3;
            System.Web.UI.WebControls.DropDownList __ctrl4;
            System.Web.UI.WebControls.Button __ctrl5;
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            #line default
            #line hidden
            this.WidgetForm = __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            __ctrl.ID = "WidgetForm";
            // Target is rendered as the form's target attribute, so a submit posts into the frame
            // or window named frmwidget instead of replacing the current page.
            __ctrl.Target = "frmwidget";
            #line 15 "/Widgets/RSS.aspx"
            __ctrl1 = this.__BuildControlFeedUrl();
            #line default
            #line hidden
            // Children are added through IParserAccessor.AddParsedSubObject, as if parsed from
            // markup, which appends each one to the form's Controls collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            #line 25 "/Widgets/RSS.aspx"
            __ctrl2 = this.__BuildControlFeedCount();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            #line 47 "/Widgets/RSS.aspx"
            __ctrl3 = this.__BuildControlrefresh();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            #line 55 "/Widgets/RSS.aspx"
            __ctrl4 = this.__BuildControllayout();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            #line 60 "/Widgets/RSS.aspx"
            __ctrl5 = this.__BuildControlsave();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            #line 64 "/Widgets/RSS.aspx"
            // From here on, the form no longer renders its children by itself. __RenderWidgetForm
            // writes the surrounding table and calls RenderControl on each child by index.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderWidgetForm));
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        __ctrl, 
                        null, 
                        358, 
                        56, 
                        false});
            return __ctrl;
        }
        
        #line 64 "/Widgets/RSS.aspx"
        /// <summary>
        /// Render method for WidgetForm, which receives the form as parameterContainer. It writes a
        /// table inside a div styled display:none, with each label taken from LS.Tr.Do and each
        /// field rendered from the form's children by index. It then writes an empty div whose id
        /// is RSSfeed followed by TabControlID, which the page script later fills with the feed
        /// HTML.
        /// </summary>
        private void __RenderWidgetForm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        414, 
                        170, 
                        true});
            // The edit panel starts hidden through its inline style, and this method writes
            // nothing that shows it.
            __w.Write("\n<div class=\"dragbox-content\">\n    <div class=\"editpanel\" style=\"display: none" +
                    "\"><table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" width=\"100%\">\n  <tr>\n    <" +
                    "td width=\"70\">");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        584, 
                        22, 
                        false});
            // The label comes from LS.Tr.Do with the key "Url" and no extra arguments, and its
            // result is written between the literal cell tags as returned.
            __w.Write(LS.Tr.Do("Url", new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        606, 
                        15, 
                        true});
            __w.Write(":</td>\n    <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 20 "/Widgets/RSS.aspx"
// Controls[0] is FeedUrl, the first child added in __BuildControlWidgetForm.
parameterContainer.Controls[0].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        701, 
                        29, 
                        true});
            __w.Write("</td>\n  </tr>\n  <tr>\n    <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        730, 
                        23, 
                        false});
            __w.Write(LS.Tr.Do("Show", new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        753, 
                        15, 
                        true});
            __w.Write(":</td>\n    <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 24 "/Widgets/RSS.aspx"
// Controls[1] is the FeedCount drop-down with options 1 to 20.
parameterContainer.Controls[1].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1632, 
                        45, 
                        true});
            __w.Write("</td>\n    <td></td>\n  </tr>\n  <tr>\n      <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1677, 
                        26, 
                        false});
            __w.Write(LS.Tr.Do("Refresh", new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1703, 
                        17, 
                        true});
            __w.Write(":</td>\n      <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 46 "/Widgets/RSS.aspx"
// Controls[2] is the refresh box. The label written after it gives the unit, and the page script
// reads this same box as #refresh.
parameterContainer.Controls[2].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1853, 
                        1, 
                        true});
            __w.Write(" ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1854, 
                        26, 
                        false});
            // This label passes through HttpUtility.HtmlEncode before it is written, so characters
            // such as < or & in the returned text appear literally rather than as markup.
            __w.Write(System.Web.HttpUtility.HtmlEncode(LS.Tr.Do("seconds", new object[0])));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1880, 
                        45, 
                        true});
            __w.Write("</td>\n      <td></td>\n  </tr>\n  <tr>\n    <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1925, 
                        25, 
                        false});
            __w.Write(LS.Tr.Do("Layout", new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        1950, 
                        16, 
                        true});
            __w.Write(":</td>\n    <td> ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 56 "/Widgets/RSS.aspx"
// Controls[3] is the layout drop-down.
parameterContainer.Controls[3].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2039, 
                        67, 
                        true});
            __w.Write("</td>\n        <td></td>\n  </tr>\n  <tr>\n    <td>&nbsp;</td>\n    <td>");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 63 "/Widgets/RSS.aspx"
// Controls[4] is the save button, placed in its own row beside a blank label cell.
parameterContainer.Controls[4].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2173, 
                        79, 
                        true});
            __w.Write("</td>\n    <td></td>\n  </tr>\n    </table>\n\n     \n    </div>\n    <div id=\"RSSfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2252, 
                        18, 
                        false});
            // TabControlID makes the div id distinct for each widget. For example, a TabControlID
            // of 7 yields RSSfeed7, which the function Getdata7 written in __Render__control1
            // fills.
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2270, 
                        21, 
                        true});
            __w.Write("\">\n    </div>\n</div>\n");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2291, 
                        7, 
                        false});
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Configures the page before any control is built: UTF-8 response encoding, view state off
        /// and event validation off. InitializeCulture runs before the form is built, so every
        /// control is created after the culture step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.widgets_rss_aspx __ctrl) {
            __ctrl.ResponseEncoding = "utf-8";
            __ctrl.EnableViewState = false;
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            #line 14 "/Widgets/RSS.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlWidgetForm();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The form is the page's only parsed child, which is why __Render__control1 renders it
            // as Controls[0].
            __parser.AddParsedSubObject(__ctrl1);
            #line 83 "/Widgets/RSS.aspx"
            // Replaces the page's default child rendering with __Render__control1, which writes
            // the headers, the form, the CSS and the script in one pass.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Render method for the whole page. It sets no-cache headers, renders the form, then
        /// writes a style block and a script block in which TabControlID is spliced into selectors,
        /// element ids, timer keys and function names. This keeps the elements, timers and
        /// functions of several widgets on one page apart. Literal stretches come from inline
        /// strings or WriteUTF8ResourceString slices, and a server-side check of llayout chooses
        /// which one of five row-building script fragments is sent.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        240, 
                        117, 
                        false});
            #line 7 "/Widgets/RSS.aspx"
 
    Response.CacheControl = "no-cache";
    Response.AddHeader ("Pragma", "no-cache");
    Response.Expires = -1; 

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            #line default
            #line hidden
#line 83 "/Widgets/RSS.aspx"
// Controls[0] is the WidgetForm added in __BuildControlTree; rendering it runs __RenderWidgetForm.
parameterContainer.Controls[0].RenderControl(__w); 
            #line default
            #line hidden
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2298, 
                        445, 
                        true});
            #line default
            #line hidden

// Writes the stretch of the string resource that starts at offset 0 and has size 445. The slices
// in this method follow one another without gaps, each offset being the previous offset plus its
// size: 0+445=445 and 445+613=1058. Changing one size therefore means shifting every later offset.
this.WriteUTF8ResourceString(__w, 0, 445, true); 

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2743, 
                        18, 
                        false});
            // TabControlID ends a CSS selector here, since the next literal opens a rule body
            // containing a background url.
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2761, 
                        24, 
                        true});
            #line default
            #line hidden
__w.Write(" {\n    background: url(\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2785, 
                        25, 
                        false});
            // LS.General.PathPrefix() is written first inside url("..."), so the background image
            // path is that prefix followed by the text at the start of the next resource slice.
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        2810, 
                        613, 
                        true});
            #line default
            #line hidden

// Offset 445 is where the first slice, at 0 with size 445, ended.
this.WriteUTF8ResourceString(__w, 445, 613, true); 

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3423, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3441, 
                        161, 
                        true});
            #line default
            #line hidden
// This literal closes the style block, opens the script element and starts a call to a function
// whose name begins with Getdata. TabControlID is appended next, so the call names the Getdata
// function defined further down for the same id.
__w.Write(":hover {\n\n    color: black;\n    text-decoration: none;\n}\n    \n</style>\n\n  <script" +
                    " type=\"text/javascript\">      \n\n   $(document).ready(function () {\n      Getd" +
                    "ata");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3602, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3620, 
                        36, 
                        true});
            #line default
            #line hidden
// The ready handler calls the fetch function once right away, then looks for the refresh box
// starting from the RSSfeed div. prev() reaches the edit-panel div written just before it in
// __RenderWidgetForm, and find("#refresh") locates the box inside it. The two divs must therefore
// stay adjacent siblings.
__w.Write("();\n\n      var refresh = $(\"#RSSfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3656, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3674, 
                        140, 
                        true});
            #line default
            #line hidden
// The seconds value is multiplied by 1000 and raised to at least 1000 ms: 30 gives 30000, and an
// empty box gives 0, which becomes 1000. Any timer already stored under this TabControlID in
// window.WidgetIntervals is cleared before a new one is stored, so running the handler again does
// not leave two timers polling the same widget. window.WidgetIntervals must already be an object
// when this runs.
__w.Write("\").prev().find(\"#refresh\").val() * 1000;\n       if(refresh < 1000) refresh " +
                    "= 1000;//min 1 sec\n        clearInterval(window.WidgetIntervals[\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3814, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3832, 
                        37, 
                        true});
            #line default
            #line hidden
__w.Write("\"]);\n        window.WidgetIntervals[\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3869, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3887, 
                        24, 
                        true});
            #line default
            #line hidden
// setInterval receives the Getdata function for this id by reference, so every tick calls the same
// function that ran on load.
__w.Write("\"] = setInterval(Getdata");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3911, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        3929, 
                        133, 
                        true});
            #line default
            #line hidden
// The click handler on the search element is removed with off before on adds it, so running this
// script again for the same id leaves one handler instead of stacking them.
__w.Write(", refresh);\n      \n\n\n      //SEARCHFEED\n      //https://ajax.googleapi" +
                    "s.com/ajax/services/feed/find?v=1.0&q=TEST\n      $(\"#searchfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4062, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4080, 
                        37, 
                        true});
            #line default
            #line hidden
__w.Write("\").off(\"click\");\n      $(\"#searchfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4117, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4135, 
                        103, 
                        true});
            #line default
            #line hidden
// preventDefault stops the element's own click behaviour. The text of the FeedUrl box inside
// #drbox followed by TabControlID becomes the search term.
__w.Write("\").on(\"click\", function(event) {\n            event.preventDefault();\n     " +
                    "     var s = $.trim($(\"#drbox");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4238, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4256, 
                        150, 
                        true});
            #line default
            #line hidden
__w.Write(" #FeedUrl\").val());\n          //trim if nes\n\n\n          if(s.indexOf(\"http://" +
                    "\") != -1) s = \"\";\n          s = encodeURI(s);\n\n          StandardDia" +
                    "log(\"");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4406, 
                        25, 
                        false});
            // StandardDialog opens Widgets/RSS_search.aspx under PathPrefix with the term. Its
            // callback receives raw text and parses it with $.parseJSON.
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4431, 
                        248, 
                        true});
            #line default
            #line hidden
// When the parsed reply has no Error, the first cell of the first row in AddedRows is taken as the
// feed URL and written into FeedUrl, and the save button is clicked from script. Choosing a feed
// therefore fills the box and saves it in one step. When Error is set, nothing changes.
__w.Write("Widgets/RSS_search.aspx?s=\"+s, \"Select RSS feed\", function(data) {\n              \n" +
                    "            var json = $.parseJSON(data);\n              \n            if(!j" +
                    "son.Error) {\n                  var feed = json.AddedRows[0][0];\n\n              " +
                    "    $(\"#drbox");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4679, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4697, 
                        48, 
                        true});
            #line default
            #line hidden
__w.Write(" #FeedUrl\").val(feed);\n                $(\"#drbox");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4745, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4763, 
                        148, 
                        true});
            #line default
            #line hidden
__w.Write(" .widgetssavebutton\").trigger(\"click\");\n                \n              }\n\n    " +
                    "      });\n\n          \n\n\n      });\n       \n  });\n      function Getdata");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4911, 
                        18, 
                        false});
            // This defines the function named in the ready handler's first call and in
            // setInterval; all three spellings are Getdata followed by TabControlID and must
            // match.
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        4929, 
                        157, 
                        true});
            #line default
            #line hidden
// $.ajaxSetup({cache: false}) changes jQuery's global defaults, so every later GET request made
// through jQuery on the page gets a cache-busting parameter, not only this widget's requests. gurl
// begins with LS.General.FeedQueryService(), followed by a URL-encoded query that selects from an
// xml source whose url equals MyUrl, limited to MyCount rows.
__w.Write("() {\n\n       \n        $.ajaxSetup({ cache: false });\n\n      var gurl = \"" + LS.General.FeedQueryService() + "?q=select%20*%20from%20xml%20where%20url" +
                    "%3D\'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5086, 
                        11, 
                        false});
            // MyUrl is escaped with JavaScriptStringEncode because it is written inside a
            // double-quoted JavaScript string. The single quotes around it are part of the query
            // text.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.MyUrl));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5097, 
                        12, 
                        true});
            #line default
            #line hidden
__w.Write("\'%20limit%20");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5109, 
                        13, 
                        false});
            // MyCount is turned into text with Convert.ToString before encoding, so a count of 10
            // produces limit%2010 in the query.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.MyCount)));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5122, 
                        184, 
                        true});
            #line default
            #line hidden
// The query asks for JSON output, and getJSON parses the reply before passing it to the callback,
// which checks data.query and data.query.results before going further.
__w.Write("&format=json&env=store%3A%2F%2Fdatatables.org%2Falltableswithkeys\";\n      $.get" +
                    "JSON(gurl, function(data) {\n          if (!data.query || !data.query.results)" +
                    " {\n              $(\"#RSSfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5306, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5324, 
                        36, 
                        true});
            #line default
            #line hidden
// With no query or no results in the reply, an error span is appended to the feed div rather than
// replacing its content.
__w.Write("\").append(\'<span style=\"color:Red;\">");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5360, 
                        55, 
                        false});
            // The extra true argument separates this call from the label calls above. Its output
            // is placed inside a single-quoted JavaScript string and a red span.
            __w.Write(LS.Tr.Do("There was an error loading this feed", true, new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5415, 
                        146, 
                        true});
            #line default
            #line hidden
// A reply with results but no rss.channel replaces the feed div's content with the same message,
// using html instead of append.
__w.Write(".</span>\');\n          } else {\n              var feeds = data.query.results.r" +
                    "ss.channel;\n              if (!feeds) {\n                  $(\"#RSSfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5561, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5579, 
                        9, 
                        true});
            #line default
            #line hidden
__w.Write("\").html(\'");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5588, 
                        55, 
                        false});
            __w.Write(LS.Tr.Do("There was an error loading this feed", true, new object[0]));
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5643, 
                        103, 
                        true});
            #line default
            #line hidden
// cnt starts as the channel's item count and is capped at MyCount, which is written twice as a
// numeric literal. With 25 items and MyCount 10, cnt becomes 10; with 4 items it stays 4.
__w.Write(".\');\n              } else {\n                  var cnt = feeds.item.length;\n " +
                    "                 if (cnt > ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5746, 
                        13, 
                        false});
            __w.Write(this.MyCount);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5759, 
                        32, 
                        true});
            #line default
            #line hidden
__w.Write(") {\n                      cnt = ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5791, 
                        13, 
                        false});
            __w.Write(this.MyCount);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5804, 
                        111, 
                        true});
            #line default
            #line hidden
// htmlDecode must be a function already present on the page. The decoded channel title is held in
// widgettitle, and the script goes on with the element whose id is WTitle followed by
// TabControlID.
__w.Write(";\n                  }\n                  var widgettitle = htmlDecode(feeds.ti" +
                    "tle);\n                  $(\'#WTitle");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5915, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        5933, 
                        422, 
                        true});
            #line default
            #line hidden

// Offset 1058 follows the slice at 445 with size 613, since 445+613=1058.
this.WriteUTF8ResourceString(__w, 1058, 422, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        6355, 
                        61, 
                        false});
            #line 161 "/Widgets/RSS.aspx"
// llayout is tested on the server, so only the script fragment for the chosen layout is sent. A
// value other than "1" to "5" sends none of the five fragments, and the output goes straight on to
// the closing text below.
if (llayout == "1") {

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        6416, 
                        480, 
                        true});
            #line default
            #line hidden

// Layout "1" is written as the slice at 1480 (size 480), then PathPrefix, then the slice at 1960
// (size 328). Because 1480+480=1960, the prefix sits exactly between the two slices.
this.WriteUTF8ResourceString(__w, 1480, 480, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        6896, 
                        25, 
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        6921, 
                        328, 
                        true});
            #line default
            #line hidden

this.WriteUTF8ResourceString(__w, 1960, 328, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        7249, 
                        31, 
                        false});
            #line 180 "/Widgets/RSS.aspx"
}
else if (llayout == "2") {

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        7280, 
                        444, 
                        true});
            #line default
            #line hidden

// Layout "2" uses the slice at 2288 (size 444), then PathPrefix, then an inline literal. That
// literal finishes an image cell under the prefix, adds a cell linking to the item's link with
// text as tooltip and title as anchor text, and closes the row.
this.WriteUTF8ResourceString(__w, 2288, 444, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        7724, 
                        25, 
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        7749, 
                        242, 
                        true});
            #line default
            #line hidden
__w.Write("images/show.gif\' width=\'7\' height=\'7\' vspace=\'2\' /></td>\";\n                  " +
                    "          html += \"<td><a target=\'_blank\' href=\'\"+link+\"\' title=\'\"+text+" +
                    "\"\'>\"+title+\"</a></td>\";\n                            html += \"</tr>\";\n" +
                    "                        ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        7991, 
                        31, 
                        false});
            #line 199 "/Widgets/RSS.aspx"
}
else
if (llayout == "3") {

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        8022, 
                        364, 
                        true});
            #line default
            #line hidden

// Layout "3" has the same slice, prefix, slice shape: 2732+364=3096, which is where its second
// slice starts.
this.WriteUTF8ResourceString(__w, 2732, 364, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        8386, 
                        25, 
                        false});
            __w.Write(LS.General.PathPrefix());
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        8411, 
                        325, 
                        true});
            #line default
            #line hidden

this.WriteUTF8ResourceString(__w, 3096, 325, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        8736, 
                        31, 
                        false});
            #line 218 "/Widgets/RSS.aspx"
}
    else
if (llayout == "4") {

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        8767, 
                        910, 
                        true});
            #line default
            #line hidden

// Layout "4" is a single slice of size 910 with no server values inside it.
this.WriteUTF8ResourceString(__w, 3421, 910, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        9677, 
                        55, 
                        false});
            #line 246 "/Widgets/RSS.aspx"
}
    else if (llayout == "5") {

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        9732, 
                        511, 
                        true});
            #line default
            #line hidden

// Layout "5" is one slice from offset 4331 with size 511, also with no server values inside it.
this.WriteUTF8ResourceString(__w, 4331, 511, true); 
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        10243, 
                        6, 
                        false});
            #line 268 "/Widgets/RSS.aspx"
} 

            #line default
            #line hidden
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        10249, 
                        69, 
                        true});
            #line default
            #line hidden
// This text is written for every layout value. The leading } closes a block opened earlier in the
// emitted script; then the closing table tag is added to the html string and the feed div is
// selected by RSSfeed plus TabControlID.
__w.Write("\n}\n                html += \"</table>\";\n                   $(\"#RSSfeed");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        10318, 
                        18, 
                        false});
            __w.Write(this.TabControlID);
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
            this.__PageInspector_BeginRenderTracing(new object[] {
                        __w, 
                        "/Widgets/RSS.aspx", 
                        10336, 
                        84, 
                        true});
            #line default
            #line hidden
// html replaces the feed div's content, so each timer tick redraws the list instead of adding to
// it. The rest of the literal closes the callback, the function and the script element.
__w.Write("\").html(html);\n              }\n          }\n      });\n      }\n\n        \n  <" +
                    "/script>  ");
            this.__PageInspector_EndRenderTracing(new object[] {
                        __w});
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The steps run in order. The base setup comes first, then the shared string resource is
        /// attached so rendering can read its slices. Next the control tree is built, so the form
        /// and its children exist, and the file dependencies are registered. Request.ValidateInput
        /// then marks the request's input collections for validation when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.widgets_rss_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.widgets_rss_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance; nothing in this class computes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1720137622;
        }
        
        /// <summary>
        /// Hands the request to the base page's processing, which runs FrameworkInitialize, the
        /// page life cycle and the render delegates registered above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion

        /// <summary>
        /// Static initializers resolve the three helper methods once per type, before any instance
        /// reads them. Each field is null when the helper type or method cannot be found, and every
        /// trace call then does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.widgets_rss_aspx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Resolved the same way. It is used by __PageInspector_BeginRenderTracing before each
        /// chunk of rendered output.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.widgets_rss_aspx.__PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Resolved the same way. It is used by __PageInspector_EndRenderTracing after a chunk of
        /// rendered output.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.widgets_rss_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
