#pragma warning disable 1591

namespace ASP {
    
    
    public partial class configuration_helpdeskusers_helpdeskusersactions_aspx : global::configuration_HelpdeskUsers_HelpdeskUsersActions, System.Web.IHttpHandler {
        /// <summary>
        /// Every byte of output goes to __w, in the order the statements appear; nothing is
        /// buffered or reordered, so the page text is exactly the concatenation of the writes
        /// below.
        /// </summary>
        private void __Renderfrmaddpermission(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
				// Ends a tracing span before this method has begun one, so it expects to be
				// entered with a span already open; entering without one would leave the Begin and
				// End calls out of step.
				__PageInspector_EndRenderTracing(new object[] {__w});
                // The arguments are the page path, the source offset 29659, the length 825 and
                // true for literal text. Offset plus length gives the next span's start: 29659 +
                // 825 = 30484, which is the offset on the following Begin.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 29659, 825, true});
// WriteUTF8ResourceString copies 825 bytes starting at offset 5867 of the page's UTF-8 resource,
// and the final true marks the chunk as ASCII-only. The size matches the 825 recorded in the trace
// call just above, and the next chunk starts at 5867 + 825 = 6692.
WriteUTF8ResourceString(__w, 5867, 825, true) ;
// Closes the span begun two lines up; throughout the body each Begin is followed by exactly one
// End before the next Begin, except the last one in the method.
__PageInspector_EndRenderTracing(new object[] {__w});
                // false marks this 27-long span as an expression rather than literal text; it ends
                // at 30484 + 27 = 30511, where the next literal span starts.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 30484, 27, false});
// PathPrefix() is called afresh on every write rather than stored once, so it runs 48 times per
// render; the string is written as is, with no HTML encoding by this call.
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // The source offsets count the prefix span (30511 = 30484 + 27), but the resource
                // offsets do not.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 30511, 454, true});
// The resource offset 6692 is exactly 5867 + 825, so the prefix text between the two chunks takes
// no room in the resource; only literal chunks are stored there.
WriteUTF8ResourceString(__w, 6692, 454, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // From here on every prefix span is 26 long instead of 27: 30511 + 454 = 30965 for
                // the start, and 30965 + 26 = 30991 for the next literal span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 30965, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 30991, 365, true});
// The same chain holds for the resource: 6692 + 454 = 7146, so the literal chunks sit back to back
// in the resource in page order.
WriteUTF8ResourceString(__w, 7146, 365, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 31356, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 31382, 363, true});
WriteUTF8ResourceString(__w, 7511, 363, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 31745, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 31771, 371, true});
WriteUTF8ResourceString(__w, 7874, 371, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32142, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32168, 363, true});
WriteUTF8ResourceString(__w, 8245, 363, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32531, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32557, 371, true});
WriteUTF8ResourceString(__w, 8608, 371, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32928, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 32954, 379, true});
// Chunk sizes vary from write to write (379 here), so each size must be kept equal in the trace
// call and in the resource call; 8979 + 379 = 9358 is where the next chunk starts.
WriteUTF8ResourceString(__w, 8979, 379, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 33333, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 33359, 364, true});
WriteUTF8ResourceString(__w, 9358, 364, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 33723, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 33749, 371, true});
WriteUTF8ResourceString(__w, 9722, 371, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34120, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34146, 373, true});
WriteUTF8ResourceString(__w, 10093, 373, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34519, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34545, 385, true});
WriteUTF8ResourceString(__w, 10466, 385, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34930, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 34956, 449, true});
WriteUTF8ResourceString(__w, 10851, 449, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 35405, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // A longer span: 35431 + 498 = 35929, which is where the following prefix span
                // begins.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 35431, 498, true});
// The resource side moves by the same 498 bytes: 11300 + 498 = 11798, the offset of the next
// chunk.
WriteUTF8ResourceString(__w, 11300, 498, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 35929, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 35955, 354, true});
WriteUTF8ResourceString(__w, 11798, 354, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 36309, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 36335, 386, true});
WriteUTF8ResourceString(__w, 12152, 386, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 36721, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 36747, 378, true});
WriteUTF8ResourceString(__w, 12538, 378, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 37125, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 37151, 407, true});
WriteUTF8ResourceString(__w, 12916, 407, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 37558, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 37584, 456, true});
WriteUTF8ResourceString(__w, 13323, 456, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 38040, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 38066, 504, true});
// 13779 + 504 = 14283 is the offset of the next chunk, which is the largest so far.
WriteUTF8ResourceString(__w, 13779, 504, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 38570, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // A 769-long literal span: 38596 + 769 = 39365, the start of the next prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 38596, 769, true});
// The resource offset moves by the same amount: 14283 + 769 = 15052, the offset of the next chunk.
WriteUTF8ResourceString(__w, 14283, 769, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 39365, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 39391, 362, true});
WriteUTF8ResourceString(__w, 15052, 362, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 39753, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 39779, 393, true});
WriteUTF8ResourceString(__w, 15414, 393, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40172, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40198, 353, true});
WriteUTF8ResourceString(__w, 15807, 353, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40551, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40577, 361, true});
WriteUTF8ResourceString(__w, 16160, 361, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40938, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 40964, 353, true});
WriteUTF8ResourceString(__w, 16521, 353, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 41317, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 41343, 350, true});
WriteUTF8ResourceString(__w, 16874, 350, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 41693, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 41719, 366, true});
WriteUTF8ResourceString(__w, 17224, 366, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42085, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42111, 346, true});
WriteUTF8ResourceString(__w, 17590, 346, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42457, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42483, 352, true});
WriteUTF8ResourceString(__w, 17936, 352, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42835, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 42861, 367, true});
WriteUTF8ResourceString(__w, 18288, 367, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 43228, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // 43254 + 484 = 43738, the start of the following 26-long prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 43254, 484, true});
// The resource side matches: 18655 + 484 = 19139 for the next chunk.
WriteUTF8ResourceString(__w, 18655, 484, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 43738, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 43764, 433, true});
WriteUTF8ResourceString(__w, 19139, 433, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 44197, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 44223, 459, true});
WriteUTF8ResourceString(__w, 19572, 459, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 44682, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 44708, 429, true});
WriteUTF8ResourceString(__w, 20031, 429, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 45137, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 45163, 425, true});
WriteUTF8ResourceString(__w, 20460, 425, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 45588, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 45614, 428, true});
WriteUTF8ResourceString(__w, 20885, 428, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 46042, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // The chunks in this stretch fall between 425 and 459 bytes, and each one is
                // followed by the same 26-long prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 46068, 446, true});
WriteUTF8ResourceString(__w, 21313, 446, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 46514, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 46540, 436, true});
WriteUTF8ResourceString(__w, 21759, 436, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 46976, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 47002, 431, true});
WriteUTF8ResourceString(__w, 22195, 431, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 47433, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 47459, 431, true});
WriteUTF8ResourceString(__w, 22626, 431, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 47890, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 47916, 430, true});
WriteUTF8ResourceString(__w, 23057, 430, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 48346, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // 48372 + 433 = 48805 is the start of the next prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 48372, 433, true});
// 23487 + 433 = 23920 for the next chunk, so the resource offset tracks the literal spans while
// leaving out each 26-long prefix.
WriteUTF8ResourceString(__w, 23487, 433, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 48805, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 48831, 428, true});
WriteUTF8ResourceString(__w, 23920, 428, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 49259, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // 49285 + 425 = 49710 is the start of the next prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 49285, 425, true});
// 24348 + 425 = 24773 is where the next chunk starts, keeping both chains in step.
WriteUTF8ResourceString(__w, 24348, 425, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 49710, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 49736, 428, true});
WriteUTF8ResourceString(__w, 24773, 428, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 50164, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 50190, 445, true});
WriteUTF8ResourceString(__w, 25201, 445, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 50635, 26, false});
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // The largest span in the method, 845 long, and the last one read from the
                // resource: 50661 + 845 = 51506 is the start of the final prefix span.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 50661, 845, true});
// The last resource write, covering bytes 25646 through 26490 (25646 + 845 = 26491 is one past its
// end); no later write reads from the resource.
WriteUTF8ResourceString(__w, 25646, 845, true) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51506, 26, false});
// This is the 48th and last prefix. Because the next literal begins with images/group.png, this
// prefix becomes the front of that image path in the page.
__w.Write(LS.General.PathPrefix()) ;
__PageInspector_EndRenderTracing(new object[] {__w});
                // A literal span of recorded length 240 at 51532 (51506 + 26). Unlike the other
                // literal spans, its text is passed inline on the next line rather than read from
                // the resource.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51532, 240, true});
// Finishes the markup the prefix started: the rest of the image path and its closing quote, the
// label text, and the end tags that close the open cell, row and table elements, written through
// the ordinary Write(string) overload.
__w.Write("images/group.png\" alt=\"\">&nbsp;Allow full access to all tickets regardless of team or type</label></td>\n                            </tr>\n                        </table>\n                    </td>\n                </tr>\n        </table>\n    "); 
__PageInspector_EndRenderTracing(new object[] {__w});
                // Begins a 7-long non-literal span at 51772 (51532 + 240) and returns without
                // ending it. This mirrors the End with no Begin at the top, so whatever runs after
                // this method must close the span to keep the tracing calls paired.
                __PageInspector_BeginRenderTracing(new object[] {__w, @"/configuration/HelpdeskUsers/HelpdeskUsersActions.aspx", 51772, 7, false});
        }
    }
}
#pragma warning restore 1591
