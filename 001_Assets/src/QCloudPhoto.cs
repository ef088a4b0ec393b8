/*
 * Provides photo capture, image upload with progress reporting, and cached image and thumbnail
 * downloads to Unity callers through one shared component reached by Instance. Init must run
 * first: it creates the platform implementation and the in-memory LRU cache that downloads and
 * Update rely on. Capture and upload requests go to the implementation, and results come back as
 * string arguments to PhotoTaked and UploadProgress, which route them to callbacks keyed by file
 * path. Downloads check the memory cache first, then merge requests for the same URL into one
 * DownloadTask whose coroutine reads the disk cache or the network and reports through
 * DownloadProgress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using CommonLang;
using SDKMiniJSON;
using CommonUI_Unity3D.Impl;


public class QCloudPhoto : MonoBehaviour {

	public delegate void AsyncCompleteCallback(string args);
	public delegate void DownloadProgressCallback(DownloadCallbackData data);
	public delegate void UploadProgressCallback(UploadCallbackData data);
	
	private QCloudPhotoImp impl;
	private LRUImageCache downloadCache;

	private AsyncCompleteCallback takePhotoCallback;
	private Dictionary<string, UploadProgressCallback> uploadCallbacks = new Dictionary<string, UploadProgressCallback> ();
	private Dictionary<string, DownloadTask> downloadCallbacks = new Dictionary<string, DownloadTask>{};

	/// <summary>
	/// state is 0 while running, 1 after success and -1 after failure or cancel; callback is a
	/// multicast delegate, so every requester of one URL shares a single download.
	/// </summary>
	class DownloadTask {
		public int state = 0;
		public WWW www;
		public string url;
		public DownloadProgressCallback callback;
	
		/// <summary>
		/// Only a running task becomes -1. Waiters are told once, then callback is cleared so a
		/// late result reaches nobody, and nulling www makes the coroutine stop after its yield.
		/// </summary>
		public void Cancel() {
			if (state == 0) {
				state = -1;
			}
	
			if (callback != null) {
				DownloadCallbackData data = new DownloadCallbackData ();
				data.url = url;
				data.state = state;
				callback(data);
			}
			callback = null;
			if (www != null) {
				www.Dispose ();
				www = null;
			}
		} 
	};
	
	private static QCloudPhoto mInstance;
	public static QCloudPhoto Instance
	{
		get
		{
			// An existing object named QCloudPhoto is reused; only a newly created one is kept
			// across scene loads.
			if(mInstance == null)
			{
				GameObject go = GameObject.Find("QCloudPhoto");
				if (go == null) { 
					go = new GameObject("QCloudPhoto");
                    GameObject.DontDestroyOnLoad(go);
				}
				mInstance = go.AddComponent<QCloudPhoto>();
			}
			
			return mInstance;
		}
	}

	public void Init() {
		// Must run before DownloadImage, ReleaseDownload or Update, which use downloadCache
		// without a null check.
		downloadCache = new LRUImageCache (2880000);
		lastPurgeTime = Time.realtimeSinceStartup;

		impl = new QCloudPhotoAndroid ();
	}

	protected void UploadProgress(string args)
	{
		Debug.Log ("upload callback in C#:");
		Debug.Log (args);

		object dict = Json.Deserialize (args);
		if (dict != null) {
			var d = dict as Dictionary<string, object>;
			UploadCallbackData data = new UploadCallbackData ();

			// State 1 carries url and fileID, 0 carries progress, -1 carries errorMsg.
			int state = int.Parse (d["state"].ToString ());
			data.state = state;
			
			Dictionary<string, object> callbackData = d ["data"] as Dictionary<string, object>;
			data.filePath = callbackData ["file"].ToString ();

			switch (state) {
			case 1:
				data.url = callbackData["url"].ToString ();
				data.fileID = callbackData["fileID"].ToString ();
				break;
			case 0:
				data.progress = float.Parse(callbackData["progress"].ToString());
				break;
			case -1:
				data.error = callbackData["errorMsg"].ToString ();
				break;
			default:
				break;
			};
			
			UploadProgressCallback callback;
			if (uploadCallbacks.TryGetValue(data.filePath, out callback)) {
				callback (data);
				// Progress reports keep the entry; a final result removes it, so the next upload
				// of that path registers fresh callbacks.
				if (state != 0) {
					uploadCallbacks.Remove(data.filePath);
				}
			}
		}
	}

	private void DownloadProgress(DownloadTask task, DownloadCallbackData data) {
		if (task.callback != null) {
			task.callback(data);
		}

		// Removing the task on a final state lets a later request start over or hit the memory
		// cache.
		if (data.state != 0) {
			downloadCallbacks.Remove (data.url);
		}
	}

	protected void PhotoTaked(string args)
	{ 
		string path = args;

		Debug.Log ("take photo callback in C#:");
		Debug.Log (args);
		if (takePhotoCallback != null) {
			takePhotoCallback(path);
		}
	}
	
	public void TakePhoto(int source, int maxSize, float ratio, AsyncCompleteCallback cb)
	{ 
		if (impl == null) {
			return;
		}

		takePhotoCallback = cb;

		impl.TakePhoto (source, maxSize, ratio);
	}

	public void ReleaseDownload(string url) {
		DownloadTask task;
		if (downloadCallbacks.TryGetValue (url, out task)) {
			// An active download is cancelled, and its waiters receive state -1; otherwise the
			// cached image is released.
			task.Cancel();
			downloadCallbacks.Remove (url);
		} else {
			downloadCache.Release(url);
		}
	}

	public void DownloadImage(string url, DownloadProgressCallback cb) {
		// For example "a.cosgz.myqcloud.com" becomes "a.file.myqcloud.com", so cache and task keys
		// use the rewritten URL.
		url = Regex.Replace (url, "\\.(cos\\w*)\\.myqcloud\\.com", ".file.myqcloud.com");

		UnityImage image;
		if (downloadCache.TryGetValue (url, out image)) {
			DownloadCallbackData data = new DownloadCallbackData ();
			data.state = 1;
			data.filePath = getCachePathForUrl(url);
			data.image = image;
			data.url = url;
			data.progress = 100;
			data.error = null;
			cb(data);
			return;
		}

		DownloadTask task;
		if (downloadCallbacks.TryGetValue (url, out task)) {
			// A repeat request joins the running task instead of starting a second coroutine.
			task.callback += cb;
		} else {
			task = new DownloadTask ();
			task.callback = cb;
			task.url = url;
			downloadCallbacks.Add (url, task);
			StartCoroutine (downLoadImgUrl (task));
		}
	}

	private string getCachePathForUrl(string url) {
		string tempPath = Application.temporaryCachePath + "/photoCache";
		if (!Directory.Exists (tempPath)) {
			Directory.CreateDirectory (tempPath);
		}
		int queryIndex = url.LastIndexOf ("?");
		// Hashing the whole URL, query included, gives each thumbnail size its own file.
		string fileName = CMD5.CalculateMD5 (url, Encoding.UTF8) + Path.GetExtension (url);
		string cachePath = tempPath + "/" + fileName;
		return cachePath;
	}

	IEnumerator downLoadImgUrl(DownloadTask task)
	{
		string url = task.url;
		string cachePath = getCachePathForUrl (url);

		if (File.Exists (cachePath)) {
			url = "file://" + cachePath;
		}

		using (task.www = new WWW(url))
        	{
			yield return task.www;
			// Cancel disposed and nulled www while this coroutine waited, so no result is
			// reported.
			if (task.www == null) {
				yield break;
			}
			
			if (string.IsNullOrEmpty(task.www.error))
			{
				task.state = 1;
				File.WriteAllBytes (cachePath, task.www.bytes);
					
				DownloadCallbackData data = new DownloadCallbackData ();
				data.state = 1;
				data.filePath = cachePath;
				data.image = new UnityImage(task.www.texture, url, null);
				data.url = task.url;
				data.progress = 100;

				downloadCache.Add(task.url, data.image);
				
				DownloadProgress(task, data);
			}
			else
			{
				task.state = -1;
				
				DownloadCallbackData data = new DownloadCallbackData ();
				data.state = task.state;
				data.url = task.url;
				data.progress = 100;
				data.error = task.www.error;

				DownloadProgress(task, data);
			}
			task.www = null;
		}
	}

	public string DownloadThumbnail(string url, int width, int height, DownloadProgressCallback cb) {
		url = Regex.Replace (url, "\\.(cos\\w*|file)\\.myqcloud\\.com", ".image.myqcloud.com");
		// Width 100 and height 80 append "?imageView2/1/w/100/h/80"; the returned URL is the key
		// ReleaseDownload needs.
		url += string.Format ("?imageView2/1/w/{0}/h/{1}", width, height);
		DownloadImage (url, cb);

		return url;
	}

	public void UploadImage(string path, UploadProgressCallback cb)
	{ 
		if (impl == null) {
			return;
		}

		UploadProgressCallback callback;
		if (uploadCallbacks.TryGetValue (path, out callback)) {
			// Callers uploading the same path share one callback chain, but the implementation is
			// still asked to upload again.
			uploadCallbacks [path] += cb;
		} else {
			uploadCallbacks.Add (path, cb);
		}
		
		impl.UploadImage (path);
	}

	public void ShowImage(string path)
	{ 
		if (impl == null) {
			return;
		}
	}
	
	public void cleanCache()
	{
		if (impl == null) {
			return;
		}

		if (Directory.Exists(Application.temporaryCachePath+"/photoCache")) {
			Directory.Delete(Application.temporaryCachePath+"/photoCache", true);
		}
	}

	private float lastPurgeTime = 0.0f;
	protected void Update ()
	{
        // Every 10 seconds the cache is purged, passing 30.0f.
        if (Time.realtimeSinceStartup - lastPurgeTime > 10.0f) {
			lastPurgeTime = Time.realtimeSinceStartup;
			downloadCache.Purge(30.0f);
        }
	}
}
