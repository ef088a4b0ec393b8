/*
 * Runs HTTP GET and form POST requests off the main thread and delivers their results back on it.
 * Send starts each request on the thread pool with HttpClient, using GET when there is no form and
 * POST otherwise. The finished ResponseData goes into the shared list mDone under its lock.
 * Update, run each frame, drains that list and calls each response's callback, so every callback
 * runs on the main thread. A single instance lives on a GameObject kept across scene loads;
 * Instance creates it on first use, or Awake sets it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CommonNetwork.Http;
using UnityEngine;

/// <summary>
/// HTTP requests of the login and service screens: each runs in the background and its answer is
/// handed to the caller's Response on the main thread (in Update).
/// </summary>
public class HttpRequest : MonoBehaviour
{
    public enum ResultType
    {
        Success = 0,
        TimeOut = 1,
        Error = 2,
    }

    /// <summary>
    /// Request runs synchronously inside Send, before the background work starts; Response runs
    /// later from Update.
    /// </summary>
    public delegate void Request(RequestData data);
    public delegate void Response(ResponseData data);

    /// <summary>
    /// A null PostData is what makes Send choose GET; any dictionary, even an empty one, makes it a
    /// POST.
    /// </summary>
    public class RequestData
    {
        public int MsgId;
        public string ReqUrl;
        public Dictionary<string, string> PostData;
        public Request ReqFunc;
        public Response RspFunc;

        public RequestData(int msgId, string url, Dictionary<string, string> postData, Request reqFunc, Response rspFunc)
        {
            MsgId = msgId;
            ReqUrl = url;
            PostData = postData;
            ReqFunc = reqFunc;
            RspFunc = rspFunc;
        }
    }

    /// <summary>
    /// Each response carries its own RspFunc, so Update can dispatch it without keeping the request
    /// around.
    /// </summary>
    public class ResponseData
    {
        public int MsgId;
        /// <summary>Success (0) when the server answered 200.</summary>
        public ResultType Result;
        public string Content;
        public Response RspFunc;

        public ResponseData(int msgId, ResultType result, string content, Response rspFunc)
        {
            MsgId = msgId;
            Result = result;
            Content = content;
            RspFunc = rspFunc;
        }
    }

    private static HttpRequest mInstance;

    public static HttpRequest Instance
    {
        get
        {
            if (mInstance == null)
            {
                GameObject go = new GameObject("HttpRequest");
                // Keeping the object across scene loads lets responses that finish after a scene
                // change still be dispatched.
                DontDestroyOnLoad(go);
                mInstance = go.AddComponent<HttpRequest>();
            }
            return mInstance;
        }
    }

    public string RequestUrl = string.Empty;
    /// <summary>
    /// The background task reads this when it builds each HttpClient, so a change affects only
    /// requests whose task has not yet started.
    /// </summary>
    public float TimeOutSEC = 10;
    /// <summary>Shows the busy spinner while a request is out.</summary>
    public bool ShowWaiting;

    /// <summary>
    /// Pool threads add to this list and Update empties it, so every access goes through
    /// lock(mDone).
    /// </summary>
    private readonly List<ResponseData> mDone = new List<ResponseData>();

    public void RequestGet(string url, int msgId, Response rsp)
    {
        Send(new RequestData(msgId, url, null, null, rsp));
    }

    public void RequestPost(string url, Dictionary<string, string> postData, int msgId, Response rsp)
    {
        Send(new RequestData(msgId, url, postData, null, rsp));
    }

    /// <summary>Posts to url; the handler gets the answer's text.</summary>
    public void PostWithSocket(string url, HttpPostHandler handler)
    {
        // An empty dictionary, rather than null, makes this a POST with an empty form; msgId is 0,
        // and the lambda hands only the reply text to the handler.
        Send(new RequestData(0, url, new Dictionary<string, string>(), null, rsp => handler(rsp.Content)));
    }

    public void PostWithSocket(string url, Dictionary<string, string> postData, int msgId, Response rsp)
    {
        Send(new RequestData(msgId, url, postData, null, rsp));
    }

    public void Awake()
    {
        mInstance = this;
    }

    public void Destroy()
    {
        // The static is cleared only when it points to this object, so a later Instance call
        // builds a new one.
        if (mInstance == this)
        {
            mInstance = null;
        }
        Destroy(gameObject);
    }

    private void Send(RequestData req)
    {
        RequestUrl = req.ReqUrl;
        if (ShowWaiting)
        {
            GameAlertManager.Instance.ShowLoading(true);
        }
        // None of the public methods here pass a ReqFunc, so this hook fires only for requests
        // built elsewhere.
        if (req.ReqFunc != null)
        {
            req.ReqFunc(req);
        }
        Task.Run(async () =>
        {
            ResponseData rsp;
            try
            {
                using (HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(TimeOutSEC) })
                {
                    HttpResponseMessage answer = req.PostData == null
                        ? await http.GetAsync(req.ReqUrl)
                        : await http.PostAsync(req.ReqUrl, new FormUrlEncodedContent(req.PostData));
                    string content = await answer.Content.ReadAsStringAsync();
                    // Any status outside 2xx still yields a response, with Error as the result and
                    // the body kept in Content.
                    rsp = new ResponseData(req.MsgId, answer.IsSuccessStatusCode ? ResultType.Success : ResultType.Error, content, req.RspFunc);
                }
            }
            catch (TaskCanceledException)
            {
                rsp = new ResponseData(req.MsgId, ResultType.TimeOut, string.Empty, req.RspFunc);
            }
            catch (Exception e)
            {
                // Other failures, such as a refused connection, become Error with the exception's
                // message as Content.
                rsp = new ResponseData(req.MsgId, ResultType.Error, e.Message, req.RspFunc);
            }
            lock (mDone)
            {
                mDone.Add(rsp);
            }
        });
    }

    public void Update()
    {
        ResponseData[] done;
        // Copying and clearing under the lock keeps it short and runs the callbacks outside it, so
        // pool threads finishing meanwhile only wait for the copy; their results are dispatched
        // next frame.
        lock (mDone)
        {
            done = mDone.ToArray();
            mDone.Clear();
        }
        // The spinner is hidden as soon as any response arrives; for example, with two requests
        // out and one done, it goes away while the other is still pending.
        if (ShowWaiting && done.Length > 0)
        {
            GameAlertManager.Instance.ShowLoading(false);
        }
        foreach (ResponseData rsp in done)
        {
            Debug.Log("HttpRequest " + rsp.MsgId + " " + rsp.Result + ": " + rsp.Content);
            if (rsp.RspFunc != null)
            {
                rsp.RspFunc(rsp);
            }
        }
    }
}
