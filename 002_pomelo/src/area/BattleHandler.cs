/*
 * Wraps the area.battleHandler request routes and the area.battlePush push routes around one
 * PomeloClient. The static constructor registers seven push types and eight request routes with
 * their request and response types. Request methods build a message, copy any argument into it,
 * and send it through the client with a static validator that accepts only s2c_code 200. The
 * on*Push methods send nothing; they only hand a callback to the client's listen_once for one push
 * type. The last* properties read the client's latest stored response per type.
 */
using Pomelo.DotNetClient;
using pomelo.area;

namespace pomelo.area
{
	public class BattleHandler
	{
		/// <summary>
		/// The only state an instance holds. It is assigned once in the constructor and is not
		/// null-checked, so a null client throws on the first request, listen or lookup.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Push registrations take one type each, since pushes arrive unasked and carry no request.
		/// Request registrations take a request and response pair. Both kinds must be in place
		/// before the methods below are used, which the static constructor guarantees by running
		/// before first use of the class.
		/// </summary>
		static BattleHandler()
		{
			EventTypes.RegistPushType("area.battlePush.sosPush", typeof(SOSPush));
			EventTypes.RegistPushType("area.battlePush.sosCancelPush", typeof(SOSCancelPush));
			EventTypes.RegistPushType("area.battlePush.relivePush", typeof(RelivePush));
			EventTypes.RegistPushType("area.battlePush.processRelivePush", typeof(ProcessRelivePush));
			EventTypes.RegistPushType("area.battlePush.cancelRelivePush", typeof(CancelRelivePush));
			EventTypes.RegistPushType("area.battlePush.seePush", typeof(SeePush));
			EventTypes.RegistPushType("area.battlePush.startPush", typeof(StartPush));
			EventTypes.RegistRequestType("area.battleHandler.pveReliveInfoRequest", typeof(PvEReliveInfoRequest), typeof(PvEReliveInfoResponse));
			EventTypes.RegistRequestType("area.battleHandler.pveReliveRequest", typeof(PvEReliveRequest), typeof(PvEReliveResponse));
			EventTypes.RegistRequestType("area.battleHandler.processHelpReliveRequest", typeof(ProcessHelpReliveRequest), typeof(ProcessHelpReliveResponse));
			EventTypes.RegistRequestType("area.battleHandler.cancelHelpReliveRequest", typeof(CancelHelpReliveRequest), typeof(CancelHelpReliveResponse));
			EventTypes.RegistRequestType("area.battleHandler.helpReliveRequest", typeof(HelpReliveRequest), typeof(HelpReliveResponse));
			EventTypes.RegistRequestType("area.battleHandler.sosRequest", typeof(SosRequest), typeof(SosResponse));
			EventTypes.RegistRequestType("area.battleHandler.readyRequest", typeof(ReadyRequest), typeof(ReadyResponse));
			EventTypes.RegistRequestType("area.battleHandler.startRequest", typeof(StartRequest), typeof(StartResponse));
		}

		public BattleHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Each getter passes only its type argument to GetLastResponse. Two calls of the same
		/// request therefore share one slot, and nothing here distinguishes which call it came
		/// from.
		/// </summary>
		public PvEReliveInfoResponse lastPvEReliveInfoResponse { get { return _socket.GetLastResponse<PvEReliveInfoResponse>(); } }
		public PvEReliveResponse lastPvEReliveResponse { get { return _socket.GetLastResponse<PvEReliveResponse>(); } }
		public ProcessHelpReliveResponse lastProcessHelpReliveResponse { get { return _socket.GetLastResponse<ProcessHelpReliveResponse>(); } }
		public CancelHelpReliveResponse lastCancelHelpReliveResponse { get { return _socket.GetLastResponse<CancelHelpReliveResponse>(); } }
		public HelpReliveResponse lastHelpReliveResponse { get { return _socket.GetLastResponse<HelpReliveResponse>(); } }
		public SosResponse lastSosResponse { get { return _socket.GetLastResponse<SosResponse>(); } }
		public ReadyResponse lastReadyResponse { get { return _socket.GetLastResponse<ReadyResponse>(); } }
		public StartResponse lastStartResponse { get { return _socket.GetLastResponse<StartResponse>(); } }

		/// <summary>
		/// Sends an empty PvEReliveInfoRequest; the reply type is PvEReliveInfoResponse and it is
		/// checked by s0.
		/// </summary>
		public void pveReliveInfoRequest(System.Action<PomeloException, PvEReliveInfoResponse> cb, object option = null)
		{
			var msg = new PvEReliveInfoRequest();
			_socket.request<PvEReliveInfoResponse>(msg, s0, cb, option);
		}

		/// <summary>
		/// Example: s2c_code 200 returns true. s2c_code 500 returns false, with s2c_code and
		/// s2c_msg still set from the response. A msg of another type makes p null and the first
		/// field read throws.
		/// </summary>
		private static readonly ResponseValidater s0 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as PvEReliveInfoResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// type is copied into the message without checking its range.
		/// </summary>
		public void pveReliveRequest(int type, System.Action<PomeloException, PvEReliveResponse> cb, object option = null)
		{
			var msg = new PvEReliveRequest();
			msg.type = type;
			_socket.request<PvEReliveResponse>(msg, s1, cb, option);
		}

		private static readonly ResponseValidater s1 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as PvEReliveResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// playerId is passed through as given. The same single-field pattern repeats in
		/// cancelHelpReliveRequest and helpReliveRequest, each with its own route, message type and
		/// validator.
		/// </summary>
		public void processHelpReliveRequest(int playerId, System.Action<PomeloException, ProcessHelpReliveResponse> cb, object option = null)
		{
			var msg = new ProcessHelpReliveRequest();
			msg.playerId = playerId;
			_socket.request<ProcessHelpReliveResponse>(msg, s2, cb, option);
		}

		private static readonly ResponseValidater s2 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as ProcessHelpReliveResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		public void cancelHelpReliveRequest(int playerId, System.Action<PomeloException, CancelHelpReliveResponse> cb, object option = null)
		{
			var msg = new CancelHelpReliveRequest();
			msg.playerId = playerId;
			_socket.request<CancelHelpReliveResponse>(msg, s3, cb, option);
		}

		private static readonly ResponseValidater s3 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as CancelHelpReliveResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		public void helpReliveRequest(int playerId, System.Action<PomeloException, HelpReliveResponse> cb, object option = null)
		{
			var msg = new HelpReliveRequest();
			msg.playerId = playerId;
			_socket.request<HelpReliveResponse>(msg, s4, cb, option);
		}

		private static readonly ResponseValidater s4 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as HelpReliveResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// Takes no arguments; only cb and option travel with the empty SosRequest.
		/// </summary>
		public void sosRequest(System.Action<PomeloException, SosResponse> cb, object option = null)
		{
			var msg = new SosRequest();
			_socket.request<SosResponse>(msg, s5, cb, option);
		}

		private static readonly ResponseValidater s5 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as SosResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// readyRequest and startRequest differ only in message type, route and validator; neither
		/// carries data.
		/// </summary>
		public void readyRequest(System.Action<PomeloException, ReadyResponse> cb, object option = null)
		{
			var msg = new ReadyRequest();
			_socket.request<ReadyResponse>(msg, s6, cb, option);
		}

		private static readonly ResponseValidater s6 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as ReadyResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		public void startRequest(System.Action<PomeloException, StartResponse> cb, object option = null)
		{
			var msg = new StartRequest();
			_socket.request<StartResponse>(msg, s7, cb, option);
		}

		/// <summary>
		/// Last of eight validators, s0 to s7. Each casts to its own response type, so swapping one
		/// between methods would break the cast.
		/// </summary>
		private static readonly ResponseValidater s7 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as StartResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// Registers cb through listen_once for SOSPush, the type tied to area.battlePush.sosPush
		/// in the static constructor. How often cb runs is decided by listen_once, so a caller
		/// wanting later pushes calls this again.
		/// </summary>
		public void onSosPush(System.Action<SOSPush> cb)
		{
			_socket.listen_once<SOSPush>(cb);
		}

		/// <summary>
		/// Same as onSosPush, for SOSCancelPush.
		/// </summary>
		public void onSosCancelPush(System.Action<SOSCancelPush> cb)
		{
			_socket.listen_once<SOSCancelPush>(cb);
		}

		/// <summary>
		/// The next three listeners cover the relive pushes RelivePush, ProcessRelivePush and
		/// CancelRelivePush, one route each.
		/// </summary>
		public void onRelivePush(System.Action<RelivePush> cb)
		{
			_socket.listen_once<RelivePush>(cb);
		}

		public void onProcessRelivePush(System.Action<ProcessRelivePush> cb)
		{
			_socket.listen_once<ProcessRelivePush>(cb);
		}

		public void onCancelRelivePush(System.Action<CancelRelivePush> cb)
		{
			_socket.listen_once<CancelRelivePush>(cb);
		}

		/// <summary>
		/// Listens for SeePush; like the others it has no validator, because pushes carry no
		/// s2c_code check here.
		/// </summary>
		public void onSeePush(System.Action<SeePush> cb)
		{
			_socket.listen_once<SeePush>(cb);
		}

		/// <summary>
		/// StartPush arrives on its own push route, separate from the StartResponse that answers
		/// startRequest.
		/// </summary>
		public void onStartPush(System.Action<StartPush> cb)
		{
			_socket.listen_once<StartPush>(cb);
		}

	}

}
