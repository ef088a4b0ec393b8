/// <summary>
/// The official login service's answer: status 1 signed in (uid, sign, time), else message; an
/// account that still needs an activation code says so.
/// </summary>
public class LoginMessage
{
    public int status;
    public string message;
    public int uid;
    public string sign;
    public string time;
    public int needActivation;
}
