/// <summary>
/// The platform's voice chat: speech recording and playback data, real-time rooms, permissions.
/// </summary>
public interface IPlatformVoice
{
    void initVocie(string identifier, string sign, string account_type, string sdk_appid);
    void initRealtimeVocie();
    void endOfSpeech();
    string onResults();
    void onError();
    void onBeginOfSpeech();
    void onVolumeChanged(int voume);
    void saveVoiceData(byte[] pdata, int len, string key);
    /// <summary>
    /// Returns a string and hands back an int time and a byte array through out parameters, so one
    /// call yields three results.
    /// </summary>
    string getVoiceData(out int time, out byte[] data);
    void joinChanne(int roomID);
    void leaveChannel();
    /// <summary>
    /// Each mute call takes a flag, so one method both turns muting on and turns it off.
    /// </summary>
    void muteLocalAudio(bool mute);
    void muteAllRemoteAudio(bool mute);
    void sendMessage(string context);
    bool getAduioOpen();
    bool checkPermission();
    void openRecordAudio();
    void setAVAudioSession();
}
