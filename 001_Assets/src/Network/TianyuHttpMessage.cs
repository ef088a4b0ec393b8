/// <summary>
/// An HTTP service's reply head as the scripts read it: the status and its message text.
/// </summary>
public class TianyuHttpMessage
{
    public string Status;
    public string Message;
}
