/*
 * Carries out the photo operations of QCloudPhotoImp by forwarding them to a Java singleton
 * through Unity's Android JNI bridge. The constructor fetches that Java instance once. Each
 * operation then passes its arguments to the Java method of the given name through SDKCall, which
 * logs any exception instead of rethrowing it. ShowImage and CleanCache do nothing here.
 */
using System;
using UnityEngine;

class QCloudPhotoAndroid : QCloudPhotoImp
{
    private AndroidJavaObject jo = null;
    public QCloudPhotoAndroid()
    {
        using( AndroidJavaClass jc = new AndroidJavaClass("com.lormevel.unisdk.plugin.UniImage") )
        {
            this.jo = jc.CallStatic<AndroidJavaObject>("getInstance");
        }
    }

    /// <summary>
    /// Returns default(T), such as null or zero, when the Java call throws.
    /// </summary>
    private T SDKCall<T>(string method,params object[] param)
    {
        try
        {
            return this.jo.Call<T>(method,param);
        }
        catch(Exception e)
        {
            Debug.LogException(e);
        }
        return default(T);
    }

    private void SDKCall(string method,params object[] param)
    {
        try
        {
            this.jo.Call(method,param);
        }
        catch(Exception e)
        {
            Debug.LogException(e);
        }
    }
    public override void TakePhoto(int source,int maxSize,float ratio)
    {
        this.SDKCall("takePhoto",source,maxSize,ratio);
    }

    public override void DownloadImage(string url)
    {
        this.SDKCall("downloadImage",url);
    }

    public override void ShowImage(string url)
    {

    }

    public override void CleanCache(string url)
    {

    }

    public override void UploadImage(string path)
    {
        this.SDKCall("uploadImage",path);
    }
}
