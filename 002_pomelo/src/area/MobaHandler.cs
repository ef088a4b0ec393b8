/*
 * Wraps a Pomelo client connection with typed calls for the moba area routes: four requests and
 * five push listeners. A static constructor pairs each route string with its message types before
 * any handler is used. Each request method sends an empty request object through the shared
 * socket, together with a check that copies the server's code and message out of the response. The
 * caller's callback and option are passed on unchanged. The last* properties read back the most
 * recent response of each type from the same socket, and the on* methods hand a callback to the
 * socket's listen_once for one push type.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class MobaHandler
	{
		/// <summary>
		/// The one client that every request, listener and last-response lookup in this class goes
		/// through; it is set only by the constructor.
		/// </summary>
		PomeloClient _socket;
		public MobaHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Runs once, before the first instance is made or a static member is used, so every
		/// route-to-type pair is registered before any method below sends or listens.
		/// </summary>
		static MobaHandler()
		{
			EventTypes.RegistPushType("area.mobaPush.mobaStartMatchPush", typeof(MobaStartMatchPush));
			EventTypes.RegistPushType("area.mobaPush.mobaStopMatchPush", typeof(MobaStopMatchPush));
			EventTypes.RegistPushType("area.mobaPush.mobaMatchResultPush", typeof(MobaMatchResultPush));
			EventTypes.RegistPushType("area.mobaPush.mobaPlayerQuitPush", typeof(MobaPlayerQuitPush));
			EventTypes.RegistPushType("area.mobaPush.mobaFinishPush", typeof(MobaFinishPush));

			EventTypes.RegistRequestType("area.mobaHandler.getMobaInfoRequest", typeof(GetMobaInfoRequest), typeof(GetMobaInfoResponse));
			EventTypes.RegistRequestType("area.mobaHandler.mobaMatchRequest", typeof(MobaMatchRequest), typeof(MobaMatchResponse));
			EventTypes.RegistRequestType("area.mobaHandler.mobaCancelMatchRequest", typeof(MobaCancelMatchRequest), typeof(MobaCancelMatchResponse));
			EventTypes.RegistRequestType("area.mobaHandler.mobaPlayerReadyRequest", typeof(MobaPlayerReadyRequest), typeof(MobaPlayerReadyResponse));
		}

		/// <summary>
		/// Reads from the socket, not from this class, so the value depends on what the socket kept
		/// for this response type.
		/// </summary>
		public GetMobaInfoResponse lastGetMobaInfoResponse
		{
			get
			{
				return _socket.GetLastResponse<GetMobaInfoResponse>();
			}
		}
		public MobaMatchResponse lastMobaMatchResponse
		{
			get
			{
				return _socket.GetLastResponse<MobaMatchResponse>();
			}
		}
		public MobaCancelMatchResponse lastMobaCancelMatchResponse
		{
			get
			{
				return _socket.GetLastResponse<MobaCancelMatchResponse>();
			}
		}
		public MobaPlayerReadyResponse lastMobaPlayerReadyResponse
		{
			get
			{
				return _socket.GetLastResponse<MobaPlayerReadyResponse>();
			}
		}

		public void getMobaInfoRequest(Action<PomeloException, GetMobaInfoResponse> cb, object option = null)
		{
			var r = new GetMobaInfoRequest();
			// The delegate fills the out parameters from the response and returns whether the
			// request succeeded; a response with s2c_code 500, for example, gives false.
			_socket.request<GetMobaInfoResponse>(r, (object msg, out int s2c_code, out string s2c_msg) => {
				var respond = msg as GetMobaInfoResponse;
				s2c_code = respond.s2c_code;
				s2c_msg = respond.s2c_msg;
				return s2c_code == 200; // s2c_code == 200 means server successfully handled the request.
			}, cb, option);
		}
		public void mobaMatchRequest(Action<PomeloException, MobaMatchResponse> cb, object option = null)
		{
			var r = new MobaMatchRequest();
			_socket.request<MobaMatchResponse>(r, (object msg, out int s2c_code, out string s2c_msg) => {
				var respond = msg as MobaMatchResponse;
				s2c_code = respond.s2c_code;
				s2c_msg = respond.s2c_msg;
				return s2c_code == 200; // s2c_code == 200 means server successfully handled the request.
			}, cb, option);
		}
		public void mobaCancelMatchRequest(Action<PomeloException, MobaCancelMatchResponse> cb, object option = null)
		{
			var r = new MobaCancelMatchRequest();
			_socket.request<MobaCancelMatchResponse>(r, (object msg, out int s2c_code, out string s2c_msg) => {
				var respond = msg as MobaCancelMatchResponse;
				s2c_code = respond.s2c_code;
				s2c_msg = respond.s2c_msg;
				return s2c_code == 200; // s2c_code == 200 means server successfully handled the request.
			}, cb, option);
		}
		public void mobaPlayerReadyRequest(Action<PomeloException, MobaPlayerReadyResponse> cb, object option = null)
		{
			var r = new MobaPlayerReadyRequest();
			_socket.request<MobaPlayerReadyResponse>(r, (object msg, out int s2c_code, out string s2c_msg) => {
				var respond = msg as MobaPlayerReadyResponse;
				s2c_code = respond.s2c_code;
				s2c_msg = respond.s2c_msg;
				return s2c_code == 200; // s2c_code == 200 means server successfully handled the request.
			}, cb, option);
		}

		/// <summary>
		/// Each on* method registers the callback with listen_once for its push type; nothing is
		/// stored in this class.
		/// </summary>
		public void onMobaStartMatchPush(Action<MobaStartMatchPush> cb)
		{
			_socket.listen_once<MobaStartMatchPush>(cb);
		}
		public void onMobaStopMatchPush(Action<MobaStopMatchPush> cb)
		{
			_socket.listen_once<MobaStopMatchPush>(cb);
		}
		public void onMobaMatchResultPush(Action<MobaMatchResultPush> cb)
		{
			_socket.listen_once<MobaMatchResultPush>(cb);
		}
		public void onMobaPlayerQuitPush(Action<MobaPlayerQuitPush> cb)
		{
			_socket.listen_once<MobaPlayerQuitPush>(cb);
		}
		public void onMobaFinishPush(Action<MobaFinishPush> cb)
		{
			_socket.listen_once<MobaFinishPush>(cb);
		}
	}
}
