/*
 * Gives typed access to the team dungeon routes on a PomeloClient. Each request method builds a
 * request object and passes it to the client's request<T> together with a validator, the caller's
 * callback and the optional option. The static constructor runs once, before the class is first
 * used, and ties every route string in EventTypes to its push type or to its request and response
 * type pair. The last... properties read the latest response of a type back from the client. The
 * on...Push methods hand a callback for one push type to the client's listen_once.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	/// <summary>
	/// The only state is the client reference, so the stored responses and push listeners all live
	/// on the client. Several handler instances built on one client therefore see the same last
	/// responses.
	/// </summary>
	public class TeamDungeonHandler
	{
		/// <summary>
		/// Set only by the constructor and used by every instance member; if it is null, each
		/// request, property or listener call throws NullReferenceException.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Every validator here follows one pattern: cast msg to its response type, copy out
		/// s2c_code and s2c_msg, and return true only for a code of exactly 200. For example, code
		/// 200 gives true, while code 500 gives false with the server's text left in s2c_msg. msg
		/// must be of the named type, because the as cast yields null for any other type.
		/// </summary>
		private ResponseValidater _epicInitRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as epicInitResponse).s2c_code;
			s2c_msg = (msg as epicInitResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _teamDungeonNewRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as teamDungeonNewResponse).s2c_code;
			s2c_msg = (msg as teamDungeonNewResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _teamDungeonDataRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as teamDungeonDataResponse).s2c_code;
			s2c_msg = (msg as teamDungeonDataResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _startDungeonRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as startDungeonResponse).s2c_code;
			s2c_msg = (msg as startDungeonResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _leaveDungeonRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as leaveDungeonResponse).s2c_code;
			s2c_msg = (msg as leaveDungeonResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _autoMatchRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as AutoMatchResponse).s2c_code;
			s2c_msg = (msg as AutoMatchResponse).s2c_msg;
			return s2c_code == 200;
		};
		private ResponseValidater _cancelAutoMatchRequestValidater = (object msg, out int s2c_code, out string s2c_msg) => {
			s2c_code = (msg as CancelAutoMatchResponse).s2c_code;
			s2c_msg = (msg as CancelAutoMatchResponse).s2c_msg;
			return s2c_code == 200;
		};
		/// <summary>
		/// Push routes map to one type, and request routes map to a request type and a response
		/// type. Route strings do not always match class names: onStartRequest pairs
		/// startDungeonRequest with startDungeonResponse, and onDungeonFinishPush is typed as
		/// teamDungeonFinishResponse.
		/// </summary>
		static TeamDungeonHandler()
		{
			EventTypes.RegistPushType("area.teamDungeonPush.onDungeonStartPush", typeof(dungeonStart));
			EventTypes.RegistPushType("area.teamDungeonPush.onDungeonFinishPush", typeof(teamDungeonFinishResponse));
			EventTypes.RegistPushType("area.teamDungeonPush.onDungeonStepAwardPush", typeof(teamDungeonStepAwardPush));
			EventTypes.RegistPushType("area.teamDungeonPush.onCommonAwardPush", typeof(commonAwardPush));
			EventTypes.RegistPushType("area.teamDungeonPush.onIsPassDungeonPush", typeof(isPassDungeonPush));
			EventTypes.RegistPushType("area.teamDungeonPush.onMatchingPush", typeof(MatchingPush));
			EventTypes.RegistPushType("area.teamDungeonPush.onChangeAutoMatchDialogPush", typeof(ChangeAutoMatchDialogPush));
			EventTypes.RegistPushType("area.teamDungeonPush.onLeftReliveNumPush", typeof(leftReliveNumPush));


			// The response type given here for each route is the same type that the matching
			// validator below casts to and that the matching last... property reads.
			EventTypes.RegistRequestType("area.teamDungeonHandler.onInitEpicDungeonRequest", typeof(epicInitRequest), typeof(epicInitResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.onInitNewDungeonRequest", typeof(teamDungeonNewRequest), typeof(teamDungeonNewResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.onInitDungeonRequest", typeof(teamDungeonDataRequest), typeof(teamDungeonDataResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.onStartRequest", typeof(startDungeonRequest), typeof(startDungeonResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.onLeaveDungeonRequest", typeof(LeaveDungeonRequest), typeof(leaveDungeonResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.autoMatchRequest", typeof(AutoMatchRequest), typeof(AutoMatchResponse));
			EventTypes.RegistRequestType("area.teamDungeonHandler.cancelAutoMatchRequest", typeof(CancelAutoMatchRequest), typeof(CancelAutoMatchResponse));
		}
		public TeamDungeonHandler(PomeloClient socket)
		{
			this._socket = socket;
		}

		/// <summary>
		/// Nothing is cached in this class; every read asks the client again, so the value reflects
		/// whatever the client holds at that moment.
		/// </summary>
		public epicInitResponse lastepicInitResponse
		{
			get
			{
				return _socket.GetLastResponse<epicInitResponse>();
			}
		}
		public teamDungeonNewResponse lastteamDungeonNewResponse
		{
			get
			{
				return _socket.GetLastResponse<teamDungeonNewResponse>();
			}
		}
		public teamDungeonDataResponse lastteamDungeonDataResponse
		{
			get
			{
				return _socket.GetLastResponse<teamDungeonDataResponse>();
			}
		}
		public startDungeonResponse laststartDungeonResponse
		{
			get
			{
				return _socket.GetLastResponse<startDungeonResponse>();
			}
		}
		public leaveDungeonResponse lastleaveDungeonResponse
		{
			get
			{
				return _socket.GetLastResponse<leaveDungeonResponse>();
			}
		}
		public AutoMatchResponse lastAutoMatchResponse
		{
			get
			{
				return _socket.GetLastResponse<AutoMatchResponse>();
			}
		}
		public CancelAutoMatchResponse lastCancelAutoMatchResponse
		{
			get
			{
				return _socket.GetLastResponse<CancelAutoMatchResponse>();
			}
		}
		/// <summary>
		/// 发送epicInit请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onInitEpicDungeonRequest (Action<PomeloException, epicInitResponse> cb, object option = null)
		{
			// The request carries no fields, so these init calls differ only in route and response
			// type.
			_socket.request<epicInitResponse> (new epicInitRequest (), _epicInitRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送teamDungeonNew请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onInitNewDungeonRequest (Action<PomeloException, teamDungeonNewResponse> cb, object option = null)
		{
			_socket.request<teamDungeonNewResponse> (new teamDungeonNewRequest (), _teamDungeonNewRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送teamDungeonData请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onInitDungeonRequest (Action<PomeloException, teamDungeonDataResponse> cb, object option = null)
		{
			_socket.request<teamDungeonDataResponse> (new teamDungeonDataRequest (), _teamDungeonDataRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送start请求
		/// </summary>
		/// <param name="id"></param>
		/// <param name="enter_type"></param>
		/// <param name="is_expert"></param>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onStartRequest (int id ,int enter_type ,int is_expert, Action<PomeloException, startDungeonResponse> cb, object option = null)
		{
			// id, enter_type and is_expert are copied into the request unchanged; is_expert is an
			// int rather than a bool, so the caller chooses the exact value sent.
			_socket.request<startDungeonResponse> (new startDungeonRequest { id = id ,enter_type = enter_type ,is_expert = is_expert }, _startDungeonRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送leaveDungeon请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void onLeaveDungeonRequest (Action<PomeloException, leaveDungeonResponse> cb, object option = null)
		{
			_socket.request<leaveDungeonResponse> (new LeaveDungeonRequest (), _leaveDungeonRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送autoMatch请求
		/// </summary>
		/// <param name="id"></param>
		/// <param name="dungeonType"></param>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void autoMatchRequest (int id ,int dungeonType, Action<PomeloException, AutoMatchResponse> cb, object option = null)
		{
			// dungeonType is sent as given, without any check against id.
			_socket.request<AutoMatchResponse> (new AutoMatchRequest { id = id ,dungeonType = dungeonType }, _autoMatchRequestValidater, cb, option);
		}
		/// <summary>
		/// 发送cancelAutoMatch请求
		/// </summary>
		/// <param name="cb"></param>
		/// <param name="option"></param>
		public void cancelAutoMatchRequest (Action<PomeloException, CancelAutoMatchResponse> cb, object option = null)
		{
			// Like the leave request, this sends an empty request object, so the client and server
			// must know which match to cancel.
			_socket.request<CancelAutoMatchResponse> (new CancelAutoMatchRequest (), _cancelAutoMatchRequestValidater, cb, option);
		}
		/// <summary>
		/// 监听dungeonStart事件
		/// </summary>
		/// <param name="cb"></param>
		public void onDungeonStartPush (Action<dungeonStart> cb)
		{
			// Each push method only forwards cb to listen_once for its type and keeps no reference
			// to it here; the route for the type is the one registered in the static constructor.
			_socket.listen_once<dungeonStart> (cb);
		}
		/// <summary>
		/// 监听dungeonFinish事件
		/// </summary>
		/// <param name="cb"></param>
		public void onDungeonFinishPush (Action<teamDungeonFinishResponse> cb)
		{
			_socket.listen_once<teamDungeonFinishResponse> (cb);
		}
		/// <summary>
		/// 监听dungeonStepAward事件
		/// </summary>
		/// <param name="cb"></param>
		public void onDungeonStepAwardPush (Action<teamDungeonStepAwardPush> cb)
		{
			_socket.listen_once<teamDungeonStepAwardPush> (cb);
		}
		/// <summary>
		/// 监听commonAward事件
		/// </summary>
		/// <param name="cb"></param>
		public void onCommonAwardPush (Action<commonAwardPush> cb)
		{
			_socket.listen_once<commonAwardPush> (cb);
		}
		/// <summary>
		/// 监听isPassDungeon事件
		/// </summary>
		/// <param name="cb"></param>
		public void onIsPassDungeonPush (Action<isPassDungeonPush> cb)
		{
			_socket.listen_once<isPassDungeonPush> (cb);
		}
		/// <summary>
		/// 监听matching事件
		/// </summary>
		/// <param name="cb"></param>
		public void onMatchingPush (Action<MatchingPush> cb)
		{
			_socket.listen_once<MatchingPush> (cb);
		}
		/// <summary>
		/// 监听changeAutoMatchDialog事件
		/// </summary>
		/// <param name="cb"></param>
		public void onChangeAutoMatchDialogPush (Action<ChangeAutoMatchDialogPush> cb)
		{
			_socket.listen_once<ChangeAutoMatchDialogPush> (cb);
		}
		/// <summary>
		/// 监听leftReliveNum事件
		/// </summary>
		/// <param name="cb"></param>
		public void onLeftReliveNumPush (Action<leftReliveNumPush> cb)
		{
			// Same forwarding as the other push methods, for the route registered for
			// leftReliveNumPush.
			_socket.listen_once<leftReliveNumPush> (cb);
		}
	}
}
