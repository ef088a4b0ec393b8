/*
 * Wraps a PomeloClient for the guild-battle area routes. The static constructor maps each route
 * string to its push type, or to its request and response types, in EventTypes, so the socket can
 * match routes and types. Each request method builds a request object, copies in its single
 * argument if it has one, and sends it through _socket.request with a cached validator that
 * accepts only s2c_code 200; the outcome reaches cb. The last* properties read back the socket's
 * most recent response of each type. The on* methods pass a callback to the socket's listen_once
 * for one push type.
 */
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class GuildBattleHandler
	{
		/// <summary>
		/// Set only by the constructor and never checked for null; every request, last* property
		/// and on* method goes through this one socket.
		/// </summary>
		private PomeloClient _socket;

		public GuildBattleHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Runs once per process, before the first instance is created, so these mappings are in
		/// place before any method below can send a request. Each route string here must match the
		/// server's route exactly.
		/// </summary>
		static GuildBattleHandler()
		{
			EventTypes.RegistPushType("area.guildBattlePush.popMapPush", typeof(PopMapPush));
			EventTypes.RegistPushType("area.guildBattlePush.battleDataPush", typeof(BattleDataPush));
			EventTypes.RegistPushType("area.guildBattlePush.startGuildBattlePush", typeof(StartGuildBattlePush));
			EventTypes.RegistPushType("area.guildBattlePush.pvpResultPush", typeof(PvPResultPush));
			EventTypes.RegistPushType("area.guildBattlePush.battleResultPush", typeof(BattleResultPush));
			EventTypes.RegistPushType("area.guildBattlePush.remainTimePush", typeof(RemainTimePush));
			EventTypes.RegistPushType("area.guildBattlePush.callbackPush", typeof(CallbackPush));
			EventTypes.RegistPushType("area.guildBattlePush.guildNamePush", typeof(GuildNamePush));
			EventTypes.RegistPushType("area.guildBattlePush.showGuildBattleIconPush", typeof(ShowGuildBattleIconPush));
			EventTypes.RegistPushType("area.guildBattlePush.battleTipPush", typeof(BattleTipPush));
			// Request routes sit under guildBattleHandler and pushes under guildBattlePush; each
			// request entry pairs the outgoing type with the response type used to decode the
			// reply.
			EventTypes.RegistRequestType("area.guildBattleHandler.matchBoardRequest", typeof(MatchBoardRequest), typeof(MatchBoardResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.enterBattleSceneRequest", typeof(EnterBattleSceneRequest), typeof(EnterBattleSceneResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.enterPointsRequest", typeof(EnterPointsRequest), typeof(EnterPointsResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.enterPvPRequest", typeof(EnterPvPRequest), typeof(EnterPvPResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.enterFlagRequest", typeof(EnterFlagRequest), typeof(EnterFlagResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.reliveRequest", typeof(ReliveRequest), typeof(ReliveResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.openChestRequest", typeof(OpenChestRequest), typeof(OpenChestResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.nowRankRequest", typeof(NowRankRequest), typeof(NowRankResponse));
			EventTypes.RegistRequestType("area.guildBattleHandler.finishMapRequest", typeof(FinishMapRequest), typeof(FinishMapResponse));
		}

		//存储的最新的resposne对象
		public MatchBoardResponse lastMatchBoardResponse { get { return _socket.GetLastResponse<MatchBoardResponse>(); } }

		/// <summary>
		/// Like the getter above, this reads from the socket on every access rather than caching,
		/// so it reflects whatever EnterBattleSceneResponse the socket stored last.
		/// </summary>
		public EnterBattleSceneResponse lastEnterBattleSceneResponse { get { return _socket.GetLastResponse<EnterBattleSceneResponse>(); } }

		public EnterPointsResponse lastEnterPointsResponse { get { return _socket.GetLastResponse<EnterPointsResponse>(); } }

		public EnterPvPResponse lastEnterPvPResponse { get { return _socket.GetLastResponse<EnterPvPResponse>(); } }

		public EnterFlagResponse lastEnterFlagResponse { get { return _socket.GetLastResponse<EnterFlagResponse>(); } }

		public ReliveResponse lastReliveResponse { get { return _socket.GetLastResponse<ReliveResponse>(); } }

		public OpenChestResponse lastOpenChestResponse { get { return _socket.GetLastResponse<OpenChestResponse>(); } }

		public NowRankResponse lastNowRankResponse { get { return _socket.GetLastResponse<NowRankResponse>(); } }

		public FinishMapResponse lastFinishMapResponse { get { return _socket.GetLastResponse<FinishMapResponse>(); } }

		/// <summary>
		/// Static, so one validator is shared by all handler instances; it stays null until the
		/// first matchBoardRequest call creates it.
		/// </summary>
		private static ResponseValidater matchBoardValidater;

		/// <summary>
		/// The type argument is copied unchanged into the request, and option is passed straight
		/// through to the socket.
		/// </summary>
		public void matchBoardRequest(int type,System.Action<PomeloException, MatchBoardResponse> cb, object option = null)
		{
			var request = new MatchBoardRequest();
			request.type = type;
						// The ?? assignment builds the validator on the first call and stores it,
						// so later calls reuse the same delegate. The validator casts msg, copies
						// out the server code and message, and returns true only for 200; for
						// example, a code of 500 returns false with the server's message.
						_socket.request<MatchBoardResponse>(request, matchBoardValidater = matchBoardValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as MatchBoardResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater enterBattleSceneValidater;

		/// <summary>
		/// Sends a request with no fields set; the validator follows the same rule as
		/// matchBoardRequest.
		/// </summary>
		public void enterBattleSceneRequest(System.Action<PomeloException, EnterBattleSceneResponse> cb, object option = null)
		{
			var request = new EnterBattleSceneRequest();
						_socket.request<EnterBattleSceneResponse>(request, enterBattleSceneValidater = enterBattleSceneValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as EnterBattleSceneResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater enterPointsValidater;

		/// <summary>
		/// unitId is copied into the request as given; the reply is validated with the same
		/// 200-only rule.
		/// </summary>
		public void enterPointsRequest(int unitId,System.Action<PomeloException, EnterPointsResponse> cb, object option = null)
		{
			var request = new EnterPointsRequest();
			request.unitId = unitId;
						_socket.request<EnterPointsResponse>(request, enterPointsValidater = enterPointsValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as EnterPointsResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater enterPvPValidater;

		/// <summary>
		/// rid is the only field set on the request; the validator is cached in enterPvPValidater.
		/// </summary>
		public void enterPvPRequest(int rid,System.Action<PomeloException, EnterPvPResponse> cb, object option = null)
		{
			var request = new EnterPvPRequest();
			request.rid = rid;
						_socket.request<EnterPvPResponse>(request, enterPvPValidater = enterPvPValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as EnterPvPResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater enterFlagValidater;

		/// <summary>
		/// Same pattern as enterPointsRequest, with unitId as the only field, but uses its own
		/// route and validator.
		/// </summary>
		public void enterFlagRequest(int unitId,System.Action<PomeloException, EnterFlagResponse> cb, object option = null)
		{
			var request = new EnterFlagRequest();
			request.unitId = unitId;
						_socket.request<EnterFlagResponse>(request, enterFlagValidater = enterFlagValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as EnterFlagResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater reliveValidater;

		/// <summary>
		/// The type argument is copied into ReliveRequest unchanged before sending.
		/// </summary>
		public void reliveRequest(int type,System.Action<PomeloException, ReliveResponse> cb, object option = null)
		{
			var request = new ReliveRequest();
			request.type = type;
						_socket.request<ReliveResponse>(request, reliveValidater = reliveValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as ReliveResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater openChestValidater;

		/// <summary>
		/// unitId is the only field set; the validator is created once and kept in
		/// openChestValidater.
		/// </summary>
		public void openChestRequest(int unitId,System.Action<PomeloException, OpenChestResponse> cb, object option = null)
		{
			var request = new OpenChestRequest();
			request.unitId = unitId;
						_socket.request<OpenChestResponse>(request, openChestValidater = openChestValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as OpenChestResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater nowRankValidater;

		/// <summary>
		/// Takes no arguments and sends an empty NowRankRequest; success still depends on a server
		/// code of 200.
		/// </summary>
		public void nowRankRequest(System.Action<PomeloException, NowRankResponse> cb, object option = null)
		{
			var request = new NowRankRequest();
						_socket.request<NowRankResponse>(request, nowRankValidater = nowRankValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as NowRankResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		private static ResponseValidater finishMapValidater;

		/// <summary>
		/// Sends an empty FinishMapRequest; the reply is stored by the socket and readable through
		/// lastFinishMapResponse.
		/// </summary>
		public void finishMapRequest(System.Action<PomeloException, FinishMapResponse> cb, object option = null)
		{
			var request = new FinishMapRequest();
						_socket.request<FinishMapResponse>(request, finishMapValidater = finishMapValidater ?? new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
				var resp = msg as FinishMapResponse;
				s2c_code = resp.s2c_code;
				s2c_msg = resp.s2c_msg;
				return s2c_code == 200;
			}), cb, option);
		}
		
		/// <summary>
		/// Each on* method only forwards cb to listen_once for one push type; decoding relies on
		/// the matching RegistPushType entry in the static constructor.
		/// </summary>
		public void onPopMapPush(System.Action<PopMapPush> cb)
		{
			_socket.listen_once<PopMapPush>(cb);
		}

		public void onBattleDataPush(System.Action<BattleDataPush> cb)
		{
			_socket.listen_once<BattleDataPush>(cb);
		}

		public void onStartGuildBattlePush(System.Action<StartGuildBattlePush> cb)
		{
			_socket.listen_once<StartGuildBattlePush>(cb);
		}

		/// <summary>
		/// The method name uses Pvp while the type is PvPResultPush; the registered route is
		/// pvpResultPush.
		/// </summary>
		public void onPvpResultPush(System.Action<PvPResultPush> cb)
		{
			_socket.listen_once<PvPResultPush>(cb);
		}

		public void onBattleResultPush(System.Action<BattleResultPush> cb)
		{
			_socket.listen_once<BattleResultPush>(cb);
		}

		public void onRemainTimePush(System.Action<RemainTimePush> cb)
		{
			_socket.listen_once<RemainTimePush>(cb);
		}

		/// <summary>
		/// Same forwarding as the other on* methods, for the callbackPush route.
		/// </summary>
		public void onCallbackPush(System.Action<CallbackPush> cb)
		{
			_socket.listen_once<CallbackPush>(cb);
		}

		public void onGuildNamePush(System.Action<GuildNamePush> cb)
		{
			_socket.listen_once<GuildNamePush>(cb);
		}

		public void onShowGuildBattleIconPush(System.Action<ShowGuildBattleIconPush> cb)
		{
			_socket.listen_once<ShowGuildBattleIconPush>(cb);
		}

		public void onBattleTipPush(System.Action<BattleTipPush> cb)
		{
			// Last of the push listeners; its type is registered under the battleTipPush route.
			_socket.listen_once<BattleTipPush>(cb);
		}
	}
}
