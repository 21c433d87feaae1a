using System;
using System.Data;

namespace LS.Controllers
{
    public class TicketController
    {
        /// <summary>May the current user work on the ticket (close it, change it)? An agent who sees it.</summary>
        public static bool HasEditRights(int ticketid)
        {
            return User.Current().IsAgent() && HasTicketAccess(ticketid);
        }

        /// <summary>
        /// A ticket's public (1) and internal (2) notes, oldest first, as the note lists write them:
        /// the author (userid -1: the system), the author's agent id, the time worked on with who
        /// entered it, and the note's files as a nested DataTable in the column "files".
        /// </summary>
        public static DataTable GetNotes(int ticketid)
        {
            DataTable notes = DB.ExecuteDataset(@"SELECT htblnotes.noteid, htblnotes.notetype, htblnotes.userid, htblusers.username, htblusers.userdomain, htblusers.name, htblagents.agentid,
                    htblnotes.edited, htblnotes.date, htblnotes.status, NULLIF(htblnotes.timeworked, 0) AS timeworked, workuser.name AS timeworkedname, htblnotes.timeworkeddate, '' AS calendar, htblnotes.note, '' AS appendage, htblnotes.dtype
                FROM htblnotes LEFT OUTER JOIN htblusers ON htblusers.userid = htblnotes.userid LEFT OUTER JOIN htblagents ON htblagents.userid = htblnotes.userid
                    LEFT OUTER JOIN htblusers workuser ON workuser.userid = htblnotes.timeworkeduserid
                WHERE htblnotes.ticketid = @p1 AND htblnotes.notetype IN (1, 2) ORDER BY htblnotes.date, htblnotes.noteid", DB.NewDBParameter("@p1", ticketid));
            notes.Columns.Add("files", typeof(DataTable));
            foreach (DataRow note in notes.Rows)
                note["files"] = DB.ExecuteDataset(@"SELECT htblfiles.fileid, htblfiles.uid, htblattachements.filename, htblattachements.attachmentid
                    FROM htblattachements INNER JOIN htblfiles ON htblfiles.fileid = htblattachements.fileid WHERE htblattachements.noteid = @p1", DB.NewDBParameter("@p1", note["noteid"]));
            return notes;
        }

        /// <summary>
        /// May the current user see the ticket? A user sees the tickets he sent; an agent those he
        /// sent, holds or subscribes to, those of no team or of one of his teams, and every ticket
        /// with AccessAllTickets.
        /// </summary>
        public static bool HasTicketAccess(int ticketid)
        {
            User user = User.Current();
            string sql = "SELECT COUNT(htblticket.ticketid) FROM htblticket LEFT OUTER JOIN htblticketteam ON htblticketteam.ticketid = htblticket.ticketid WHERE htblticket.ticketid = @tid";
            if (!user.IsAgent())
            {
                sql += " AND htblticket.fromuserid = @userid";
            }
            else if (!user.IsInRole(LS.Enums.Permission.AccessAllTickets))
            {
                sql += " AND (htblticket.fromuserid = @userid OR htblticket.agentid = @agentid OR htblticketteam.teamid IS NULL"
                    + " OR htblticketteam.teamid IN (SELECT teamid FROM htblagentteam WHERE agentid = @agentid)"
                    + " OR htblticket.ticketid IN (SELECT ticketid FROM htblticketsubscribers WHERE agentid = @agentid))";
            }
            return Convert.ToInt32(DB.ExecuteScalar(sql, true, DB.NewDBParameter("@tid", ticketid),
                DB.NewDBParameter("@userid", user.UserID), DB.NewDBParameter("@agentid", user.AgentID))) > 0;
        }

        /// <summary>
        /// The call form of the helpdesk popups: the leading bool and the values after it are
        /// passed as the pages wrote them; the access is decided as above.
        /// </summary>
        public static bool HasTicketAccess(int ticketid, bool dirtyRead, object user = null, object agent = null, object teams = null)
        {
            return HasTicketAccess(ticketid);
        }
    }
}
