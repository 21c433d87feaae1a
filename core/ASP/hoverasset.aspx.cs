/*
 * Builds the "Relations" row of an asset hover panel in two ways. One writes a scrolling table
 * straight from dsAssetRelations during rendering: a table cell is given a render delegate, and
 * the HTML is produced when the page renders, not built from child controls. The other builds
 * literal pieces for a Repeater item template. Each piece holds fixed HTML with gaps that its
 * DataBinding handler fills from the RepeaterItem's data row. The pieces only make a full table
 * row when rendered one after another, since each one ends partway through an attribute that the
 * next piece closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LS;
using LS;
using LS;

namespace ASP
{
	[System.Runtime.CompilerServices.CompilerGlobalScope]
	public partial class hoverasset_aspx : global::hoverasset, IHttpHandler
	{
		/// <summary>
		/// Sets the page's app-relative path and sets ScriptTimeout, which counts seconds.
		/// </summary>
		public hoverasset_aspx()
		{
			AppRelativeVirtualPath = "~/hoverasset.aspx";
			Server.ScriptTimeout = 30000000;
		}

		private LiteralControl BuildRelationsLabel()
		{
			return new LiteralControl("<strong>Relations:</strong>&nbsp;");
		}

		/// <summary>
		/// The fixed width and top alignment keep the label beside the first line of the list, even
		/// when the list grows tall and scrolls.
		/// </summary>
		private HtmlTableCell BuildRelationsLabelCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Width = "74";
			cell.Align = "right";
			cell.VAlign = "top";
			((IParserAccessor)cell).AddParsedSubObject(BuildRelationsLabel());
			return cell;
		}

		/// <summary>
		/// The cell has no child controls. Its content comes from RenderRelationsList, so it shows
		/// the rows dsAssetRelations holds when the page renders.
		/// </summary>
		private HtmlTableCell BuildRelationsListCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.SetRenderMethodDelegate(RenderRelationsList);
			return cell;
		}

		/// <summary>
		/// Writes one table row per relation. The row's tooltip is the Comments value. A relation
		/// with isuser "1" links to the user page. Any other relation links to the asset page by
		/// otherassetid.
		/// </summary>
		private void RenderRelationsList(HtmlTextWriter writer, Control container)
		{
			writer.Write("\n                <div style=\"max-height: 83px; *height: 40px; overflow-y: auto; overflow-x: hidden;\">\n                    <table>\n                        ");
			// With no rows, only the empty table inside the scroll div is written.
			foreach (DataRow row in dsAssetRelations.Rows)
			{
				writer.Write("\n                            <tr title=\"");
				writer.Write(HttpUtility.HtmlEncode(row["Comments"]));
				writer.Write("\">\n                                <td><img alt=\"\" src=\"");
				writer.Write(General.PathPrefix());
				writer.Write("images/");
				// The icon name is URL-encoded because it becomes part of the image path.
				writer.Write(Server.UrlEncode(row["iconType"].ToString()));
				writer.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                                <td style=\"white-space: nowrap;\">");
				writer.Write(HttpUtility.HtmlEncode(row["Type"]));
				writer.Write("</td>\n                                \n                                ");
				// The value is compared as a string. A DBNull becomes "" here and takes the asset
				// branch.
				if (row["isuser"].ToString() == "1")
				{
					writer.Write("\n                                    <td><img alt=\"\" src=\"");
					writer.Write(General.PathPrefix());
					writer.Write("images/users.png\" align=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                                    <td>\n                                        ");
					// The link is dropped only when both tests fail. For example, udom ".." with
					// uname "bob" still gets a link, while ".." with "Unauthenticated" shows
					// "Built-in Admin".
					if (row["udom"].ToString() != ".." || row["uname"].ToString() != "Unauthenticated")
					{
						writer.Write("\n                                            <a title=\"");
						writer.Write(HttpUtility.HtmlEncode(row["fullassetname"]));
						writer.Write("\" style=\"color: #0084B4;\" href=\"");
						writer.Write(General.PathPrefix());
						writer.Write("user.aspx?username=");
						// Name and domain become query-string values, so they are URL-encoded. The
						// & between them is written as &amp; so the page stays valid HTML.
						writer.Write(Server.UrlEncode(row["uname"].ToString()));
						writer.Write("&amp;userdomain=");
						writer.Write(Server.UrlEncode(row["udom"].ToString()));
						writer.Write("\">");
						writer.Write(HttpUtility.HtmlEncode(row["assetname"].ToString()));
						writer.Write("</a>\n                                        ");
					}
					else
					{
						writer.Write("\n                                            <span>Built-in Admin</span>\n                                        ");
					}
					writer.Write("\n                                    </td>\n                                ");
				}
				else
				{
					writer.Write("\n                                    <td><img alt=\"\" src=\"");
					writer.Write(General.PathPrefix());
					writer.Write("images/");
					writer.Write(HttpUtility.HtmlEncode(row["icon"]));
					writer.Write("\" align=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                                    <td>\n                                        <a title=\"");
					writer.Write(HttpUtility.HtmlEncode(row["fullassetname"]));
					writer.Write("\" href=\"");
					writer.Write(General.PathPrefix());
					writer.Write("asset.aspx?assetid=");
					// otherassetid goes into the href query string HTML-encoded.
					writer.Write(HttpUtility.HtmlEncode(row["otherassetid"]));
					writer.Write("\">");
					writer.Write(HttpUtility.HtmlEncode(row["assetname"]));
					writer.Write("</a>\n                                    </td>\n                                ");
				}
				writer.Write("\n                            </tr>\n                        ");
			}
			writer.Write("\n                    </table>\n                </div>\n            ");
		}

		/// <summary>
		/// The label cell is added first, so it sits to the left of the list.
		/// </summary>
		private void BuildRelationsCells(HtmlTableCellCollection cells)
		{
			cells.Add(BuildRelationsLabelCell());
			cells.Add(BuildRelationsListCell());
		}

		/// <summary>
		/// The row is stored in the assetrelationsdiv field, so other page code can reach it. It
		/// renders with that same client ID.
		/// </summary>
		private HtmlTableRow BuildAssetRelationsRow()
		{
			HtmlTableRow row = new HtmlTableRow();
			assetrelationsdiv = row;
			row.ID = "assetrelationsdiv";
			BuildRelationsCells(row.Cells);
			return row;
		}

		private LiteralControl BuildRepeaterRelationsLabel()
		{
			return new LiteralControl("<strong>Relations:</strong>&nbsp;");
		}

		private HtmlTableCell BuildRepeaterRelationsLabelCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			cell.Width = "74";
			cell.Align = "right";
			cell.VAlign = "top";
			((IParserAccessor)cell).AddParsedSubObject(BuildRepeaterRelationsLabel());
			return cell;
		}

		/// <summary>
		/// Opens the scroll div and table that the repeater items fill; the matching close tags are
		/// not written here.
		/// </summary>
		private LiteralControl BuildRelationsListHeader()
		{
			return new LiteralControl("\n                    <div style=\"max-height: 80px; *height: 40px; overflow-y: auto; overflow-x: hidden;\">\n                        <table>\n                            ");
		}

		/// <summary>
		/// Two static strings and one bound slot render as static0, bound0, static1. The result is
		/// "&lt;tr title=\"" + Comments + "\"&gt;&lt;td&gt;&lt;img alt=\"\" src=\"", which leaves
		/// the src attribute open for the next piece.
		/// </summary>
		private DataBoundLiteralControl BuildRelationItemStart()
		{
			DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
			literal.TemplateControl = this;
			literal.SetStaticString(0, " \n                                    <tr title=\"");
			literal.SetStaticString(1, "\">\n                                        <td><img alt=\"\" src=\"");
			literal.DataBinding += BindRelationItemStart;
			return literal;
		}

		/// <summary>
		/// The cast needs the literal to sit inside a RepeaterItem; anywhere else it throws
		/// InvalidCastException. A null or DBNull Comments value becomes "", so the title is empty.
		/// </summary>
		public void BindRelationItemStart(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
			RepeaterItem item = (RepeaterItem)literal.BindingContainer;
			literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "Comments"), CultureInfo.CurrentCulture)));
		}

		/// <summary>
		/// Three static strings and two slots render as "images/" + iconType + "\"
		/// ...&gt;&lt;/td&gt;&lt;td style=\"white-space: nowrap;\"&gt;" + Type +
		/// "&lt;/td&gt;&lt;td&gt;&lt;img alt=\"\" src=\"". That closes the type icon and opens the
		/// asset icon.
		/// </summary>
		private DataBoundLiteralControl BuildRelationItemType()
		{
			DataBoundLiteralControl literal = new DataBoundLiteralControl(3, 2);
			literal.TemplateControl = this;
			literal.SetStaticString(0, "images/");
			literal.SetStaticString(1, "\" align=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                                        <td style=\"white-space: nowrap;\">");
			literal.SetStaticString(2, "</td>\n                                        <td><img alt=\"\" src=\"");
			literal.DataBinding += BindRelationItemType;
			return literal;
		}

		/// <summary>
		/// Slot 0 takes iconType and slot 1 takes Type, both HTML-encoded. In this path iconType is
		/// not URL-encoded.
		/// </summary>
		public void BindRelationItemType(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
			RepeaterItem item = (RepeaterItem)literal.BindingContainer;
			literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "iconType"), CultureInfo.CurrentCulture)));
			literal.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "Type"), CultureInfo.CurrentCulture)));
		}

		/// <summary>
		/// Renders "images/" + icon, closes the image, then opens the anchor with title set to slot
		/// 1, ending with href=\" still open.
		/// </summary>
		private DataBoundLiteralControl BuildRelationItemAsset()
		{
			DataBoundLiteralControl literal = new DataBoundLiteralControl(3, 2);
			literal.TemplateControl = this;
			literal.SetStaticString(0, "images/");
			literal.SetStaticString(1, "\" align=\"absbottom\" width=\"16\" height=\"16\"/></td>\n                                        <td>\n                                            <a title=\"");
			literal.SetStaticString(2, "\" href=\"");
			literal.DataBinding += BindRelationItemAsset;
			return literal;
		}

		/// <summary>
		/// The title comes from the assetnamefull column, while RenderRelationsList reads
		/// fullassetname.
		/// </summary>
		public void BindRelationItemAsset(object sender, EventArgs e)
		{
			DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
			RepeaterItem item = (RepeaterItem)literal.BindingContainer;
			literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "icon"), CultureInfo.CurrentCulture)));
			literal.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(item.DataItem, "assetnamefull"), CultureInfo.CurrentCulture)));
		}

		/// <summary>
		/// The two slots sit between "asset.aspx?assetid=" and "\"&gt;", and between "\"&gt;" and
		/// "&lt;/a&gt;". They are filled by __DataBind__control15, and the trailing static string
		/// closes the cell and the row.
		/// </summary>
		private DataBoundLiteralControl BuildRelationItemEnd()
		{
			DataBoundLiteralControl literal = new DataBoundLiteralControl(3, 2);
			literal.TemplateControl = this;
			literal.SetStaticString(0, "asset.aspx?assetid=");
			literal.SetStaticString(1, "\">");
			literal.SetStaticString(2, "</a>\n                                        </td>\n                                    </tr>\n                                ");
			literal.DataBinding += __DataBind__control15;
			return literal;
		}
	}
}
