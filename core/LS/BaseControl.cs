namespace LS
{
    /// <summary>The widget page base: a widget is a page of its own that the dashboard loads into a tab.</summary>
    public class BaseControl : NoViewStatePage
    {
    }
}
