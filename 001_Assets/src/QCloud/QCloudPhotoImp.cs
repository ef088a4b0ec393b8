using CommonUI_Unity3D.Impl;

/// <summary>
/// The platform side of the cloud photo service (the plug-in that takes, shows and uploads photos);
/// its answers come back to QCloudPhoto as messages.
/// </summary>
public abstract class QCloudPhotoImp
{
    public abstract void TakePhoto(int source, int maxSize, float ratio);

    public abstract void DownloadImage(string url);

    public abstract void ShowImage(string url);

    public abstract void CleanCache(string url);

    public abstract void UploadImage(string path);
}

/// <summary>A download's progress: state 0 running, 1 done (image and file set), -1 failed or cancelled.</summary>
public class DownloadCallbackData
{
    public string url;
    public int state;
    public string filePath;
    public UnityImage image;
    public float progress;
    public string error;
}

/// <summary>An upload's progress: state 0 running (progress), 1 done (url and fileID), -1 failed (error).</summary>
public class UploadCallbackData
{
    public string filePath;
    public int state;
    public float progress;
    public string url;
    public string fileID;
    public string error;
}
