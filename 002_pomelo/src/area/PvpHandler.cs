/*
 * Wraps one shared Pomelo client connection so that game code can send the PvP, KOF, team and solo
 * requests and subscribe to the matching server pushes. Each request method builds a request
 * object, copies its arguments onto it and passes it to the socket, together with a lambda that
 * reads the status code and message back out of the reply. Each push method only forwards the
 * caller's callback to the socket's listen_once for one push type. The static constructor ties
 * every route string to its request, response or push types, and the "last" properties read back
 * the newest reply of each response type held by the socket.
 */
using System;

// Module name: pvpHandler
namespace pomelo.area {
	/// <summary>
	/// Client network interface
	///   - request message
	///   - listen
	///   
	/// </summary>
	public class PvpHandler {
		/// <summary>
		/// The one connection that every request, listener and last-response property in this
		/// handler goes through; it is set once in the constructor, and the handler holds no other
		/// state.
		/// </summary>
		private Pomelo.DotNetClient.PomeloClient _socket; 
		
		/// <summary>
		/// The handler keeps the socket it is given and creates none of its own, so several
		/// handlers can share one client. A null socket is accepted here, but the first property or
		/// method call then throws NullReferenceException.
		/// </summary>
		public PvpHandler(Pomelo.DotNetClient.PomeloClient socket) {
			_socket = socket; 
		}
		
		// Get last response PvPDetailResponse
		public PvPDetailResponse lastPvPDetailResponse {
			get {
				// The response type is given as the type argument, so each property differs from
				// the others only in that type. The value comes from the socket rather than from
				// this handler, so calling pvpDetailRequest again changes what this returns.
				return _socket.GetLastResponse<PvPDetailResponse>();
			}
		}
		
		// Get last response KofDetailResponse
		public KofDetailResponse lastKofDetailResponse {
			get {
				return _socket.GetLastResponse<KofDetailResponse>();
			}
		}
		
		// Get last response TeamDetailResponse
		public TeamDetailResponse lastTeamDetailResponse {
			get {
				return _socket.GetLastResponse<TeamDetailResponse>();
			}
		}
		
		// Get last response PvPPlayerReadyResponse
		public PvPPlayerReadyResponse lastPvPPlayerReadyResponse {
			get {
				return _socket.GetLastResponse<PvPPlayerReadyResponse>();
			}
		}
		
		// Get last response PvPMatchResponse
		public PvPMatchResponse lastPvPMatchResponse {
			get {
				return _socket.GetLastResponse<PvPMatchResponse>();
			}
		}
		
		// Get last response PvPCancelMatchResponse
		public PvPCancelMatchResponse lastPvPCancelMatchResponse {
			get {
				return _socket.GetLastResponse<PvPCancelMatchResponse>();
			}
		}
		
		// Get last response PvPDailyRewardResponse
		public PvPDailyRewardResponse lastPvPDailyRewardResponse {
			get {
				return _socket.GetLastResponse<PvPDailyRewardResponse>();
			}
		}
		
		// Get last response SoloJoinRewardResponse
		public SoloJoinRewardResponse lastSoloJoinRewardResponse {
			get {
				return _socket.GetLastResponse<SoloJoinRewardResponse>();
			}
		}
		
		// Get last response PvPStarRewardDataResponse
		public PvPStarRewardDataResponse lastPvPStarRewardDataResponse {
			get {
				return _socket.GetLastResponse<PvPStarRewardDataResponse>();
			}
		}
		
		// Get last response PvPStarRewardResponse
		public PvPStarRewardResponse lastPvPStarRewardResponse {
			get {
				return _socket.GetLastResponse<PvPStarRewardResponse>();
			}
		}
		
		// Get last response BarrageResponse
		public BarrageResponse lastBarrageResponse {
			get {
				return _socket.GetLastResponse<BarrageResponse>();
			}
		}
		
		// Get last response AddSoloCountResponse
		public AddSoloCountResponse lastAddSoloCountResponse {
			get {
				return _socket.GetLastResponse<AddSoloCountResponse>();
			}
		}
		
		// Get last response SoloRankRewardResponse
		public SoloRankRewardResponse lastSoloRankRewardResponse {
			get {
				// Like the other last-response properties, this reads the socket on each access
				// and copies nothing into the handler.
				return _socket.GetLastResponse<SoloRankRewardResponse>();
			}
		}
		
		/// <summary>
		/// pvpDetailRequest
		/// </summary>
		/// <param name="cb">PvPDetailResponse</param>
		public void pvpDetailRequest(Action<Pomelo.DotNetClient.PomeloException, PvPDetailResponse> cb, object option=null) {
			// A new request object is built on every call, so separate calls never share request
			// fields.
			var request = new PvPDetailRequest();
			// The lambda converts the typed reply into the status form the socket expects: it
			// writes the server code and message into the out parameters and returns whether the
			// call succeeded. cb and option pass through to the socket untouched, and this method
			// adds no handling of its own around them.
			_socket.request<PvPDetailResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				// The as cast yields null for any other type, so the lambda relies on the socket
				// passing a PvPDetailResponse here.
				var response =msg as PvPDetailResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				// Only code 200 counts as success: a reply with s2c_code 200 returns true, while a
				// reply with 500 returns false and still reports 500 and its s2c_msg through the
				// out values.
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// kofDetailRequest
		/// </summary>
		/// <param name="cb">KofDetailResponse</param>
		public void kofDetailRequest(Action<Pomelo.DotNetClient.PomeloException, KofDetailResponse> cb, object option=null) {
			var request = new KofDetailRequest();
			_socket.request<KofDetailResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as KofDetailResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// teamDetailRequest
		/// </summary>
		/// <param name="cb">TeamDetailResponse</param>
		public void teamDetailRequest(Action<Pomelo.DotNetClient.PomeloException, TeamDetailResponse> cb, object option=null) {
			var request = new TeamDetailRequest();
			_socket.request<TeamDetailResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as TeamDetailResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpPlayerReadyRequest
		/// </summary>
		/// <param name="cb">PvPPlayerReadyResponse</param>
		public void pvpPlayerReadyRequest(Action<Pomelo.DotNetClient.PomeloException, PvPPlayerReadyResponse> cb, object option=null) {
			var request = new PvPPlayerReadyRequest();
			_socket.request<PvPPlayerReadyResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPPlayerReadyResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpMatchRequest
		/// </summary>
		/// <param name="cb">PvPMatchResponse</param>
		public void pvpMatchRequest(int type, Action<Pomelo.DotNetClient.PomeloException, PvPMatchResponse> cb, object option=null) {
			var request = new PvPMatchRequest();
			// The caller's type is copied onto the request unchecked, so any int, including zero
			// or a negative value, reaches the server.
			request.type = type;
			_socket.request<PvPMatchResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPMatchResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpCancelMatchRequest
		/// </summary>
		/// <param name="cb">PvPCancelMatchResponse</param>
		public void pvpCancelMatchRequest(Action<Pomelo.DotNetClient.PomeloException, PvPCancelMatchResponse> cb, object option=null) {
			var request = new PvPCancelMatchRequest();
			_socket.request<PvPCancelMatchResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPCancelMatchResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpDailyRewardRequest
		/// </summary>
		/// <param name="cb">PvPDailyRewardResponse</param>
		public void pvpDailyRewardRequest(int type, Action<Pomelo.DotNetClient.PomeloException, PvPDailyRewardResponse> cb, object option=null) {
			var request = new PvPDailyRewardRequest();
			// This type belongs to PvPDailyRewardRequest, a separate type from the one in
			// pvpMatchRequest, so the two values are not linked in this class.
			request.type = type;
			_socket.request<PvPDailyRewardResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPDailyRewardResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// soloJoinRewardRequest
		/// </summary>
		/// <param name="cb">SoloJoinRewardResponse</param>
		public void soloJoinRewardRequest(Action<Pomelo.DotNetClient.PomeloException, SoloJoinRewardResponse> cb, object option=null) {
			var request = new SoloJoinRewardRequest();
			_socket.request<SoloJoinRewardResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as SoloJoinRewardResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpStarRewardDataRequest
		/// </summary>
		/// <param name="cb">PvPStarRewardDataResponse</param>
		public void pvpStarRewardDataRequest(Action<Pomelo.DotNetClient.PomeloException, PvPStarRewardDataResponse> cb, object option=null) {
			var request = new PvPStarRewardDataRequest();
			_socket.request<PvPStarRewardDataResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPStarRewardDataResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// pvpStarRewardRequest
		/// </summary>
		/// <param name="cb">PvPStarRewardResponse</param>
		public void pvpStarRewardRequest(int rewardId, Action<Pomelo.DotNetClient.PomeloException, PvPStarRewardResponse> cb, object option=null) {
			var request = new PvPStarRewardRequest();
			// rewardId goes onto the request as given; this method does not check it against the
			// data returned by pvpStarRewardDataRequest.
			request.rewardId = rewardId;
			_socket.request<PvPStarRewardResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as PvPStarRewardResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// barrageRequest
		/// </summary>
		/// <param name="cb">BarrageResponse</param>
		public void barrageRequest(string barrage, Action<Pomelo.DotNetClient.PomeloException, BarrageResponse> cb, object option=null) {
			var request = new BarrageRequest();
			// The barrage text is set on the request without any trimming or length check, and a
			// null string is passed on as null.
			request.barrage = barrage;
			_socket.request<BarrageResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as BarrageResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// addSoloCountRequest
		/// </summary>
		/// <param name="cb">AddSoloCountResponse</param>
		public void addSoloCountRequest(Action<Pomelo.DotNetClient.PomeloException, AddSoloCountResponse> cb, object option=null) {
			// Like the other requests with no arguments, an empty request object is sent, and only
			// its route tells the server what is wanted.
			var request = new AddSoloCountRequest();
			_socket.request<AddSoloCountResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as AddSoloCountResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// soloRankRewardRequest
		/// </summary>
		/// <param name="cb">SoloRankRewardResponse</param>
		public void soloRankRewardRequest(Action<Pomelo.DotNetClient.PomeloException, SoloRankRewardResponse> cb, object option=null) {
			var request = new SoloRankRewardRequest();
			_socket.request<SoloRankRewardResponse>(request, (object msg, out int s2c_code, out string s2c_msg) => {
				var response =msg as SoloRankRewardResponse;
				s2c_code =response.s2c_code;
				s2c_msg =response.s2c_msg;
				return (s2c_code==200);
			}, cb, option);
		}
		
		/// <summary>
		/// 匹配成功
		/// </summary>
		public void onPvpStartMatchPush(Action<PvPStartMatchPush> cb) {
			// The callback receives the decoded PvPStartMatchPush. Which push reaches it depends
			// only on the type argument, which the static constructor maps to its route.
			_socket.listen_once<PvPStartMatchPush>(cb);
		}
		
		/// <summary>
		/// 玩家主动取消匹配
		/// </summary>
		public void onPvpStopMatchPush(Action<PvPStopMatchPush> cb) {
			_socket.listen_once<PvPStopMatchPush>(cb);
		}
		
		/// <summary>
		/// 战斗开始
		/// </summary>
		public void onPvpStartPush(Action<PvPStartPush> cb) {
			_socket.listen_once<PvPStartPush>(cb);
		}
		
		/// <summary>
		/// 玩家战斗进度通知
		/// </summary>
		public void onPvpPlayerReadyInitPush(Action<PvPPlayerReadyInitPush> cb) {
			// This one and onPvpPlayerReadyPush have the same summary but listen for different
			// push types on different routes, so a callback given to one never receives the
			// other's pushes.
			_socket.listen_once<PvPPlayerReadyInitPush>(cb);
		}
		
		/// <summary>
		/// 玩家战斗进度通知
		/// </summary>
		public void onPvpPlayerReadyPush(Action<PvPPlayerReadyPush> cb) {
			_socket.listen_once<PvPPlayerReadyPush>(cb);
		}
		
		/// <summary>
		/// 战斗结束通知
		/// </summary>
		public void onPvpFinishPush(Action<PvPFinishPush> cb) {
			_socket.listen_once<PvPFinishPush>(cb);
		}
		
		/// <summary>
		/// 玩家中途退出通知(客户端掉线)
		/// </summary>
		public void onPvpPlayerQuitPush(Action<PvPPlayerQuitPush> cb) {
			_socket.listen_once<PvPPlayerQuitPush>(cb);
		}
		
		/// <summary>
		/// 玩家时间同步通知
		/// </summary>
		public void onPvpPlayerSyncTimePush(Action<PvPPlayerSyncTimePush> cb) {
			_socket.listen_once<PvPPlayerSyncTimePush>(cb);
		}
		
		/// <summary>
		/// 弹幕
		/// </summary>
		public void onBarragePush(Action<BarragePush> cb) {
			_socket.listen_once<BarragePush>(cb);
		}
		
		/// <summary>
		/// 玩家头像
		/// </summary>
		public void onPvpHeadPush(Action<PvPHeadPush> cb) {
			_socket.listen_once<PvPHeadPush>(cb);
		}
		
		/// <summary>
		/// 玩家双方信息
		/// </summary>
		public void onVsPush(Action<VSPush> cb) {
			_socket.listen_once<VSPush>(cb);
		}
		
		/// <summary>
		/// 玩家徽章
		/// </summary>
		public void onMedalPush(Action<MedalPush> cb) {
			_socket.listen_once<MedalPush>(cb);
		}
		
		/// <summary>
		/// As a static constructor, this runs once, before the first PvpHandler is created or any
		/// static member is used, so the route table is filled before any request or listener
		/// method can run.
		/// </summary>
		static PvpHandler() {
			// Push routes use the "area.pvpPush." prefix and map a route to a single type, because
			// pushes have no matching request.
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpStartMatchPush", typeof(PvPStartMatchPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpStopMatchPush", typeof(PvPStopMatchPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpStartPush", typeof(PvPStartPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpPlayerReadyInitPush", typeof(PvPPlayerReadyInitPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpPlayerReadyPush", typeof(PvPPlayerReadyPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpFinishPush", typeof(PvPFinishPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpPlayerQuitPush", typeof(PvPPlayerQuitPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpPlayerSyncTimePush", typeof(PvPPlayerSyncTimePush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.barragePush", typeof(BarragePush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.pvpHeadPush", typeof(PvPHeadPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.vsPush", typeof(VSPush));
			Pomelo.DotNetClient.EventTypes.RegistPushType("area.pvpPush.medalPush", typeof(MedalPush));
			// Request routes follow "area.pvpHandler." plus the method name and pair a request
			// type with its response type. The request methods pass no route of their own, so a
			// new request method needs a matching line here.
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpDetailRequest", typeof(PvPDetailRequest), typeof(PvPDetailResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.kofDetailRequest", typeof(KofDetailRequest), typeof(KofDetailResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.teamDetailRequest", typeof(TeamDetailRequest), typeof(TeamDetailResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpPlayerReadyRequest", typeof(PvPPlayerReadyRequest), typeof(PvPPlayerReadyResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpMatchRequest", typeof(PvPMatchRequest), typeof(PvPMatchResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpCancelMatchRequest", typeof(PvPCancelMatchRequest), typeof(PvPCancelMatchResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpDailyRewardRequest", typeof(PvPDailyRewardRequest), typeof(PvPDailyRewardResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.soloJoinRewardRequest", typeof(SoloJoinRewardRequest), typeof(SoloJoinRewardResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpStarRewardDataRequest", typeof(PvPStarRewardDataRequest), typeof(PvPStarRewardDataResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.pvpStarRewardRequest", typeof(PvPStarRewardRequest), typeof(PvPStarRewardResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.barrageRequest", typeof(BarrageRequest), typeof(BarrageResponse));
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.addSoloCountRequest", typeof(AddSoloCountRequest), typeof(AddSoloCountResponse));
			// Thirteen request routes are registered here, one for each request method in this
			// class, after the twelve push routes, one for each listener method.
			Pomelo.DotNetClient.EventTypes.RegistRequestType("area.pvpHandler.soloRankRewardRequest", typeof(SoloRankRewardRequest), typeof(SoloRankRewardResponse));
		}
	}
}
