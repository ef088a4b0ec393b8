/*
 * Gives typed access to the connector.entryHandler routes for entry, player binding, reconnect and
 * ping, plus a listener for the enterWaitPush route. The static constructor registers each route
 * with its types, each request method copies its arguments into a new request and sends it with a
 * validator that passes only s2c_code 200, and the last... properties return the client's latest
 * reply of each type.
 */
using System;
using Pomelo.DotNetClient;
namespace pomelo.connector
{
	public class EntryHandler
	{
		private PomeloClient _socket;

		public EntryHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		public EntryResponse lastEntryResponse
		{
			get { return _socket.GetLastResponse<EntryResponse>(); }
		}

		public BindPlayerResponse lastBindPlayerResponse
		{
			get { return _socket.GetLastResponse<BindPlayerResponse>(); }
		}

		public ReconnectResponse lastReconnectResponse
		{
			get { return _socket.GetLastResponse<ReconnectResponse>(); }
		}

		public PingResponse lastPingResponse
		{
			get { return _socket.GetLastResponse<PingResponse>(); }
		}

		/// <summary>
		/// Runs once before the class is first used, so the four request routes and the one push
		/// route are registered before any call can send.
		/// </summary>
		static EntryHandler()
		{
			EventTypes.RegistPushType("connector.entryPush.enterWaitPush", typeof(EnterWaitPush));

			EventTypes.RegistRequestType("connector.entryHandler.entryRequest", typeof(EntryRequest), typeof(EntryResponse));
			EventTypes.RegistRequestType("connector.entryHandler.bindPlayerRequest", typeof(BindPlayerRequest), typeof(BindPlayerResponse));
			EventTypes.RegistRequestType("connector.entryHandler.reconnectRequest", typeof(ReconnectRequest), typeof(ReconnectResponse));
			EventTypes.RegistRequestType("connector.entryHandler.pingRequest", typeof(PingRequest), typeof(PingResponse));
		}

		/// <summary>
		/// Returns true only for s2c_code 200; any other code gives false with s2c_msg copied out.
		/// If msg has another type, the as-cast yields null and reading s2c_code throws
		/// NullReferenceException.
		/// </summary>
		static bool response_validater_0(object msg, out int s2c_code, out string s2c_msg)
		{
			EntryResponse response = msg as EntryResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// All ten values are copied field by field with no checks, so empty strings or zero ids go
		/// out as they are.
		/// </summary>
		public void entryRequest(string c2s_uid, string c2s_token, int c2s_logicServerId, string c2s_time, string clientUA, string mac, int isLogin, int channel, int osType, int childChannel, Action<PomeloException, EntryResponse> cb, object option = null)
		{
			EntryRequest req = new EntryRequest();
			req.c2s_uid = c2s_uid;
			req.c2s_token = c2s_token;
			req.c2s_logicServerId = c2s_logicServerId;
			req.c2s_time = c2s_time;
			req.clientUA = clientUA;
			req.mac = mac;
			req.isLogin = isLogin;
			req.channel = channel;
			req.osType = osType;
			req.childChannel = childChannel;
			_socket.request<EntryResponse>(req, response_validater_0, cb, option);
		}

		static bool response_validater_1(object msg, out int s2c_code, out string s2c_msg)
		{
			BindPlayerResponse response = msg as BindPlayerResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void bindPlayerRequest(int c2s_playerId, Action<PomeloException, BindPlayerResponse> cb, object option = null)
		{
			BindPlayerRequest req = new BindPlayerRequest();
			req.c2s_playerId = c2s_playerId;
			_socket.request<BindPlayerResponse>(req, response_validater_1, cb, option);
		}

		static bool response_validater_2(object msg, out int s2c_code, out string s2c_msg)
		{
			ReconnectResponse response = msg as ReconnectResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Carries only the uid, token and logic server id, a subset of the fields entryRequest
		/// sends.
		/// </summary>
		public void reconnectRequest(string c2s_uid, string c2s_token, int c2s_logicServerId, Action<PomeloException, ReconnectResponse> cb, object option = null)
		{
			ReconnectRequest req = new ReconnectRequest();
			req.c2s_uid = c2s_uid;
			req.c2s_token = c2s_token;
			req.c2s_logicServerId = c2s_logicServerId;
			_socket.request<ReconnectResponse>(req, response_validater_2, cb, option);
		}

		static bool response_validater_3(object msg, out int s2c_code, out string s2c_msg)
		{
			PingResponse response = msg as PingResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Sends an empty PingRequest; the reply reaches cb and can be read afterwards through
		/// lastPingResponse.
		/// </summary>
		public void pingRequest(Action<PomeloException, PingResponse> cb, object option = null)
		{
			PingRequest req = new PingRequest();
			_socket.request<PingResponse>(req, response_validater_3, cb, option);
		}

		/* push */
		public void onEnterWaitPush(Action<EnterWaitPush> cb)
		{
			// The listener stays for every enter-wait push until another one takes its place, so the
			// queue panel updates on each push.
			_socket.listen_once<EnterWaitPush>(cb);
		}

	}
}
