using System;
using System.Web;
using LS.WS.Exclude;

namespace LS.CF
{
    /// <summary>
    /// The posts of ~/configuration/HelpdeskSetup/HelpdeskSetupActions.aspx, each to the action of the
    /// pop-up that it saves: an agent left out of the ticket assignment (addagentexclusion, agentid) or a
    /// team, ticket type, state or priority (addexclusion, selectedtype 2-5, itemid), a zone with its
    /// working hours (addzone), a schedule type, the shown client relations (showthese), a deadline icon,
    /// an SLA (addsla) and its targets (editslatargets, id), the demo data's delete (deletedemodata), an API key's delete (deleteapikey, keyid,
    /// from ~/configuration/Api/HelpdeskApi.aspx) and the setup's own settings (savesetup), after which
    /// Application["hdsetup"] is read again. A save answers {AddedRows: [[id, name]]}; a GET shows the
    /// page's forms.
    /// </summary>
    public static class HelpdeskSetupActions
    {
        private static readonly string[] Days = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

        public static void Load(object sender, EventArgs e)
        {
            HttpContext context = HttpContext.Current;
            HttpRequest request = context.Request;
            if (request.HttpMethod != "POST") return;
            object id = null;
            string name = "";
            switch (request["action"])
            {
                case "addagentexclusion":
                    id = int.Parse(request.Form["agentid"]);
                    name = request.Form["agentname"];
                    DB.ExecuteNonQuery("INSERT INTO htblassignexclusions (typeid, type) VALUES (@p1, 1)", DB.NewDBParameter("@p1", id));
                    break;
                case "addexclusion":
                    id = int.Parse(request.Form["itemid"]);
                    name = request.Form["itemname"];
                    DB.ExecuteNonQuery("INSERT INTO htblassignexclusions (typeid, type) VALUES (@p1, @p2)", DB.NewDBParameter("@p1", id), DB.NewDBParameter("@p2", int.Parse(request.Form["selectedtype"] ?? "2")));
                    break;
                case "addzone":
                    name = request.Form["zonename"];
                    if (request.Form["default"] != null) DB.ExecuteNonQuery("UPDATE htblzones SET isdefault = 0");
                    id = DB.ExecuteScalar("INSERT INTO htblzones (name, timezone, region, isdefault) VALUES (@p1, @p2, @p3, @p4); SELECT SCOPE_IDENTITY()",
                        DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", request.Form["timezone"]), DB.NewDBParameter("@p3", int.Parse(request.Form["region"])),
                        DB.NewDBParameter("@p4", request.Form["default"] != null));
                    for (int day = 0; day < Days.Length; day++)
                        if (request.Form["ch" + Days[day]] != null)
                            DB.ExecuteNonQuery("INSERT INTO htblzonehours (zoneid, day, starttime, endtime) VALUES (@p1, @p2, @p3, @p4)", DB.NewDBParameter("@p1", id), DB.NewDBParameter("@p2", day + 1),
                                DB.NewDBParameter("@p3", request.Form["txt" + Days[day]]), DB.NewDBParameter("@p4", request.Form["txt" + Days[day] + "2"]));
                    break;
                case "addscheduletype":
                    name = request.Form["name"];
                    id = DB.ExecuteScalar("INSERT INTO htblscheduletypes (name, color, agentavailable) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()",
                        DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", request.Form["color"] ?? "#000000"), DB.NewDBParameter("@p3", request.Form["agentavailable"] != null));
                    break;
                case "addshownrelations":
                    foreach (string relation in (request.Form["showthese"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        DB.ExecuteNonQuery("INSERT INTO htblshownclientrelations (RelationTypeID) VALUES (@p1)", DB.NewDBParameter("@p1", int.Parse(relation)));
                    id = request.Form["showthese"];
                    break;
                case "adddeadline":
                    name = request.Form["name"];
                    id = DB.ExecuteScalar("INSERT INTO htbldeadlines (name, image, color) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()",
                        DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", request.Form["image"]), DB.NewDBParameter("@p3", request.Form["color"] ?? "#ffffff"));
                    break;
                case "addsla":
                    name = request.Form["slaname"];
                    id = DB.ExecuteScalar("INSERT INTO htblsla (name, initialminutes, resolveminutes) VALUES (@p1, @p2, @p3); SELECT SCOPE_IDENTITY()",
                        DB.NewDBParameter("@p1", name), DB.NewDBParameter("@p2", Minutes(request, "1")), DB.NewDBParameter("@p3", Minutes(request, "2")));
                    SaveTargets(Convert.ToInt32(id), request);
                    break;
                case "editslatargets":
                    id = int.Parse(request["id"]);
                    SaveTargets((int)id, request);
                    break;
                case "deleteapikey":
                    id = int.Parse(request["keyid"]);
                    DB.ExecuteNonQuery("DELETE FROM htblapikeys WHERE keyid = @p1", DB.NewDBParameter("@p1", id));
                    break;
                case "savesetup":
                    DB.ExecuteNonQuery("UPDATE htblhelpdesksetup SET selectunrelated = @p1, allowselectotheruser = @p2, showpriority = @p3, shortcuts = @p4",
                        DB.NewDBParameter("@p1", request.Form["selectunrelated"] != null), DB.NewDBParameter("@p2", request.Form["allowselectotheruser"] != null),
                        DB.NewDBParameter("@p3", request.Form["showpriority"] != null), DB.NewDBParameter("@p4", request.Form["shortcuts"] != null));
                    context.Application["hdsetup"] = DB.ExecuteDataset("SELECT * FROM htblhelpdesksetup");
                    break;
                case "deletedemodata":
                    // The demo panel's delete: the helpdesk's tickets with their notes and the rows that hang on them.
                    foreach (string table in new[] { "htblnotehistory", "htblnotes", "htblattachements", "htblticketteam", "htblticketasset", "htblticketsubscribers", "htblticketuserrelation", "htblticketcustomfield", "htblticket" })
                        DB.ExecuteNonQuery("DELETE FROM " + table);
                    break;
                default:
                    return;
            }
            JsReturnObject ret = new JsReturnObject();
            ret.AddedRows.Add(new[] { Convert.ToString(id), name });
            context.Response.Write(ret.GetJson());
            context.Response.End();
        }

        /// <summary>A limit of the SLA form (1 initial response, 2 resolution) in minutes.</summary>
        private static int Minutes(HttpRequest request, string limit)
        {
            return int.Parse(request.Form["days" + limit] ?? "0") * 1440 + int.Parse(request.Form["hours" + limit] ?? "0") * 60 + int.Parse(request.Form["minutes" + limit] ?? "0");
        }

        /// <summary>
        /// The tickets an SLA applies to, in place of those it had: the ticket types, priorities, sources
        /// and users checked (comma-separated ids slatypes, slaprios, slasources, slausers) and the
        /// companies and departments typed (fields slacompanies1, slacompanies2 ..., sladeps1 ...).
        /// </summary>
        private static void SaveTargets(int slaid, HttpRequest request)
        {
            string[] tables = { "htblslatickettypes", "htblslapriorities", "htblslasource", "htblslausers", "htblslacompanies", "htblsladepartments" };
            string[] columns = { "tickettypeid", "priority", "sourceid", "userid", "company", "department" };
            string[] fields = { "slatypes", "slaprios", "slasources", "slausers" };
            for (int i = 0; i < tables.Length; i++)
                DB.ExecuteNonQuery("DELETE FROM " + tables[i] + " WHERE slaid = @p1", DB.NewDBParameter("@p1", slaid));
            for (int i = 0; i < fields.Length; i++)
                foreach (string value in (request.Form[fields[i]] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    DB.ExecuteNonQuery("INSERT INTO " + tables[i] + " (slaid, " + columns[i] + ") VALUES (@p1, @p2)", DB.NewDBParameter("@p1", slaid), DB.NewDBParameter("@p2", int.Parse(value)));
            foreach (string key in request.Form.AllKeys)
            {
                int i = key == null ? -1 : key.StartsWith("slacompanies") ? 4 : key.StartsWith("sladeps") ? 5 : -1;
                if (i < 0 || string.IsNullOrEmpty(request.Form[key])) continue;
                DB.ExecuteNonQuery("INSERT INTO " + tables[i] + " (slaid, " + columns[i] + ") VALUES (@p1, @p2)", DB.NewDBParameter("@p1", slaid), DB.NewDBParameter("@p2", request.Form[key]));
            }
        }
    }
}
