/*
 * Wraps a Pomelo client socket with typed calls for the recharge feature. Each request method
 * fills a fresh request object from its arguments and passes it to the socket together with a
 * static validator, the caller's callback and an optional option object, which is forwarded
 * unchanged. The static constructor registers four push routes and nine request routes, each
 * pairing a route string with its message types. The validators read s2c_code and s2c_msg from a
 * response and report success only for code 200. The handler keeps no state of its own beyond the
 * socket reference.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class RechargeHandler
	{
		/// <summary>
		/// The only instance state; every property and method here delegates to it, so any number
		/// of handlers built over the same socket read the same responses.
		/// </summary>
		private Pomelo.DotNetClient.PomeloClient _socket;

		/// <summary>
		/// The argument is stored without a null check, so a null socket only fails later, when a
		/// property or method first uses it.
		/// </summary>
		public RechargeHandler(Pomelo.DotNetClient.PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// None of these properties caches anything in the handler; each call asks the socket for
		/// its value through GetLastResponse with the matching response type.
		/// </summary>
		public OnReChargeListResponse lastOnReChargeListResponse {
			get {
				return _socket.GetLastResponse<OnReChargeListResponse>();
			}
		}

		public OnReChargeOrderResponse lastOnReChargeOrderResponse {
			get {
				return _socket.GetLastResponse<OnReChargeOrderResponse>();
			}
		}

		public OnReChargeResponse lastOnReChargeResponse {
			get {
				return _socket.GetLastResponse<OnReChargeResponse>();
			}
		}

		public GetRechargeCardInfoResponse lastGetRechargeCardInfoResponse {
			get {
				return _socket.GetLastResponse<GetRechargeCardInfoResponse>();
			}
		}

		public GetRechargeCardRewardResponse lastGetRechargeCardRewardResponse {
			get {
				return _socket.GetLastResponse<GetRechargeCardRewardResponse>();
			}
		}

		public GetValuePackageResponse lastGetValuePackageResponse {
			get {
				return _socket.GetLastResponse<GetValuePackageResponse>();
			}
		}

		public GetRechargeUnreadOrderResponse lastGetRechargeUnreadOrderResponse {
			get {
				return _socket.GetLastResponse<GetRechargeUnreadOrderResponse>();
			}
		}

		public ReadRechargeOrderResponse lastReadRechargeOrderResponse {
			get {
				return _socket.GetLastResponse<ReadRechargeOrderResponse>();
			}
		}

		public GetRechargeInfoResponse lastGetRechargeInfoResponse {
			get {
				return _socket.GetLastResponse<GetRechargeInfoResponse>();
			}
		}

        /// <summary>
        /// Sends the platform value in a new OnReChargeListRequest, which the static constructor
        /// registers under area.rechargeHandler.onReChargeListRequest with OnReChargeListResponse
        /// as its reply type.
        /// </summary>
        public void onReChargeListRequest(int platform, Action<Pomelo.DotNetClient.PomeloException, OnReChargeListResponse> cb, object option = null)
		{
			var request = new OnReChargeListRequest();
			request.platform = platform;
			_socket.request<OnReChargeListResponse>(request, OnReChargeListResponseValidater, cb, option);
		}

        /// <summary>
        /// Copies all fifteen c2s_ arguments one by one into a new OnReChargeOrderRequest. This
        /// overload carries six fields that onReChargeRequest does not: os type, extention, sell id
        /// and description, vip level and child channel.
        /// </summary>
        public void onReChargeOrderRequest(int c2s_charge_id, int c2s_appid, int c2s_money, string c2s_username, string c2s_roleid, int c2s_channel, int c2s_serverid, string c2s_mac, string c2s_transaction, int c2s_os_type, string c2s_extention, string c2s_sell_id, string c2s_sell_desc, int c2s_vip_level, int c2s_child_channel, Action<Pomelo.DotNetClient.PomeloException, OnReChargeOrderResponse> cb, object option = null)
		{
			var request = new OnReChargeOrderRequest();
			request.c2s_charge_id = c2s_charge_id;
			request.c2s_appid = c2s_appid;
			request.c2s_money = c2s_money;
			request.c2s_username = c2s_username;
			request.c2s_roleid = c2s_roleid;
			request.c2s_channel = c2s_channel;
			request.c2s_serverid = c2s_serverid;
			request.c2s_mac = c2s_mac;
			request.c2s_transaction = c2s_transaction;
			request.c2s_os_type = c2s_os_type;
			request.c2s_extention = c2s_extention;
			request.c2s_sell_id = c2s_sell_id;
			request.c2s_sell_desc = c2s_sell_desc;
			request.c2s_vip_level = c2s_vip_level;
			request.c2s_child_channel = c2s_child_channel;
			_socket.request<OnReChargeOrderResponse>(request, OnReChargeOrderResponseValidater, cb, option);
		}

        /// <summary>
        /// Builds an OnReChargeRequest from the first nine fields that onReChargeOrderRequest also
        /// sends, in the same order, and validates the reply with OnReChargeResponseValidater.
        /// </summary>
        public void onReChargeRequest(int c2s_charge_id, int c2s_appid, int c2s_money, string c2s_username, string c2s_roleid, int c2s_channel, int c2s_serverid, string c2s_mac, string c2s_transaction, Action<Pomelo.DotNetClient.PomeloException, OnReChargeResponse> cb, object option = null)
		{
			var request = new OnReChargeRequest();
			request.c2s_charge_id = c2s_charge_id;
			request.c2s_appid = c2s_appid;
			request.c2s_money = c2s_money;
			request.c2s_username = c2s_username;
			request.c2s_roleid = c2s_roleid;
			request.c2s_channel = c2s_channel;
			request.c2s_serverid = c2s_serverid;
			request.c2s_mac = c2s_mac;
			request.c2s_transaction = c2s_transaction;
			_socket.request<OnReChargeResponse>(request, OnReChargeResponseValidater, cb, option);
		}

        public void getRechargeCardInfoRequest(int platform, Action<Pomelo.DotNetClient.PomeloException, GetRechargeCardInfoResponse> cb, object option = null)
		{
			var request = new GetRechargeCardInfoRequest();
			request.platform = platform;
			_socket.request<GetRechargeCardInfoResponse>(request, GetRechargeCardInfoResponseValidater, cb, option);
		}

        /// <summary>
        /// Sends a single c2s_id; the reply is checked by GetRechargeCardRewardResponseValidater
        /// before it reaches cb.
        /// </summary>
        public void getRechargeCardRewardRequest(int c2s_id, Action<Pomelo.DotNetClient.PomeloException, GetRechargeCardRewardResponse> cb, object option = null)
		{
			var request = new GetRechargeCardRewardRequest();
			request.c2s_id = c2s_id;
			_socket.request<GetRechargeCardRewardResponse>(request, GetRechargeCardRewardResponseValidater, cb, option);
		}

        /// <summary>
        /// The method name, with its gerValuePackageInfoRequest spelling, matches the route string
        /// registered for GetValuePackageRequest in the static constructor. The request and
        /// response types are named GetValuePackage.
        /// </summary>
        public void gerValuePackageInfoRequest(int platform, Action<Pomelo.DotNetClient.PomeloException, GetValuePackageResponse> cb, object option = null)
		{
			var request = new GetValuePackageRequest();
			request.platform = platform;
			_socket.request<GetValuePackageResponse>(request, GetValuePackageResponseValidater, cb, option);
		}

        /// <summary>
        /// Takes no fields: an empty GetRechargeUnreadOrderRequest is sent, and only the callback
        /// and option are passed through.
        /// </summary>
        public void getRechargeUnreadOrderRequest(Action<Pomelo.DotNetClient.PomeloException, GetRechargeUnreadOrderResponse> cb, object option = null)
		{
			var request = new GetRechargeUnreadOrderRequest();
			_socket.request<GetRechargeUnreadOrderResponse>(request, GetRechargeUnreadOrderResponseValidater, cb, option);
		}

        /// <summary>
        /// The order id is passed as a string unchanged, so a null or empty id goes to the socket
        /// as is.
        /// </summary>
        public void readRechargeOrderRequest(string order_id, Action<Pomelo.DotNetClient.PomeloException, ReadRechargeOrderResponse> cb, object option = null)
		{
			var request = new ReadRechargeOrderRequest();
			request.order_id = order_id;
			_socket.request<ReadRechargeOrderResponse>(request, ReadRechargeOrderResponseValidater, cb, option);
		}

        public void getRechargeInfoRequest(Action<Pomelo.DotNetClient.PomeloException, GetRechargeInfoResponse> cb, object option = null)
		{
			var request = new GetRechargeInfoRequest();
			_socket.request<GetRechargeInfoResponse>(request, GetRechargeInfoResponseValidater, cb, option);
		}

        /// <summary>
        /// Each push method passes cb straight to the socket's listen_once with the push type
        /// inferred from the Action parameter. That type is registered to its route string in the
        /// static constructor.
        /// </summary>
        public void onAddVipExpPush(Action<AddVipExpPush> cb)
		{
			_socket.listen_once(cb);
		}

        public void onNewValuePackagePush(Action<ValuePackagePush> cb)
		{
			_socket.listen_once(cb);
		}

        public void onRechargeOrderPush(Action<RechargeOrderPush> cb)
		{
			_socket.listen_once(cb);
		}

        public void onRechargeUnreadOrderPush(Action<RechargeUnreadOrderPush> cb)
		{
			_socket.listen_once(cb);
		}

		/// <summary>
		/// C# runs this once per AppDomain, before the first instance is created or any static
		/// member is used. Static field initializers, including the validators below, run before
		/// this body.
		/// </summary>
		static RechargeHandler()
		{
			// Push registrations take a route and a single message type, because pushes arrive
			// from the server with no request to pair them with.
			EventTypes.RegistPushType("area.rechargePush.addVipExpPush", typeof(AddVipExpPush));
			EventTypes.RegistPushType("area.rechargePush.newValuePackagePush", typeof(ValuePackagePush));
			EventTypes.RegistPushType("area.rechargePush.rechargeOrderPush", typeof(RechargeOrderPush));
			EventTypes.RegistPushType("area.rechargePush.rechargeUnreadOrderPush", typeof(RechargeUnreadOrderPush));

			// Each request registration ties a route to both its request and response types. A
			// route string here that does not match the server's route name would make that call
			// fail, while the C# method names themselves do not affect registration.
			EventTypes.RegistRequestType("area.rechargeHandler.onReChargeListRequest", typeof(OnReChargeListRequest), typeof(OnReChargeListResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.onReChargeOrderRequest", typeof(OnReChargeOrderRequest), typeof(OnReChargeOrderResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.onReChargeRequest", typeof(OnReChargeRequest), typeof(OnReChargeResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.getRechargeCardInfoRequest", typeof(GetRechargeCardInfoRequest), typeof(GetRechargeCardInfoResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.getRechargeCardRewardRequest", typeof(GetRechargeCardRewardRequest), typeof(GetRechargeCardRewardResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.gerValuePackageInfoRequest", typeof(GetValuePackageRequest), typeof(GetValuePackageResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.getRechargeUnreadOrderRequest", typeof(GetRechargeUnreadOrderRequest), typeof(GetRechargeUnreadOrderResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.readRechargeOrderRequest", typeof(ReadRechargeOrderRequest), typeof(ReadRechargeOrderResponse));
			EventTypes.RegistRequestType("area.rechargeHandler.getRechargeInfoRequest", typeof(GetRechargeInfoRequest), typeof(GetRechargeInfoResponse));
        }

		/// <summary>
		/// Casts msg with as, copies its code and message into the out parameters, and returns true
		/// only for 200. For example, code 200 returns true, while code 500 returns false with
		/// s2c_code set to 500 and s2c_msg still filled in. If msg is not an
		/// OnReChargeListResponse, the cast gives null and reading s2c_code throws
		/// NullReferenceException.
		/// </summary>
		static ResponseValidater OnReChargeListResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as OnReChargeListResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		/// <summary>
		/// The same pattern as the list validator, differing only in the cast type. If msg has any
		/// other type, the cast yields null and the access throws instead of returning false.
		/// </summary>
		static ResponseValidater OnReChargeOrderResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as OnReChargeOrderResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater OnReChargeResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as OnReChargeResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater GetRechargeCardInfoResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as GetRechargeCardInfoResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater GetRechargeCardRewardResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as GetRechargeCardRewardResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater GetValuePackageResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as GetValuePackageResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater GetRechargeUnreadOrderResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as GetRechargeUnreadOrderResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		static ResponseValidater ReadRechargeOrderResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as ReadRechargeOrderResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};

		/// <summary>
		/// This is the last of nine validators, one per request route. If a new route is added, it
		/// needs its own validator here with the matching cast type, because a mismatched type
		/// would make the as cast null for every reply.
		/// </summary>
		static ResponseValidater GetRechargeInfoResponseValidater = (object msg, out int s2c_code, out string s2c_msg)=>{
			var response = msg as GetRechargeInfoResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		};
	}
}
