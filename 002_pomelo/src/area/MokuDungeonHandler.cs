/*
 * Sends the dungeon team and reward requests for one game area over a shared PomeloClient, and
 * lets callers subscribe to the matching server pushes. Each request method fills a new request
 * object from its arguments and passes it to the socket's request call. Along with it goes a check
 * that copies the reply's s2c_code and s2c_msg and accepts only code 200, and the caller's
 * callback and option, both unchanged. The last-response properties read back whatever reply of
 * their type the socket holds, so all state lives in the socket and not in this class. A static
 * constructor registers every route string with its message types, and the language runs it before
 * any instance exists.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	/// <summary>
	/// Instances hold nothing but the socket reference, so several handlers built on one client all
	/// see the same stored replies.
	/// </summary>
	public class MokuDungeonHandler
	{
		/// <summary>
		/// The one connection that every request, property and listener goes through. It is set
		/// once in the constructor and never replaced.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// The socket must not be null. It is stored without a check, so a null only fails later,
		/// as an exception on the first property or method that uses it.
		/// </summary>
		public MokuDungeonHandler(PomeloClient socket)
		{
			this._socket = socket;
		}

		/// <summary>
		/// Like each last-response property below, this only reads the socket's stored reply of
		/// this response type and sends nothing. What it returns before any such reply arrives is
		/// up to GetLastResponse.
		/// </summary>
		public initNewMokuResponse lastinitNewMokuResponse { 
			get { return _socket.GetLastResponse<initNewMokuResponse>(); }
		}

		public stepAwardInfoResponse laststepAwardInfoResponse { 
			get { return _socket.GetLastResponse<stepAwardInfoResponse>(); }
		}

		public firstPassAwardListResponse lastfirstPassAwardListResponse { 
			get { return _socket.GetLastResponse<firstPassAwardListResponse>(); }
		}

		public getFirstPassAwardResponse lastgetFirstPassAwardResponse { 
			get { return _socket.GetLastResponse<getFirstPassAwardResponse>(); }
		}

		/// <summary>
		/// Holds the reply to onInitDungeonRequest. That method sends a mokuDungeonDataRequest, so
		/// when tracing the call, search by the data type names rather than the method name.
		/// </summary>
		public mokuDungeonDataResponse lastmokuDungeonDataResponse { 
			get { return _socket.GetLastResponse<mokuDungeonDataResponse>(); }
		}

		public createMokuTeamResponse lastcreateMokuTeamResponse { 
			get { return _socket.GetLastResponse<createMokuTeamResponse>(); }
		}

		public quickJoinMokuTeamResponse lastquickJoinMokuTeamResponse { 
			get { return _socket.GetLastResponse<quickJoinMokuTeamResponse>(); }
		}

		public kickMokuMemResponse lastkickMokuMemResponse { 
			get { return _socket.GetLastResponse<kickMokuMemResponse>(); }
		}

		public startMokuDungeonResponse laststartMokuDungeonResponse { 
			get { return _socket.GetLastResponse<startMokuDungeonResponse>(); }
		}

		/// <summary>
		/// Holds the reply to onQuitDungeonTeamRequest, which sends QuitMokuDungeonRequest. The
		/// request and response names differ in wording and case.
		/// </summary>
		public quitMokuTeamResponse lastquitMokuTeamResponse { 
			get { return _socket.GetLastResponse<quitMokuTeamResponse>(); }
		}

		public readyMokuResponse lastreadyMokuResponse { 
			get { return _socket.GetLastResponse<readyMokuResponse>(); }
		}

		public leaveMokuDungeonResponse lastleaveMokuDungeonResponse { 
			get { return _socket.GetLastResponse<leaveMokuDungeonResponse>(); }
		}

		public syncMokuMemInfoResponse lastsyncMokuMemInfoResponse { 
			get { return _socket.GetLastResponse<syncMokuMemInfoResponse>(); }
		}

		public inviteMokuInitResponse lastinviteMokuInitResponse { 
			get { return _socket.GetLastResponse<inviteMokuInitResponse>(); }
		}

		public inviteMokuJoinResponse lastinviteMokuJoinResponse { 
			get { return _socket.GetLastResponse<inviteMokuJoinResponse>(); }
		}

		public inviteMokuAgreeResponse lastinviteMokuAgreeResponse { 
			get { return _socket.GetLastResponse<inviteMokuAgreeResponse>(); }
		}

		public singleModeMokuStartResponse lastsingleModeMokuStartResponse { 
			get { return _socket.GetLastResponse<singleModeMokuStartResponse>(); }
		}

		public selectFlopResponse lastselectFlopResponse { 
			get { return _socket.GetLastResponse<selectFlopResponse>(); }
		}

		/// <summary>
		/// Sends only the type value. The inline delegate below is the success check, and every
		/// request method in this class repeats it in the same shape.
		/// </summary>
		public void onInitNewMokuRequest(int type, Action<PomeloException, initNewMokuResponse> cb, object option = null)
		{
			var msg = new initNewMokuRequest();
			msg.type = type;
			// The delegate gets the decoded reply as object and casts it to the expected response
			// type. It exposes the reply's code and message through the out parameters. With
			// s2c_code 200 it returns true; with any other value, such as 201, it returns false
			// after still copying both fields out.
			_socket.request<initNewMokuResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				initNewMokuResponse retmsg = obj as initNewMokuResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends both type and step in one message. Success follows the same 200-only rule as the
		/// other requests.
		/// </summary>
		public void onStepAwardViewRequest(int type, int step, Action<PomeloException, stepAwardInfoResponse> cb, object option = null)
		{
			var msg = new stepAwardInfoRequest();
			msg.type = type;
			msg.step = step;
			_socket.request<stepAwardInfoResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				stepAwardInfoResponse retmsg = obj as stepAwardInfoResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends only type. The call below that claims a single entry also needs an id, so a caller
		/// has to get that id from somewhere before using it.
		/// </summary>
		public void onFirstPassAwardListRequest(int type, Action<PomeloException, firstPassAwardListResponse> cb, object option = null)
		{
			var msg = new firstPassAwardListRequest();
			msg.type = type;
			_socket.request<firstPassAwardListResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				firstPassAwardListResponse retmsg = obj as firstPassAwardListResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends id and type together in one message. The reply is checked the same way as every
		/// other request here.
		/// </summary>
		public void onGetFirstPassAwardRequest(int id, int type, Action<PomeloException, getFirstPassAwardResponse> cb, object option = null)
		{
			var msg = new getFirstPassAwardRequest();
			msg.id = id;
			msg.type = type;
			_socket.request<getFirstPassAwardResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				getFirstPassAwardResponse retmsg = obj as getFirstPassAwardResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// The parameter and the message field are both called c2s_type here, not type. That
		/// matches the field on mokuDungeonDataRequest.
		/// </summary>
		public void onInitDungeonRequest(int c2s_type, Action<PomeloException, mokuDungeonDataResponse> cb, object option = null)
		{
			var msg = new mokuDungeonDataRequest();
			msg.c2s_type = c2s_type;
			_socket.request<mokuDungeonDataResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				mokuDungeonDataResponse retmsg = obj as mokuDungeonDataResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// This call, quick join and kick each send only an id. They differ only in their request
		/// and response types and in the route each one is registered under.
		/// </summary>
		public void onCreateTeamRequest(int id, Action<PomeloException, createMokuTeamResponse> cb, object option = null)
		{
			var msg = new createMokuTeamRequest();
			msg.id = id;
			_socket.request<createMokuTeamResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				createMokuTeamResponse retmsg = obj as createMokuTeamResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		public void onQuickJoinTeamRequest(int id, Action<PomeloException, quickJoinMokuTeamResponse> cb, object option = null)
		{
			var msg = new quickJoinMokuTeamRequest();
			msg.id = id;
			_socket.request<quickJoinMokuTeamResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				quickJoinMokuTeamResponse retmsg = obj as quickJoinMokuTeamResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		public void onKickTeamMemRequest(int id, Action<PomeloException, kickMokuMemResponse> cb, object option = null)
		{
			var msg = new kickMokuMemRequest();
			msg.id = id;
			_socket.request<kickMokuMemResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				kickMokuMemResponse retmsg = obj as kickMokuMemResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// is_single is an int, not a bool, and is copied to the message as given. No range is
		/// checked here, so any value reaches the server unchanged.
		/// </summary>
		public void onStartRequest(int id, int is_single, Action<PomeloException, startMokuDungeonResponse> cb, object option = null)
		{
			var msg = new startMokuDungeonRequest();
			msg.id = id;
			msg.is_single = is_single;
			_socket.request<startMokuDungeonResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				startMokuDungeonResponse retmsg = obj as startMokuDungeonResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends an empty QuitMokuDungeonRequest; the caller supplies nothing but the callback and
		/// option. Leave, sync and invite-init below follow the same empty-message pattern.
		/// </summary>
		public void onQuitDungeonTeamRequest(Action<PomeloException, quitMokuTeamResponse> cb, object option = null)
		{
			var msg = new QuitMokuDungeonRequest();
			_socket.request<quitMokuTeamResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				quitMokuTeamResponse retmsg = obj as quitMokuTeamResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// is_ready is passed through as an int with no range check, like the other flag-style
		/// arguments in this class.
		/// </summary>
		public void onReadyRequest(int is_ready, Action<PomeloException, readyMokuResponse> cb, object option = null)
		{
			var msg = new readyMokuRequest();
			msg.is_ready = is_ready;
			_socket.request<readyMokuResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				readyMokuResponse retmsg = obj as readyMokuResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Builds a LeaveMokuDungeonRequest with no fields and relies only on the route to say what
		/// is asked.
		/// </summary>
		public void onLeaveDungeonRequest(Action<PomeloException, leaveMokuDungeonResponse> cb, object option = null)
		{
			var msg = new LeaveMokuDungeonRequest();
			_socket.request<leaveMokuDungeonResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				leaveMokuDungeonResponse retmsg = obj as leaveMokuDungeonResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends an empty SyncMokuMemRequest. Whatever member data the server returns can be read
		/// later through lastsyncMokuMemInfoResponse.
		/// </summary>
		public void onSyncTeamMemRequest(Action<PomeloException, syncMokuMemInfoResponse> cb, object option = null)
		{
			var msg = new SyncMokuMemRequest();
			_socket.request<syncMokuMemInfoResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				syncMokuMemInfoResponse retmsg = obj as syncMokuMemInfoResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends an empty InviteMokuInitRequest. Its reply type, inviteMokuInitResponse, is paired
		/// with it in the static constructor.
		/// </summary>
		public void onInviteInitRequest(Action<PomeloException, inviteMokuInitResponse> cb, object option = null)
		{
			var msg = new InviteMokuInitRequest();
			_socket.request<inviteMokuInitResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				inviteMokuInitResponse retmsg = obj as inviteMokuInitResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends a single id in an inviteMokuJoinRequest. Success is decided by the same 200 check.
		/// </summary>
		public void onInviteJoinRequest(int id, Action<PomeloException, inviteMokuJoinResponse> cb, object option = null)
		{
			var msg = new inviteMokuJoinRequest();
			msg.id = id;
			_socket.request<inviteMokuJoinResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				inviteMokuJoinResponse retmsg = obj as inviteMokuJoinResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends the agree flag and the leader id together. Both are ints copied as given, so the
		/// caller must pass the values the server expects.
		/// </summary>
		public void onInviteAgreeRequest(int is_agree, int leader_id, Action<PomeloException, inviteMokuAgreeResponse> cb, object option = null)
		{
			var msg = new inviteMokuAgreeRequest();
			msg.is_agree = is_agree;
			msg.leader_id = leader_id;
			_socket.request<inviteMokuAgreeResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				inviteMokuAgreeResponse retmsg = obj as inviteMokuAgreeResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Named without the on prefix used elsewhere. Its route string in the static constructor
		/// is spelled the same way, so a rename has to change both places together.
		/// </summary>
		public void singleModeStartRequest(int id, Action<PomeloException, singleModeMokuStartResponse> cb, object option = null)
		{
			var msg = new singleModeMokuStartRequest();
			msg.id = id;
			_socket.request<singleModeMokuStartResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				singleModeMokuStartResponse retmsg = obj as singleModeMokuStartResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Sends one id in a selectFlopRequest. It shares the id-only shape of the team calls
		/// above.
		/// </summary>
		public void onSelectFlopAwardRequest(int id, Action<PomeloException, selectFlopResponse> cb, object option = null)
		{
			var msg = new selectFlopRequest();
			msg.id = id;
			_socket.request<selectFlopResponse>(msg, delegate(object obj, out int s2c_code, out string s2c_msg)
			{
				selectFlopResponse retmsg = obj as selectFlopResponse;
                s2c_code = retmsg.s2c_code;
                s2c_msg = retmsg.s2c_msg;
                return s2c_code == 200;
			}
			, cb, option);
		}

		/// <summary>
		/// Runs once, before the first instance is built or any static member is used. Push routes
		/// are registered with one message type each, and request routes with a request type and
		/// its response type. Each pair has to match the types the request methods create and
		/// expect, for example QuitMokuDungeonRequest with quitMokuTeamResponse.
		/// </summary>
		static MokuDungeonHandler() {
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuDungeonStartPush", typeof(mokuDungeonStart));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuDungeonFinishPush", typeof(mokuDungeonFinishResponse));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuTeamMemLeavePush", typeof(mokuTeamMemLeave));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuFlopAwardPush", typeof(flopAwardPush));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuDungeonStepAwardPush", typeof(mokuDungeonStepAwardPush));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMonsterDieDropAwardPush", typeof(mokuMonsterDropPush));
			EventTypes.RegistPushType("area.mokuDungeonPush.onMokuDungeonStartStepPush", typeof(mokuDungeonStartStepPush));
			// Each request route ends in the name of the method that sends it, so this table also
			// works as an index from a route to its method.
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onInitNewMokuRequest", typeof(initNewMokuRequest), typeof(initNewMokuResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onStepAwardViewRequest", typeof(stepAwardInfoRequest), typeof(stepAwardInfoResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onFirstPassAwardListRequest", typeof(firstPassAwardListRequest), typeof(firstPassAwardListResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onGetFirstPassAwardRequest", typeof(getFirstPassAwardRequest), typeof(getFirstPassAwardResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onInitDungeonRequest", typeof(mokuDungeonDataRequest), typeof(mokuDungeonDataResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onCreateTeamRequest", typeof(createMokuTeamRequest), typeof(createMokuTeamResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onQuickJoinTeamRequest", typeof(quickJoinMokuTeamRequest), typeof(quickJoinMokuTeamResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onKickTeamMemRequest", typeof(kickMokuMemRequest), typeof(kickMokuMemResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onStartRequest", typeof(startMokuDungeonRequest), typeof(startMokuDungeonResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onQuitDungeonTeamRequest", typeof(QuitMokuDungeonRequest), typeof(quitMokuTeamResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onReadyRequest", typeof(readyMokuRequest), typeof(readyMokuResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onLeaveDungeonRequest", typeof(LeaveMokuDungeonRequest), typeof(leaveMokuDungeonResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onSyncTeamMemRequest", typeof(SyncMokuMemRequest), typeof(syncMokuMemInfoResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onInviteInitRequest", typeof(InviteMokuInitRequest), typeof(inviteMokuInitResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onInviteJoinRequest", typeof(inviteMokuJoinRequest), typeof(inviteMokuJoinResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onInviteAgreeRequest", typeof(inviteMokuAgreeRequest), typeof(inviteMokuAgreeResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.singleModeStartRequest", typeof(singleModeMokuStartRequest), typeof(singleModeMokuStartResponse));
			EventTypes.RegistRequestType("area.mokuDungeonHandler.onSelectFlopAwardRequest", typeof(selectFlopRequest), typeof(selectFlopResponse));
		}

		/// <summary>
		/// The message type for listen_once is inferred from cb's parameter type. Here that is
		/// mokuDungeonStart, the type registered for the start-push route above.
		/// </summary>
		public void onMokuDungeonStartPush(Action<mokuDungeonStart> cb) {
			_socket.listen_once(cb);
		}
		/// <summary>
		/// mokuDungeonFinishResponse is the type registered for the finish push, even though it is
		/// named like a response.
		/// </summary>
		public void onMokuDungeonFinishPush(Action<mokuDungeonFinishResponse> cb) {
			_socket.listen_once(cb);
		}
		/// <summary>
		/// Subscribes to the member-leave push through its registered type, mokuTeamMemLeave.
		/// </summary>
		public void onMokuTeamMemLeavePush(Action<mokuTeamMemLeave> cb) {
			_socket.listen_once(cb);
		}
		/// <summary>
		/// Subscribes with flopAwardPush, the type paired with the flop-award route in the static
		/// constructor.
		/// </summary>
		public void onMokuFlopAwardPush(Action<flopAwardPush> cb) {
			_socket.listen_once(cb);
		}
		public void onMokuDungeonStepAwardPush(Action<mokuDungeonStepAwardPush> cb) {
			_socket.listen_once(cb);
		}
		/// <summary>
		/// The method name matches the push route's last part, but the message type is
		/// mokuMonsterDropPush.
		/// </summary>
		public void onMonsterDieDropAwardPush(Action<mokuMonsterDropPush> cb) {
			_socket.listen_once(cb);
		}

		/// <summary>
		/// Like the other subscription methods, this adds no logic of its own. Whether the callback
		/// fires once or again is decided inside the socket's listen_once.
		/// </summary>
		public void onMokuDungeonStartStepPush(Action<mokuDungeonStartStepPush> cb) {
			_socket.listen_once(cb);
		}

	}
}
