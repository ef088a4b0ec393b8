using UnityEngine;
using LuaInterface;
using FendeLix;
/// <summary>
/// iOS平台的语音
/// </summary>
public class IPlatformVoiceios : IPlatformVoice
{
    /// <summary>
    /// On iOS every call does nothing and every query reports false, zero or empty, so voice looks
    /// unavailable.
    /// </summary>
    public IPlatformVoiceios()
    {
    }
    /// <summary>
    /// 初始化语音
    /// </summary>
    /// <param name="identifier">账户（玩家id）</param>
    /// <param name="sign">签名</param>
    /// <param name="account_type">账户类型</param>
    /// <param name="sdk_appid">游戏id</param>
    public void initVocie(string identifier, string sign, string account_type, string sdk_appid)
    {
    }
    /// <summary>
    /// 初始化实时语音
    /// </summary>
    public void initRealtimeVocie()
    {
    }
    /// <summary>
    /// 停止录音
    /// </summary>
    public void endOfSpeech()
    {
    }
    public string onResults()
    {
        return string.Empty;
    }
    public void onError()
    {

    }
    /// <summary>
    /// 开始录音
    /// </summary>
    public void onBeginOfSpeech()
    {
    }
    public void onVolumeChanged(int voume)
    {

    }
    public void saveVoiceData(byte[] pdata, int len, string key)
    {
    }

    /// <summary>
    /// 获取录音文件获获得长度
    /// </summary>
    /// <param name="time"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public string getVoiceData(out int time, out byte[] data)
    {
        // A zero-length array rather than null, so callers can read data.Length without a null
        // check.
        time = 0;
        data = new byte[0];
        // Empty here, where Android returns a fixed tag.
        return string.Empty;
    }
    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="roomID"></param>
    public void joinChanne(int roomID)
    {
    }
    /// <summary>
    /// 离开语音房间
    /// </summary>
    public void leaveChannel()
    {
    }
    /// <summary>
    /// 禁止发送语音
    /// </summary>
    /// <param name="mute"></param>
    public void muteLocalAudio(bool mute)
    {
    }
    /// <summary>
    /// 禁止接收语音
    /// </summary>
    /// <param name="mute"></param>
    public void muteAllRemoteAudio(bool mute)
    {
    }

    /// <summary>
    /// 用来调试语音
    /// </summary>
    public void sendMessage(string context)
    {
    }

    public bool getAduioOpen()
    {
        return false;
    }
    public bool checkPermission()
    {
        // Always false, so any check on recording permission fails on iOS.
        return false;
    }
    /// <summary>
    /// 打开没有录音权限，跳转到设置界面
    /// </summary>
    public void openRecordAudio()
    {
    }

    /// <summary>
    /// 设置音频
    /// </summary>
    public void setAVAudioSession()
    {

    }
}
