/*
 * Builds and renders a small hover card for one record. The control tree holds only two relation
 * rows, one for assets and one for users. RenderCard replaces the normal render: it writes a card
 * from the first row of dsAsset chosen by type, then renders child 0 for assets or child 1 for AD
 * users. Title opens the card markup, Line adds one label and value row while skipping empty
 * values, and RenderCard closes the table. View state and event validation are turned off.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LS;

namespace ASP
{
	/// <summary>
	/// The rest of ~/hoverasset.aspx (the builders of the relation rows are in core/ASP/hoverasset.aspx.cs): the control
	/// tree and the card of each type that HoverAsset.Load sets: 0 asset, 1 AD user, 2 helpdesk user,
	/// 3 ticket, 4 calendar event. Type 99, or no row, writes nothing.
	/// </summary>
	public partial class hoverasset_aspx
	{
		/// <summary>
		/// Data-binding handler for a relation item literal: slot 0 gets the related asset ID and
		/// slot 1 its name, both HTML-encoded, and null or DBNull becomes an empty string through
		/// Convert.ToString.
		/// </summary>
		public void __DataBind__control15(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
			RepeaterItem item = (RepeaterItem)literal.BindingContainer;
			literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "otherassetid"), CultureInfo.CurrentCulture)));
			literal.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "assetname"), CultureInfo.CurrentCulture)));
		}

		/// <summary>
		/// Each repeater item puts the path prefix between the built parts, so the item's markup
		/// can build URLs from the application root.
		/// </summary>
		private void BuildRelationItemTemplate(Control container)
		{
			IParserAccessor parser = container;
			parser.AddParsedSubObject(BuildRelationItemStart());
			parser.AddParsedSubObject(new LiteralControl(General.PathPrefix()));
			parser.AddParsedSubObject(BuildRelationItemType());
			parser.AddParsedSubObject(new LiteralControl(General.PathPrefix()));
			parser.AddParsedSubObject(BuildRelationItemAsset());
			parser.AddParsedSubObject(new LiteralControl(General.PathPrefix()));
			parser.AddParsedSubObject(BuildRelationItemEnd());
		}

		private HtmlTableRow BuildUserRelationsRow()
		{
			HtmlTableRow row = new HtmlTableRow();
			// The row and repeater are kept in page fields so other members can reach them to bind
			// data or change visibility.
			userrelationsdiv = row;
			row.ID = "userrelationsdiv";
			HtmlTableCell cell = new HtmlTableCell("td");
			relationsrepeateruser = new Repeater();
			relationsrepeateruser.ID = "relationsrepeateruser";
			// The template builder runs BuildRelationItemTemplate once per repeater item, so each
			// item gets its own set of controls.
			relationsrepeateruser.ItemTemplate = new CompiledTemplateBuilder(BuildRelationItemTemplate);
			IParserAccessor parser = cell;
			parser.AddParsedSubObject(BuildRelationsListHeader());
			parser.AddParsedSubObject(relationsrepeateruser);
			parser.AddParsedSubObject(new LiteralControl("\n                        </table>\n                    </div>\n                "));
			row.Cells.Add(BuildRepeaterRelationsLabelCell());
			row.Cells.Add(cell);
			return row;
		}

		private void __BuildControlTree(hoverasset_aspx ctrl)
		{
			ctrl.ResponseEncoding = "utf-8";
			ctrl.EnableViewState = false;
			ctrl.EnableEventValidation = false;
			IParserAccessor parser = ctrl;
			// The order fixes the indexes: asset relations become Controls[0] and user relations
			// Controls[1], as RenderCard expects.
			parser.AddParsedSubObject(BuildAssetRelationsRow());
			parser.AddParsedSubObject(BuildUserRelationsRow());
			// This delegate replaces the default rendering of the children, so the rows appear
			// only where RenderCard renders them by index.
			ctrl.SetRenderMethodDelegate(RenderCard);
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			__BuildControlTree(this);
		}

		public override int GetTypeHashCode()
		{
			return 5381;
		}

		private void Line(HtmlTextWriter w, string label, object value)
		{
			// null, DBNull and empty text all skip the row, so callers pass "" to hide a line; for
			// example, In location writes nothing when inlocation is false.
			if (value == null || value == DBNull.Value || value.ToString() == "") return;
			w.Write("\n        <tr><td width=\"74\" align=\"right\" valign=\"top\"><strong>");
			w.Write(HttpUtility.HtmlEncode(Tr.Do(label)));
			w.Write(":</strong>&nbsp;</td><td>");
			// DateTime values use the user's date-time format and are written without encoding;
			// all other values are HTML-encoded.
			w.Write(value is DateTime ? ((DateTime)value).ToString(LS.User.Current().DateFormatTime) : HttpUtility.HtmlEncode(value.ToString()));
			w.Write("</td></tr>");
		}

		private void Title(HtmlTextWriter w, string icon, string href, string text, string sub)
		{
			w.Write("\n<div class=\"hovercard\">\n    <table>\n        <tr><td width=\"74\" align=\"right\" valign=\"top\">");
			// An empty icon leaves the icon cell blank. href is appended to the path prefix
			// without encoding, so callers encode query values themselves.
			if (icon != "")
			{
				w.Write("<img alt=\"\" src=\"");
				w.Write(HttpUtility.HtmlAttributeEncode(icon));
				w.Write("\" width=\"32\" height=\"32\"/>");
			}
			w.Write("</td><td><strong><a href=\"");
			w.Write(General.PathPrefix());
			w.Write(href);
			w.Write("\">");
			w.Write(HttpUtility.HtmlEncode(text));
			w.Write("</a></strong>");
			if (sub != "")
			{
				w.Write("<br/>");
				w.Write(HttpUtility.HtmlEncode(sub));
			}
			w.Write("</td></tr>");
		}

		private void RenderCard(HtmlTextWriter w, Control container)
		{
			// Type 99, a null dataset or an empty table ends here, before any markup, so even the
			// closing tags at the end are not written.
			if (type == 99 || dsAsset == null || dsAsset.Rows.Count == 0) return;
			DataRow row = dsAsset.Rows[0];
			switch (type)
			{
				case 0:
					Title(w, General.PathPrefix() + "images/" + row["AssetTypeIcon16"], "asset.aspx?assetid=" + HttpUtility.UrlEncode(row["AssetID"].ToString()), row["AssetName"].ToString(), row["AssetTypename"].ToString());
					Line(w, "IP address", row["IPAddress"]);
					Line(w, "Domain", row["Domain"]);
					Line(w, "Description", row["Description"]);
					Line(w, "Manufacturer", row["Manufacturer"]);
					Line(w, "Model", row["Model"]);
					Line(w, "Serial", row["Serialnumber"]);
					Line(w, "User", row["Username"].ToString() == "" ? "" : row["Userdomain"] + "\\" + row["Username"]);
					Line(w, "Last seen", row["Lastseen"]);
					Line(w, "Tickets", tasks);
					Line(w, "Comments", comments);
					Line(w, "Documents", docs);
					Line(w, "Deployments", deploym);
					Line(w, "Children", children);
					Line(w, "In location", inlocation ? Tr.Do("Yes") : "");
					container.Controls[0].RenderControl(w);
					break;
				case 1:
					// &amp; is the encoded ampersand, which the browser reads as & when it follows
					// the link.
					Title(w, "", "user.aspx?username=" + HttpUtility.UrlEncode(row["Username"].ToString()) + "&amp;userdomain=" + HttpUtility.UrlEncode(row["Userdomain"].ToString()), row["Displayname"].ToString(), row["Userdomain"] + "\\" + row["Username"]);
					Line(w, "Description", row["Description"]);
					Line(w, "E-mail", row["email"]);
					Line(w, "Telephone", row["Telephone"]);
					Line(w, "UPN", row["UPN"]);
					Line(w, "OU", row["OU"]);
					Line(w, "Created", row["whenCreated"]);
					// Last logon appears only when lastlogon has a row; the machine name and the
					// formatted time go into one string, because Line formats only real DateTime
					// values.
					if (lastlogon != null && lastlogon.Rows.Count > 0)
					{
						Line(w, "Last logon", lastlogon.Rows[0]["AssetName"] + " " + Convert.ToDateTime(lastlogon.Rows[0]["logontime"]).ToString(LS.User.Current().DateFormatTime));
					}
					container.Controls[1].RenderControl(w);
					break;
				case 2:
					Title(w, General.PathPrefix() + "thumbnail.aspx?uid=" + row["userid"] + "&size=32", "hduser.aspx?uid=" + row["userid"], row["name"].ToString(), row["userdomain"] + "\\" + row["username"]);
					Line(w, "E-mail", row["email"]);
					Line(w, "Telephone", row["telephone"]);
					Line(w, "Mobile", row["mobile"]);
					Line(w, "Fax", row["fax"]);
					Line(w, "Company", row["company"]);
					Line(w, "Department", row["department"]);
					Line(w, "Address", row["address"]);
					Line(w, "Description", row["description"]);
					Line(w, "Info", row["info"]);
					break;
				case 3:
					// The first metro image, when there is one, becomes the icon; the link text
					// joins # with the ticket ID and subject, and Title encodes it.
					Title(w, metroimgs != null && metroimgs.Length > 0 ? metroimgs[0] : "", "helpdesk/Ticket.aspx?tid=" + row["ticketid"], "#" + row["ticketid"] + " " + row["subject"], row["typename"].ToString());
					Line(w, "State", row["statename"]);
					if (showpriority) Line(w, "Priority", row["priorityname"]);
					Line(w, "From", row["fromname"]);
					Line(w, "Agent", row["agentname"]);
					Line(w, "Team", row["teamname"]);
					Line(w, "Date", row["date"]);
					Line(w, "Updated", row["updated"]);
					Line(w, "SLA", row["slaname"]);
					Line(w, "Assets", children);
					Line(w, "Tasks", tasks);
					Line(w, "Notes", notes);
					// The internal notes line is written only for agents.
					if (LS.User.Current().IsAgent()) Line(w, "Internal notes", agentnotes);
					if (subscribers != null && subscribers.Rows.Count > 0)
					{
						string names = "";
						// Joins subscriber names with ", "; for example, rows A and B give A, B.
						foreach (DataRow s in subscribers.Rows) names += (names == "" ? "" : ", ") + s["name"];
						Line(w, "Subscribers", names);
					}
					// The description is shortened through Strings.Left with a length of 200
					// before it is written.
					Line(w, "Description", Strings.Left(row["description"].ToString(), 200));
					break;
				case 4:
					Title(w, "", "Calendar/Default.aspx", row["title"].ToString(), row["name"].ToString());
					Line(w, "Date", row["date"]);
					Line(w, "End", row["enddate"]);
					// false turns into "", so Line skips the row; true shows the translated Yes.
					Line(w, "All day", (bool)row["allday"] ? Tr.Do("Yes") : "");
					Line(w, "Repeats", row["summary"]);
					Line(w, "Agents", row["agents"]);
					Line(w, "Ticket", row["ticketid"] == DBNull.Value ? "" : "#" + row["ticketid"] + " " + row["subject"]);
					// Overdue is shown only when the value's text is exactly "1".
					Line(w, "Overdue", row["overdue"].ToString() == "1" ? Tr.Do("Yes") : "");
					Line(w, "Description", row["description"]);
					break;
			}
			// Closes the table and card div opened by Title; for a type outside 0 to 4 (other than
			// 99) only these closing tags are written.
			w.Write("\n    </table>\n</div>\n");
		}
	}
}
