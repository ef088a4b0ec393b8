using UnityEngine;
using LuaInterface;
using FendeLix;
using UnityEngine.UI;
/// <summary>
/// 安卓平台的语音
/// </summary>
public class IPlatformVoiceiAndroid : IPlatformVoice
{
    /// <summary>
    /// Every call goes to static methods on this one Java class; each name passed to CallStatic
    /// must match the Java side exactly, so keep spellings like "joinChanne" and "getAduioOpen"
    /// unchanged.
    /// </summary>
    AndroidJavaClass mjo = new AndroidJavaClass("com.branoren.fox.Record");
    public IPlatformVoiceiAndroid()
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
        mjo.CallStatic("initVoice", identifier, sign, account_type, sdk_appid);
    }
    /// <summary>
    /// 初始化实时语音
    /// </summary>
    public void initRealtimeVocie()
    {
        mjo.CallStatic("initRealtimeVocie");
    }
    /// <summary>
    /// 停止录音
    /// </summary>
    public void endOfSpeech()
    {
        mjo.CallStatic("stopRecord");
    }
    /// <summary>
    /// onResults always returns an empty string here; onError, onVolumeChanged and
    /// setAVAudioSession do nothing on Android.
    /// </summary>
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
        mjo.CallStatic("startRecord");
    }
    public void onVolumeChanged(int voume)
    {

    }
    public void saveVoiceData(byte[] pdata, int len, string key)
    {
        mjo.CallStatic("saveVoiceData", pdata, len, key);
    }

    /// <summary>
    /// 获取录音文件获获得长度
    /// </summary>
    /// <param name="time"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public string getVoiceData(out int time, out byte[] data)
    {
        // Attaching lets this run from a thread other than the one Unity attached; both Java reads
        // must stay between attach and detach.
        AndroidJNI.AttachCurrentThread();       
        time = mjo.CallStatic<int>("getVoiceTime");
        data = mjo.CallStatic<byte[]>("getVoiceData");

        AndroidJNI.DetachCurrentThread();

        // Always the same fixed tag; the recording itself comes back through time and data.
        return "#yuyin";
    }
    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="roomID"></param>
    public void joinChanne(int roomID)
    {
        mjo.CallStatic("joinChanne", roomID);
    }
    /// <summary>
    /// 离开语音房间
    /// </summary>
    public void leaveChannel()
    {
        mjo.CallStatic("leaveChannel");
    }
    /// <summary>
    /// 禁止发送语音
    /// </summary>
    /// <param name="mute"></param>
    public void muteLocalAudio(bool mute)
    {
        mjo.CallStatic("muteLocalAudio", mute);
    }
    /// <summary>
    /// 禁止接收语音
    /// </summary>
    /// <param name="mute"></param>
    public void muteAllRemoteAudio(bool mute)
    {
        mjo.CallStatic("muteAllRemoteAudio", mute);
    }

    /// <summary>
    /// 用来调试语音
    /// </summary>
    public void sendMessage(string context)
    {
        mjo.CallStatic("sendMessage", context);
    }

    public bool getAduioOpen()
    {
        // Both values come straight from the Java side with no caching.
        return mjo.CallStatic<bool>("getAduioOpen");
    }
    public bool checkPermission()
    {
        return mjo.CallStatic<bool>("checkPermission");
    }
    /// <summary>
    /// 打开没有录音权限，跳转到设置界面
    /// </summary>
    public void openRecordAudio()
    {
        mjo.CallStatic("openRecordAudio");
    }
    /// <summary>
    /// 设置音频
    /// </summary>
    public void setAVAudioSession()
    {

    }


}
