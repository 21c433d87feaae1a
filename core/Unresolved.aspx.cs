/*
 * Fills the settings form's two checkboxes and height field on first load and saves them back
 * under key "1"; the height is normalized both when loaded and when saved.
 */
using System;
using System.Data;
using System.Globalization;

public partial class Widgets_Unresolved : LS.BaseControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            DataTable _Params = LoadParameters("1");

            // A flag is checked only when its stored text equals "true" ignoring case, so the
            // "True" written by save_Click reads back correctly.
            initial.Checked = string.Equals(sv(_Params, "initial", "true"), "true", StringComparison.OrdinalIgnoreCase);
            resolved.Checked = string.Equals(sv(_Params, "resolved", "false"), "true", StringComparison.OrdinalIgnoreCase);
            slawidgetheight.Value = NormalizeHeight(sv(_Params, "slawidgetheight", "380"));
        }
    }

    protected void save_Click(object sender, EventArgs e)
    {
        slawidgetheight.Value = NormalizeHeight(slawidgetheight.Value);
        SaveParameters("1",
            "initial", initial.Checked.ToString(),
            "resolved", resolved.Checked.ToString(),
            "slawidgetheight", slawidgetheight.Value
        );
    }

    private static string NormalizeHeight(string value)
    {
        string trimmed = (value ?? "").Trim();
        decimal parsed;
        // With AllowDecimalPoint alone, "12.5" is kept as typed, but "-5", "1,000" or an empty
        // field fall back to "380".
        return decimal.TryParse(trimmed, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed) ? trimmed : "380";
    }
}
