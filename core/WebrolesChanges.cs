/// <summary>Code-behind of ~/WebrolesChanges.aspx: the notice on the web roles of version 6.0.</summary>
public class WebrolesChanges : LS.NoViewStatePage
{
}
