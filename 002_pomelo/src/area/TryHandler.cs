/*
 * Gives typed access to the try routes on a PomeloClient. Request methods wrap their int arguments
 * in a request object and send it through the client's request<T> with a validator, the callback
 * and the option. The static constructor registers the four request routes and the two push routes
 * in EventTypes once, before the class is first used. The properties read the latest stored
 * response of each type from the client, and the push methods forward a callback to listen_once.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class TryHandler
	{
		private PomeloClient _socket;

		/// <summary>
		/// Like the other validators, this one casts msg with as, copies out s2c_code and s2c_msg,
		/// and reports success only for 200. For example, 200 gives true and 404 gives false. Any
		/// other message type makes the cast null.
		/// </summary>
		private ResponseValidater _initTryTipsRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as initTryTipsResponse).s2c_code;
			s2c_msg = (msg as initTryTipsResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _tryRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as TryResponse).s2c_code;
			s2c_msg = (msg as TryResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _viewRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as ViewResponse).s2c_code;
			s2c_msg = (msg as ViewResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _feedbackRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as FeedbackResponse).s2c_code;
			s2c_msg = (msg as FeedbackResponse).s2c_msg;
			return s2c_code == 200;
		};
		/// <summary>
		/// Route names keep the server's spelling, so tryPush is registered under
		/// area.tryPush.tryPush, and the request routes are tied to their request and response
		/// classes here.
		/// </summary>
		static TryHandler()
		{
			EventTypes.RegistPushType("area.tryPush.tryPush", typeof(TryPush));
			EventTypes.RegistPushType("area.tryPush.cancelTryPush", typeof(CancelTryPush));


			EventTypes.RegistRequestType("area.tryHandler.onInitTryTipsRequest", typeof(initTryTipsRequest), typeof(initTryTipsResponse));
			EventTypes.RegistRequestType("area.tryHandler.tryRequest", typeof(TryRequest), typeof(TryResponse));
			EventTypes.RegistRequestType("area.tryHandler.viewRequest", typeof(ViewRequest), typeof(ViewResponse));
			EventTypes.RegistRequestType("area.tryHandler.feedbackRequest", typeof(FeedbackRequest), typeof(FeedbackResponse));
		}
		public TryHandler(PomeloClient socket)
		{
			this._socket = socket;
		}

		/// <summary>
		/// Returns whatever the client currently stores for this type; this class holds no copy.
		/// </summary>
		public initTryTipsResponse lastinitTryTipsResponse
		{
			get
			{
				return _socket.GetLastResponse<initTryTipsResponse>();
			}
		}
		public TryResponse lastTryResponse
		{
			get
			{
				return _socket.GetLastResponse<TryResponse>();
			}
		}
		public ViewResponse lastViewResponse
		{
			get
			{
				return _socket.GetLastResponse<ViewResponse>();
			}
		}
		public FeedbackResponse lastFeedbackResponse
		{
			get
			{
				return _socket.GetLastResponse<FeedbackResponse>();
			}
		}
		/// <summary>
		/// 发送initTryTips请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onInitTryTipsRequest (Action<PomeloException, initTryTipsResponse> cb, object option = null)
		{
			_socket.request<initTryTipsResponse> (new initTryTipsRequest (), _initTryTipsRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送try请求
		/// </summary>
		/// <param name="playerId"></param>
		/// <param name="try_type"></param>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void tryRequest (int playerId ,int try_type, Action<PomeloException, TryResponse> cb, object option = null)
		{
			// playerId and try_type are copied into the request unchanged.
			_socket.request<TryResponse> (new TryRequest { playerId = playerId ,try_type = try_type }, _tryRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送view请求
		/// </summary>
		/// <param name="playerId"></param>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void viewRequest (int playerId, Action<PomeloException, ViewResponse> cb, object option = null)
		{
			// Only playerId is sent.
			_socket.request<ViewResponse> (new ViewRequest { playerId = playerId  }, _viewRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送feedback请求
		/// </summary>
		/// <param name="type"></param>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void feedbackRequest (int type, Action<PomeloException, FeedbackResponse> cb, object option = null)
		{
			// The int type goes into the request's type field as given.
			_socket.request<FeedbackResponse> (new FeedbackRequest { type = type }, _feedbackRequestValidater, cb, option);
		}
		/// <summary>
		/// 监听try事件
		/// </summary>
		/// <param name="cb"></param>
		public void onTryPush (Action<TryPush> cb)
		{
			// Forwards cb to the client's listen_once for TryPush; this class keeps no reference
			// to it.
			_socket.listen_once<TryPush> (cb);
		}
		/// <summary>
		/// 监听cancelTry事件
		/// </summary>
		/// <param name="cb"></param>
		public void onCancelTryPush (Action<CancelTryPush> cb)
		{
			_socket.listen_once<CancelTryPush> (cb);
		}
	}
}
