using System;
using System.Data;

/// <summary>
/// The data of ~/helpdesk/TicketNotes.aspx?tid=[&amp;subtype=] (core/ticketnotes.aspx.cs, which
/// writes the note blocks): the ticket (ispersonal, timeworked of its type) and its notes.
/// </summary>
public partial class helpdesk_TicketNotes
{
    protected DataTable ticketdata;
    protected DataTable notes;
    protected int subtype;

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        int tid;
        int.TryParse(Request["tid"], out tid);
        int.TryParse(Request["subtype"], out subtype);
        ticketdata = LS.DB.ExecuteDataset(@"SELECT htblticket.ticketid, htblticket.ispersonal, htbltickettypes.timeworked FROM htblticket
            INNER JOIN htbltickettypes ON htbltickettypes.tickettypeid = htblticket.tickettypeid WHERE htblticket.ticketid = @p1", LS.DB.NewDBParameter("@p1", tid));
        notes = LS.Controllers.TicketController.GetNotes(tid);
    }
}
