/*
 * Renders the head content of the user.aspx page and sets up page-wide static data on first
 * construction. The constructor loads the string resource and file dependencies into static fields
 * once, guarded by a flag, and sets the script timeout on every instance.
 * __BuildControlHeadContent1 hooks __RenderHeadContent1 into a control as its render delegate.
 * That method writes the markup in order: literal text, slices of the shared string resource, and
 * values from the current request, including the path prefix, the URL-encoded user name and domain
 * from the first row of dsuser, and the current user's date settings. Every segment is wrapped in
 * a Begin/End render-tracing pair, and some blocks depend on editing, Request["edit"] or
 * existsInDatabase.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class user_aspx : global::user, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page class; the constructor sets it to true
        /// after the first instance fills the two fields below, so later instances skip the
        /// resource read and the dependency setup.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource on first construction; the
        /// WriteUTF8ResourceString calls in the render method write slices of page text by offset
        /// and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped list of four file paths built in the constructor: the page, its master
        /// page and both code files. It is static, so all instances share one list.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public user_aspx() {
            // Set on every instance, not just the first. It matches the first dependency path and
            // the "/user.aspx" path passed to each tracing call below.
            this.AppRelativeVirtualPath = "~/user.aspx";
            // Only the first constructed instance runs this block, because the flag is set to true
            // at its end. Moving the assignment earlier would let a failure in ReadStringResource
            // or GetWrappedFileDependencies leave the fields unset while the flag reports them
            // ready.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array size must match the four assignments below; adding a dependency means
                // raising the size as well.
                dependencies = new string[4];
                dependencies[0] = "~/user.aspx";
                dependencies[1] = "~/main.master";
                dependencies[2] = "~/main.master.cs";
                dependencies[3] = "~/user.aspx.cs";
                // Stores the wrapped form returned by the base method instead of the raw string
                // array.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag only turns true after both static fields have been
                // assigned.
                @__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows a request about 347 days
            // (30,000,000 / 86,400) before timing out. It is assigned on every construction,
            // outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeadContent1(System.Web.UI.Control @__ctrl) {
            // After this call the control renders by invoking __RenderHeadContent1 with its writer
            // and itself as the container, rather than through its own rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderHeadContent1));
        }

        /// <summary>
        /// Writes the head section as a fixed sequence of segments. The resource slices are
        /// contiguous: each WriteUTF8ResourceString call starts where the previous one ended
        /// (0+1136=1136, 1136+952=2088, and so on up to 13646+3221=16867). Each tracing pair
        /// carries a source offset and length, and the final flag is true around literal text and
        /// false around code.
        /// </summary>
        private void @__RenderHeadContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The source offsets also run contiguously, for example 521+83=604 for the next
            // segment and 604+61=665 after that. Keep them in step with the page if segments are
            // added or removed.
            @__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        521,
                        83,
                        true});
// The literal ends inside an open src attribute, so the very next write must supply the script URL
// and the resource slice after it must close the quote.
@__w.Write("\n    <link href=\"images/user3.png\" rel=\"icon\" type=\"image/png\" />\n    <script src=\"" +
"");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        604,
                        61,
                        false});
            // Builds "~/js/sorttable.js?" followed by the value returned by GetWebversion(false),
            // then resolves the leading ~ against the application root. The version string becomes
            // the query part of the script URL.
            __w.Write(base.ResolveUrl("~/js/sorttable.js?" + LS.General.GetWebversion(false)));

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        665,
                        1136,
                        true});
            // First resource slice, offset 0 and length 1136. The length matches the 1136 passed
            // to the tracing call above, while the resource offset counts separately from the page
            // source offset 665.
            base.WriteUTF8ResourceString(@__w, 0, 1136, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
// This tracing block is opened before the if. When editing is true, the End call inside the if
// closes it. When editing is false, the End call after the closing brace closes it. Either way,
// each Begin has exactly one End.
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        1801,
                        28,
                        false});
            // Extra CSS for edit mode: a pointer cursor over the user picture and an edit-arrow
            // background on the .reldate and .changeComment elements.
            if (editing) {
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        1829,
                        196,
                        true});
                // The literal stops right after url(" so that the path prefix written next becomes
                // the start of the background image URL.
                @__w.Write(" \n            #userPicture:hover \n            {\n                cursor: poi" +
"nter;   \n            }\n            \n            .reldate, .changeComment \n " +
"           {\n                background: url(\"");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        2025,
                        25,
                        false});
            // Writes the prefix directly in front of "images/editArrow.png" from the next literal,
            // so the prefix must join that relative path without an extra separator.
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        2050,
                        96,
                        true});
                @__w.Write("images/editArrow.png\") no-repeat scroll right bottom rgba(0, 0, 0, 0);   " +
"\n            }\n        ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        2146,
                        7,
                        false});
            }

// Closes whichever tracing block is open after the if: the one opened before it when editing is
// false, or the 7-character one opened at its end when editing is true.
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        2153,
                        952,
                        true});
            // Second resource slice, starting at 1136 where the first one ended and running 952
            // characters, which matches the traced length.
            base.WriteUTF8ResourceString(@__w, 1136, 952, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        3105,
                        62,
                        false});
            // Both a missing and an empty "edit" parameter count as not editing here; a value such
            // as "1" skips the sortable call. This check reads the request directly and is
            // separate from the editing flag tested elsewhere.
            if ((base.Request["edit"] == null) || (base.Request["edit"] == "")) {
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        3167,
                        72,
                        true});
                // The try/catch swallows any script error, for example when #assetUserRelations is
                // absent so that [0] is undefined, so that the page's later script still runs.
                @__w.Write("try { sorttable.makeSortable($(\"#assetUserRelations\")[0]); } catch(e){} ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        3239,
                        5,
                        false});
            }

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        3244,
                        931,
                        true});
            // Resumes the resource at 2088, which is 1136 + 952, for 931 characters.
            base.WriteUTF8ResourceString(@__w, 2088, 931, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        4175,
                        25,
                        false});
            // Each PathPrefix write sits between resource slices that end with an open string or
            // attribute in the page script, so these writes must stay in the same order as the
            // slices around them.
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        4200,
                        1436,
                        true});
            // Offset 3019 is 2088 + 931; the length of 1436 matches the traced source span of 4200
            // to 5636.
            base.WriteUTF8ResourceString(@__w, 3019, 1436, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        5636,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        5661,
                        1035,
                        true});
            // Offset 4455 is 3019 + 1436.
            base.WriteUTF8ResourceString(@__w, 4455, 1035, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        6696,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        6721,
                        238,
                        true});
            // Continues a client-side string that builds a table row. The row's icon comes from
            // the hidden #addUserRelationHiddenAssetIcon value and its popup link uses the
            // selected asset as rel. Its href is completed by the path prefix that follows.
            __w.Write("images/\' + $(\'#addUserRelationHiddenAssetIcon\').val() + \'\"/><\\/td>\';\n       " +
"             tr += \'<td class=\"lef\"><a style=\"white-space: nowrap; padding-r" +
"ight: 30px;\" class=\"popup\" rel=\"\' + $(\'#addUserRelationAssetSelect\').val() + " +
"\'\" href=\"");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        6959,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        6984,
                        489,
                        true});
            // Offset 5490 is 4455 + 1035.
            base.WriteUTF8ResourceString(@__w, 5490, 489, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        7473,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        7498,
                        799,
                        true});
            // Offset 5979 is 5490 + 489; this slice ends inside a script call that takes the
            // form's client id next.
            base.WriteUTF8ResourceString(@__w, 5979, 799, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8297,
                        24,
                        false});
            // Writes the client id of the page's form, so the script can address the form element
            // by the id it actually receives when rendered.
            __w.Write(this.Page.Form.ClientID);
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8321,
                        89,
                        true});
            // Opens a jQuery POST whose url string is completed by the path prefix and the
            // saveuser action with the user's name and domain.
            __w.Write("\");\n                $.ajax({\n                    type: \"POST\",\n              " +
"      url: \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8410,
                        26,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8436,
                        42,
                        true});
            // The username and userdomain values that follow come from the first row of dsuser, so
            // the save request targets the user being shown.
            __w.Write("UserActions.aspx?action=saveuser&username=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8478,
                        67,
                        false});
            // Indexing Rows[0] throws IndexOutOfRangeException if dsuser has no rows. A DBNull
            // value turns into "" through ToString. UrlEncode makes the name fit in a query
            // string, for example "a b" becomes "a+b" and a backslash becomes "%5c".
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["username"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8545,
                        12,
                        true});
            __w.Write("&userdomain=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8557,
                        69,
                        false});
            // Same encoding applied to the domain column; both parameters must be encoded
            // separately because they are joined with a literal "&userdomain=".
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["userdomain"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8626,
                        266,
                        true});
            // Offset 6778 is 5979 + 799.
            base.WriteUTF8ResourceString(@__w, 6778, 266, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8892,
                        26,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8918,
                        19,
                        true});
            // Builds a link back to this same page for the same user and domain, encoded the same
            // way as the save URL above.
            __w.Write("user.aspx?username=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        8937,
                        67,
                        false});
            // The username is taken from Rows[0] again, so every URL in this method refers to the
            // same user row.
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["username"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9004,
                        12,
                        true});
            __w.Write("&userdomain=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9016,
                        69,
                        false});
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["userdomain"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9085,
                        342,
                        true});
            // Offset 7044 is 6778 + 266.
            base.WriteUTF8ResourceString(@__w, 7044, 342, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9427,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9452,
                        44,
                        true});
            // The delete request uses the same username/userdomain parameter pair as the save
            // request, so both actions identify the user the same way.
            __w.Write("UserActions.aspx?action=deleteuser&username=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9496,
                        67,
                        false});
            // Encoded separately from the save URL; each of the page's URLs writes its own encoded
            // copy of the name.
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["username"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9563,
                        12,
                        true});
            __w.Write("&userdomain=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9575,
                        69,
                        false});
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["userdomain"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9644,
                        128,
                        true});
            // Before the redirect, the delete callback clears window.onbeforeunload, so no
            // beforeunload handler can interrupt the navigation that follows. The target URL
            // begins with the path prefix written next.
            __w.Write("\', \'Deleting a user\', function(data) {\n                    window.onbefor" +
"eunload = null;\n                    window.location = \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9772,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        9797,
                        3683,
                        true});
            // Largest slice: offset 7386 (7044 + 342), length 3683, ending 11069. It ends inside a
            // date-picker option string that takes the date format next.
            base.WriteUTF8ResourceString(@__w, 7386, 3683, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        13480,
                        36,
                        false});
            // Writes the current user's JDateFormat inside a quoted script string, so a format
            // containing a single quote would end that string early.
            __w.Write(LS.User.Current().JDateFormat);
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        13516,
                        14,
                        true});
            __w.Write("\', firstDay: \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        13530,
                        39,
                        false});
            // Writes the current user's Firstdayofweek as the firstDay option, inside single
            // quotes in the script.
            __w.Write(LS.User.Current().Firstdayofweek);
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        13569,
                        1583,
                        true});
            // Offset 11069 is 7386 + 3683.
            base.WriteUTF8ResourceString(@__w, 11069, 1583, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15152,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15177,
                        89,
                        true});
            // Shows a loading image first, then points #userPicture at Thumbnail.aspx for this
            // user and domain with size 100 and temp=1.
            __w.Write("images/loading.gif\');\n                $(\'#userPicture\').attr(\'src\', \'Thumbnail" +
".aspx?user=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15266,
                        67,
                        false});
            // Thumbnail requests name the domain parameter "domain", not "userdomain" as the
            // action URLs do.
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["username"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15333,
                        8,
                        true});
            __w.Write("&domain=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15341,
                        69,
                        false});
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["userdomain"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15410,
                        60,
                        true});
            // The client-side Math.round(Math.random()*10000) adds a value from 0 to 10000 as ddd,
            // so repeated loads usually request a different URL and so are not served from the
            // browser cache.
            __w.Write("&size=100&temp=1&ddd=\' + Math.round(Math.random()*10000) + \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15470,
                        359,
                        false});

                // Looks up the key userdomain + "\" + username in the application-wide dictionary;
                // for domain "sales" and user "admin" the key is "sales\admin". If the dictionary
                // is missing or has no such key, nothing is written.
                if (Application["UserThumbnailVersions"] != null && ((System.Collections.Generic.Dictionary<string, int>)Application["UserThumbnailVersions"]).ContainsKey(dsuser.Rows[0]["userdomain"] + "\\" + dsuser.Rows[0]["username"])) {
                    // Writes through Response.Write instead of the writer passed in; with a stored
                    // value of 3 the output is "&imageversion=3", appended to the thumbnail URL.
                    Response.Write("&imageversion=" + ((System.Collections.Generic.Dictionary<string, int>)Application["UserThumbnailVersions"])[dsuser.Rows[0]["userdomain"] + "\\" + dsuser.Rows[0]["username"]]);
                }
            
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        15829,
                        470,
                        true});
            // Offset 12652 is 11069 + 1583.
            base.WriteUTF8ResourceString(@__w, 12652, 470, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16299,
                        25,
                        false});
            __w.Write(LS.General.PathPrefix());
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16324,
                        93,
                        true});
            // A second thumbnail refresh, identical to the first except for temp=0.
            __w.Write("images/loading.gif\');\n                    $(\'#userPicture\').attr(\'src\', \'Thu" +
"mbnail.aspx?user=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16417,
                        67,
                        false});
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["username"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16484,
                        8,
                        true});
            __w.Write("&domain=");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16492,
                        69,
                        false});
            __w.Write(System.Web.HttpUtility.UrlEncode(dsuser.Rows[0]["userdomain"].ToString()));

@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16561,
                        60,
                        true});
            // Same random ddd parameter as before; temp=0 is the only difference in this query
            // string.
            __w.Write("&size=100&temp=0&ddd=\' + Math.round(Math.random()*10000) + \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16621,
                        359,
                        false});

                        // Repeats the version lookup for the temp=0 URL, with the same key format
                        // and the same silent skip when there is no entry.
                        if (Application["UserThumbnailVersions"] != null && ((System.Collections.Generic.Dictionary<string, int>)Application["UserThumbnailVersions"]).ContainsKey(dsuser.Rows[0]["userdomain"] + "\\" + dsuser.Rows[0]["username"])) {
                            Response.Write("&imageversion=" + ((System.Collections.Generic.Dictionary<string, int>)Application["UserThumbnailVersions"])[dsuser.Rows[0]["userdomain"] + "\\" + dsuser.Rows[0]["username"]]);
                        }
                    
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        16980,
                        24,
                        true});
            // Closes the src string that began with 'Thumbnail.aspx?user=' before the conditional
            // script below.
            __w.Write("\');\n                    ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17004,
                        93,
                        false});
             // Hides the .customdefaultimg element only when the user exists in the database and
             // the Picture column is not empty. A DBNull Picture also counts as empty, because its
             // ToString gives "".
             if (existsInDatabase && dsuser.Rows[0]["Picture"].ToString() != "" ) { 
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17097,
                        76,
                        true});
                // This block is opened before the if and closed either inside it or after the
                // closing brace, the same pairing as the editing blocks.
                @__w.Write("\n                        $(\'.customdefaultimg\').hide();\n                  " +
"  ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17173,
                        7,
                        false});
             } 
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17180,
                        99,
                        true});
            // Ends the thumbnail callback; the else branch returns false.
            __w.Write("\n                }\n                else return false;\n            });\n  " +
"      });\n        \n        ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17279,
                        27,
                        false});
            // In edit mode, adds a handler that creates a date picker on first use and shows it on
            // every later use.
            if (editing) {
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17306,
                        524,
                        true});
                // Offset 13122 is 12652 + 470; written only when editing is true.
                base.WriteUTF8ResourceString(@__w, 13122, 524, true);

                @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17830,
                        36,
                        false});
                // The edit-mode date picker gets the same JDateFormat as the one set up earlier.
                __w.Write(LS.User.Current().JDateFormat);
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        17866,
                        190,
                        true});
                // On close, copies the picker's value into the input inside the picker's parent
                // element.
                __w.Write("\',\n                        onClose: function() {\n                       " +
"     $(this).parent().find(\'input\').val($(this).val());\n                        " +
"},\n                        firstDay: \'");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        18056,
                        39,
                        false});
                // Same Firstdayofweek value as the earlier picker, also inside single quotes.
                __w.Write(LS.User.Current().Firstdayofweek);
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        18095,
                        184,
                        true});
                // Shows the .datepicker element and opens its picker every time the handler runs,
                // not only on the first run.
                __w.Write("\'\n                    });\n                }\n                $(this).find(\'" +
".datepicker\').show();\n                $(this).find(\'.datepicker\').datepicker(\'sh" +
"ow\');\n            });\n        ");
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        18279,
                        7,
                        false});
            }

// Closes the tracing block opened before the if when editing is false, or the 7-character block
// opened at its end when editing is true.
@__PageInspector_EndRenderTracing(new object[] {
                        @__w});
@__PageInspector_BeginRenderTracing(new object[] {
                        @__w,
                        @"/user.aspx",
                        18286,
                        3221,
                        true});
            // Final slice at 13646 (13122 + 524) for 3221 characters, which brings the resource to
            // 16867 characters in total.
            base.WriteUTF8ResourceString(@__w, 13646, 3221, true);

            @__PageInspector_EndRenderTracing(new object[] {
                        @__w});
        }
    }
}

#pragma warning restore 1591
