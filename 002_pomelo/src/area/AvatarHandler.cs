/*
 * Wraps five area.avatarHandler routes around one PomeloClient. The static constructor ties each
 * route string to a request and response type. Each request method builds the matching request
 * message, copies its arguments into it, and passes it to the client with a per-route validator
 * plus the caller's callback and option. The last* properties ask the client for its most recently
 * stored response of each type. Every validator copies s2c_code and s2c_msg out of the response
 * and reports success only for code 200.
 */
using Pomelo.DotNetClient;
using pomelo.area;

namespace pomelo.area
{
	public class AvatarHandler
	{
		/// <summary>
		/// Every request and last-response lookup goes through this client. The constructor sets it
		/// once and it is never checked here, so a null client fails with a NullReferenceException
		/// on first use.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Runs once, before the type is first used, so the route-to-type mapping exists before any
		/// method below sends a request. The static validator fields are initialized before this
		/// body runs. The request types paired here must match the messages the methods below
		/// build.
		/// </summary>
		static AvatarHandler()
		{
			EventTypes.RegistRequestType("area.avatarHandler.onGetAvatarListRequest", typeof(OnGetAvatarListRequest), typeof(OnGetAvatarListResponse));
			EventTypes.RegistRequestType("area.avatarHandler.onDressAvatarRequest", typeof(OnDressAvatarRequest), typeof(OnDressAvatarResponse));
			EventTypes.RegistRequestType("area.avatarHandler.onTakeOffAvatarRequest", typeof(OnTakeOffAvatarRequest), typeof(OnTakeOffAvatarResponse));
			EventTypes.RegistRequestType("area.avatarHandler.onGetModelInfoRequest", typeof(OnGetModelInfoRequest), typeof(OnGetModelInfoResponse));
			EventTypes.RegistRequestType("area.avatarHandler.onFreshAvatarListRequest", typeof(OnFreshAvatarListRequest), typeof(OnFreshAvatarListResponse));
		}

		public AvatarHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Lookups are keyed only by the response type argument; nothing identifying this handler
		/// or a particular call is passed. The result is whatever the client holds for that type.
		/// </summary>
		public OnGetAvatarListResponse lastOnGetAvatarListResponse { get { return _socket.GetLastResponse<OnGetAvatarListResponse>(); } }
		public OnDressAvatarResponse lastOnDressAvatarResponse { get { return _socket.GetLastResponse<OnDressAvatarResponse>(); } }
		public OnTakeOffAvatarResponse lastOnTakeOffAvatarResponse { get { return _socket.GetLastResponse<OnTakeOffAvatarResponse>(); } }
		public OnGetModelInfoResponse lastOnGetModelInfoResponse { get { return _socket.GetLastResponse<OnGetModelInfoResponse>(); } }
		public OnFreshAvatarListResponse lastOnFreshAvatarListResponse { get { return _socket.GetLastResponse<OnFreshAvatarListResponse>(); } }

		/// <summary>
		/// The request has no fields to fill. cb and option go to the client unchanged.
		/// </summary>
		public void onGetAvatarListRequest(System.Action<PomeloException, OnGetAvatarListResponse> cb, object option = null)
		{
			var msg = new OnGetAvatarListRequest();
			_socket.request<OnGetAvatarListResponse>(msg, s0, cb, option);
		}

		/// <summary>
		/// One static instance is shared by all handlers. A response with s2c_code 200 yields true.
		/// A response with 404 yields false, with the code and message still copied out. msg must
		/// be an OnGetAvatarListResponse, otherwise the as-cast gives null and reading p.s2c_code
		/// throws.
		/// </summary>
		private static readonly ResponseValidater s0 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as OnGetAvatarListResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// bagPos is copied as given, with no range check on the client side.
		/// </summary>
		public void onDressAvatarRequest(int bagPos, System.Action<PomeloException, OnDressAvatarResponse> cb, object option = null)
		{
			var msg = new OnDressAvatarRequest();
			msg.bagPos = bagPos;
			_socket.request<OnDressAvatarResponse>(msg, s1, cb, option);
		}

		private static readonly ResponseValidater s1 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as OnDressAvatarResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// avatarPos is sent unchecked; the validator s2 judges the reply by its code alone.
		/// </summary>
		public void onTakeOffAvatarRequest(int avatarPos, System.Action<PomeloException, OnTakeOffAvatarResponse> cb, object option = null)
		{
			var msg = new OnTakeOffAvatarRequest();
			msg.avatarPos = avatarPos;
			_socket.request<OnTakeOffAvatarResponse>(msg, s2, cb, option);
		}

		private static readonly ResponseValidater s2 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as OnTakeOffAvatarResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		public void onGetModelInfoRequest(System.Action<PomeloException, OnGetModelInfoResponse> cb, object option = null)
		{
			var msg = new OnGetModelInfoRequest();
			_socket.request<OnGetModelInfoResponse>(msg, s3, cb, option);
		}

		private static readonly ResponseValidater s3 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as OnGetModelInfoResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// Same shape as onGetAvatarListRequest, but under a separate route and response type, so
		/// its last response is stored apart.
		/// </summary>
		public void onFreshAvatarListRequest(System.Action<PomeloException, OnFreshAvatarListResponse> cb, object option = null)
		{
			var msg = new OnFreshAvatarListRequest();
			_socket.request<OnFreshAvatarListResponse>(msg, s4, cb, option);
		}

		private static readonly ResponseValidater s4 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as OnFreshAvatarListResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

	}

}
