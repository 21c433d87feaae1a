/*
 * Renders the head content of an asset page: versioned script and stylesheet tags, chunks of
 * stored markup, and, when the asset's type is "66", JavaScript statements that build one
 * absolutely positioned pin per coordinate row and append it to the #map element. __RenderContent1
 * reads the asset row and coordinate table from the master page and calls RenderPinUser for each
 * user shown on a pin. Both methods write to the same writer and add to the JavaScript variable
 * childhtml, so the user statements must fall between its declaration and the final append.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;

namespace ASP {

    public partial class asset_aspx : global::asset, System.Web.IHttpHandler {

        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer) {
            // The cast throws if the page's master is not an assetmaster, so this content only
            // works under that master.
            global::assetmaster master = (global::assetmaster)Master;

            __w.Write("\n    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\" />\n    <script src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("js/jquery.smooth-scroll.min.js?");
            // The version string goes into each URL's query, so a new version gives a new URL and
            // browsers fetch the file again instead of reusing a cached copy.
            __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __w.Write("\" type=\"text/javascript\"></script>\n    <script src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("js/lightbox.js?");
            __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __w.Write("\"  type=\"text/javascript\"></script>\n    <link href=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("css/lightbox.css?");
            __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            __w.Write("\" rel=\"stylesheet\" />\n    <script src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("js/sorttable.js?");
            __w.Write(HttpUtility.HtmlEncode(LS.General.GetWebversion(false)));
            // Stored markup is written as contiguous byte ranges, each starting where the last
            // ended: 0+988=988, 988+1048=2036, 2036+328=2364, and so on up to 5438+1909=7347.
            WriteUTF8ResourceString(__w, 0, 988, true);

            // Rows[0] assumes the asset table holds at least one row; with none, this index
            // throws.
            if (master.DsAsset.Rows[0]["assettype"].ToString() == "66") {
                foreach (DataRow row in master.coordinates.Rows) {
                    int posX, posY;
                    // A row is skipped if either position is not an integer or posX is negative; a
                    // negative posY is still drawn, so posX 5 with posY -3 renders but posX -1
                    // does not.
                    if (int.TryParse(row["posX"].ToString(), out posX) && int.TryParse(row["posY"].ToString(), out posY) && posX > -1) {
                        __w.Write("\n                            var selectedclass = '");
                        // Any exception while comparing is ignored, leaving selectedclass empty so
                        // the pin is written without the highlight class.
                        try {
                            // Only the pin whose RelationID equals the rid request value gets the
                            // positionedasset class.
                            __w.Write(row["RelationID"].ToString() == Request["rid"] ? "positionedasset" : "");
                        } catch {
                        }
                        __w.Write("';\n                            var childhtml = '<div data-left=\"");
                        __w.Write(HttpUtility.HtmlEncode(row["posX"]));
                        __w.Write("\" data-top=\"");
                        __w.Write(HttpUtility.HtmlEncode(row["posY"]));
                        __w.Write("\" style=\"position: absolute; left: ");
                        __w.Write(HttpUtility.HtmlEncode(row["posX"]));
                        __w.Write("px; top: ");
                        __w.Write(HttpUtility.HtmlEncode(row["posY"]));
                        __w.Write("px;\" class=\"ui-draggable ui-widget-content draggable stippel assetpin ' + selectedclass + '\" data-relation=\"");
                        __w.Write(HttpUtility.HtmlEncode(row["RelationID"]));
                        __w.Write("\" title=\"");
                        __w.Write(HttpUtility.HtmlEncode(row["AssetName"]));
                        __w.Write("\"><img class=\"dragimg\" src=\"");
                        __w.Write(LS.General.PathPrefix());
                        __w.Write("images/");
                        __w.Write(HttpUtility.HtmlEncode(row["Icon"]));
                        __w.Write("\" width=\"16\" height=\"16\"/><span><a class=\"popup\" href=\"asset.aspx?AssetID=");
                        __w.Write(HttpUtility.HtmlEncode(row["AssetID"]));
                        __w.Write("\" rel=\"");
                        __w.Write(HttpUtility.HtmlEncode(row["AssetID"]));
                        __w.Write("\">");
                        __w.Write(HttpUtility.HtmlEncode(row["AssetName"]));
                        __w.Write("</a></span>';\n                            ");

                        // The last-logon entry is added only when both domain and username are
                        // non-empty.
                        if (row["userdomain"].ToString() != "" && row["username"].ToString() != "") {
                            RenderPinUser(__w, row, "lastlogon");
                        }
                        // Each row carries its own relations table, and every row in it adds a
                        // locrelation entry under the pin.
                        foreach (DataRow relation in ((DataTable)row["relations"]).Rows) {
                            RenderPinUser(__w, relation, "locrelation");
                        }

                        // The pin's div is closed only after all user entries, then the whole
                        // string is appended to the map.
                        __w.Write("\n                            childhtml += '</div>';\n                            $('#map').append(childhtml);\n                        ");
                    }
                }
            }

            WriteUTF8ResourceString(__w, 988, 1048, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 2036, 328, true);
            __w.Write(LS.General.PathPrefix());
            WriteUTF8ResourceString(__w, 2364, 683, true);

            // The block with the port-name edit link is written only for users holding the
            // EditAssets permission.
            if (LS.User.Current().IsInRole(LS.Enums.Permission.EditAssets)) {
                WriteUTF8ResourceString(__w, 3047, 1516, true);
                __w.Write(LS.General.PathPrefix());
                __w.Write("AssetActions.aspx?action=editportname&assetid=");
                __w.Write(HttpUtility.HtmlEncode(master.DsAsset.Rows[0]["AssetID"]));
                WriteUTF8ResourceString(__w, 4563, 875, true);
            }

            WriteUTF8ResourceString(__w, 5438, 1909, true);
        }

        /// <summary>
        /// Adds JavaScript statements that extend childhtml with a thumbnail and either a user link
        /// or a fixed label, wrapped in a div whose class is cssClass.
        /// </summary>
        private void RenderPinUser(HtmlTextWriter __w, DataRow user, string cssClass) {
            string userdomain = user["userdomain"].ToString();
            string username = user["username"].ToString();

            __w.Write("\n                                childhtml += '<br class=\"clear\"/><div class=\"");
            __w.Write(cssClass);
            __w.Write("\" style=\"margin-top: 2px;\"><img src=\"");
            __w.Write(LS.General.PathPrefix());
            __w.Write("thumbnail.aspx?user=");
            // Only the thumbnail URL strips "#" and ":" from the username; the profile link below
            // uses the name unchanged.
            __w.Write(HttpUtility.HtmlEncode(username.Replace("#", "").Replace(":", "")));
            __w.Write("&domain=");
            __w.Write(HttpUtility.HtmlEncode(user["userdomain"]));
            __w.Write("&size=16");
            // The image version is written straight after size=16 with no encoding, so it must
            // already be valid URL text.
            __w.Write(LS.WS.HelpdeskActions.GetUserImageVersion("", userdomain, username));
            __w.Write("\" alt=\"\" width=\"16\" height=\"16\" style=\"float: left; border-radius: 2px;\"/>';\n                                ");

            // Only the exact pair of domain ".." and username "Unauthenticated" gets the Built-in
            // Admin label; any other pair, even with one of those values, gets a link.
            if (userdomain != ".." || username != "Unauthenticated") {
                __w.Write("\n                                    childhtml += '<a style=\"float: left;\" href=\"");
                __w.Write(LS.General.PathPrefix());
                __w.Write("user.aspx?username=");
                __w.Write(HttpUtility.HtmlEncode(username));
                __w.Write("&userdomain=");
                __w.Write(HttpUtility.HtmlEncode(userdomain));
                // The rel value joins domain and username with "||" after a "u" prefix, for
                // example u||CORP||jdoe.
                __w.Write("\" class=\"popup\" rel=\"u||");
                __w.Write(HttpUtility.HtmlEncode(userdomain));
                __w.Write("||");
                __w.Write(HttpUtility.HtmlEncode(username));
                __w.Write("\">");
                __w.Write(HttpUtility.HtmlEncode(user["Displayname"]));
                __w.Write("</a></div>';\n                                ");
            } else {
                __w.Write("\n                                    childhtml += '<span>Built-in Admin</span></div>';\n                                ");
            }
        }
    }
}
