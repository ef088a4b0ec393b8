/// <summary>
/// The login data's voice upload and download slot, set and read from Lua (LoginData.sendAndDown).
/// </summary>
public class VoiceSendAndDown
{
}
