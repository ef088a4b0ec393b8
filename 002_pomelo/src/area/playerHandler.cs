/*
 * Wraps a shared PomeloClient with typed calls for the area player routes. Each request method
 * builds a request object, fills it from its arguments and passes it to the client's request
 * together with a check that reads the reply's s2c_code and s2c_msg and reports success. The
 * static constructor maps every route string to its request, response, notify or push type, and C#
 * runs it once before the first instance exists. The last* properties read stored replies back
 * from the client, so the handler keeps no state besides the socket.
 */
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class PlayerHandler
	{
		/// <summary>
		/// The only field, set once in the constructor; every property and method goes through this
		/// client, and nothing else is cached here.
		/// </summary>
		private PomeloClient _socket;
		public PlayerHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		/// <summary>
		/// Asks the client for its stored EnterGameResponse on every read; this class holds no
		/// copy, so the result depends only on the client.
		/// </summary>
		public EnterGameResponse lastEnterGameResponse
		{
			get { return _socket.GetLastResponse<EnterGameResponse>(); }
		}
		public EnterSceneResponse lastEnterSceneResponse
		{
			get { return _socket.GetLastResponse<EnterSceneResponse>(); }
		}
		public QueryPlayerResponse lastQueryPlayerResponse
		{
			get { return _socket.GetLastResponse<QueryPlayerResponse>(); }
		}
		public GameSettingResponse lastGameSettingResponse
		{
			get { return _socket.GetLastResponse<GameSettingResponse>(); }
		}
		public TransmitResponse lastTransmitResponse
		{
			get { return _socket.GetLastResponse<TransmitResponse>(); }
		}
		public ChangeAreaResponse lastChangeAreaResponse
		{
			get { return _socket.GetLastResponse<ChangeAreaResponse>(); }
		}
		public ChangeCityResponse lastChangeCityResponse
		{
			get { return _socket.GetLastResponse<ChangeCityResponse>(); }
		}
		public OnQueryPlayerAttributeResponse lastOnQueryPlayerAttributeResponse
		{
			get { return _socket.GetLastResponse<OnQueryPlayerAttributeResponse>(); }
		}
		public SendGMCmdResponse lastSendGMCmdResponse
		{
			get { return _socket.GetLastResponse<SendGMCmdResponse>(); }
		}


		/// <summary>
		/// clientInfo is placed on the request as given, option is passed through untouched, and cb
		/// receives the reply typed as EnterGameResponse.
		/// </summary>
		public void enterGameRequest(ClientInfoP clientInfo, System.Action<PomeloException,EnterGameResponse>cb, object option = null)
		{
			EnterGameRequest request = new EnterGameRequest();
			request.clientInfo = clientInfo;
			// The check casts msg with as, so it relies on the client passing the response type
			// registered for this request in the static constructor.
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as EnterGameResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				// Success only for 200: a reply with s2c_code 404 sets code to 404, txt to the
				// server's s2c_msg and returns false.
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// Sends a request with no fields set, so only the route, known from the request type,
		/// carries meaning.
		/// </summary>
		public void enterSceneRequest(System.Action<PomeloException,EnterSceneResponse>cb, object option = null)
		{
			EnterSceneRequest request = new EnterSceneRequest();
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as EnterSceneResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// playerId and serverId are copied onto the request as given, with no range or null check
		/// here.
		/// </summary>
		public void queryPlayerRequest(int playerId, string serverId, System.Action<PomeloException,QueryPlayerResponse>cb, object option = null)
		{
			QueryPlayerRequest request = new QueryPlayerRequest();
			request.playerId = playerId;
			request.serverId = serverId;
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as QueryPlayerResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// The whole GameSetting object is attached as the request payload; a matching push type is
		/// also registered below for server-initiated setting updates.
		/// </summary>
		public void gameSettingRequest(GameSetting setting, System.Action<PomeloException,GameSettingResponse>cb, object option = null)
		{
			GameSettingRequest request = new GameSettingRequest();
			request.setting = setting;
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as GameSettingResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// sceneId goes out as given; the reply's success rule is the same 200 check used by every
		/// request method here.
		/// </summary>
		public void transmitRequest(int sceneId, System.Action<PomeloException,TransmitResponse>cb, object option = null)
		{
			TransmitRequest request = new TransmitRequest();
			request.sceneId = sceneId;
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as TransmitResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// The parameter keeps the s2c_ prefix of the request field it fills, even though this
		/// value travels from client to server.
		/// </summary>
		public void changeAreaRequest(int s2c_sceneId, System.Action<PomeloException,ChangeAreaResponse>cb, object option = null)
		{
			ChangeAreaRequest request = new ChangeAreaRequest();
			request.s2c_sceneId = s2c_sceneId;
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as ChangeAreaResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// Like enterSceneRequest, this sends an empty request and relies on the reply's code
		/// alone.
		/// </summary>
		public void changeCityRequest(System.Action<PomeloException,ChangeCityResponse>cb, object option = null)
		{
			ChangeCityRequest request = new ChangeCityRequest();
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as ChangeCityResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		public void onQueryPlayerAttributeRequest(System.Action<PomeloException,OnQueryPlayerAttributeResponse>cb, object option = null)
		{
			OnQueryPlayerAttributeRequest request = new OnQueryPlayerAttributeRequest();
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as OnQueryPlayerAttributeResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// c2s_msg is sent unchanged as the command text; the reply's s2c_msg comes back through
		/// txt whether or not the code is 200.
		/// </summary>
		public void sendGMCmdRequest(string c2s_msg, System.Action<PomeloException,SendGMCmdResponse>cb, object option = null)
		{
			SendGMCmdRequest request = new SendGMCmdRequest();
			request.c2s_msg = c2s_msg;
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as SendGMCmdResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// Unlike the request methods, this goes through notify with no callback and no success
		/// check, and its type is registered with no response type.
		/// </summary>
		public void battleEventNotify(byte[] c2s_data)
		{
			BattleEventNotify msg = new BattleEventNotify();
			msg.c2s_data = c2s_data;
			_socket.notify(msg);
		}

		/// <summary>
		/// Each on*Push method hands cb to the client's listen_once keyed by the push type; nothing
		/// is sent to the server.
		/// </summary>
		public void onTimPush (System.Action<TimPush> cb)
		{
			_socket.listen_once<TimPush>(cb);
		}
		public void onBattleEventPush (System.Action<BattleEventPush> cb)
		{
			_socket.listen_once<BattleEventPush>(cb);
		}
		public void onBattleClearPush (System.Action<BattleClearPush> cb)
		{
			_socket.listen_once<BattleClearPush>(cb);
		}
		public void onUpdatePropertiesPush (System.Action<UpdatePropertiesPush> cb)
		{
			_socket.listen_once<UpdatePropertiesPush>(cb);
		}
		public void onGameSettingPush (System.Action<GameSettingPush> cb)
		{
			_socket.listen_once<GameSettingPush>(cb);
		}
		public void onChangeAreaPush (System.Action<ChangeAreaPush> cb)
		{
			_socket.listen_once<ChangeAreaPush>(cb);
		}
		public void onAddLevelExpPush (System.Action<AddLevelExpPush> cb)
		{
			_socket.listen_once<AddLevelExpPush>(cb);
		}
		public void onChangeFightPush (System.Action<ChangeFightPush> cb)
		{
			_socket.listen_once<ChangeFightPush>(cb);
		}
		/// <summary>
		/// Registering here only attaches a listener.
		/// </summary>
		public void onKickPush (System.Action<KickPush> cb)
		{
			_socket.listen_once<KickPush>(cb);
		}
		public void onSceneEventPush (System.Action<SceneEventPush> cb)
		{
			_socket.listen_once<SceneEventPush>(cb);
		}
		public void onRemoveSceneEventPush (System.Action<RemoveSceneEventPush> cb)
		{
			_socket.listen_once<RemoveSceneEventPush>(cb);
		}
		public void onInitModuleListPush (System.Action<InitModuleListPush> cb)
		{
			_socket.listen_once<InitModuleListPush>(cb);
		}
		public void onNewModuleListPush (System.Action<NewModuleListPush> cb)
		{
			_socket.listen_once<NewModuleListPush>(cb);
		}
		public void onDelModuleListPush (System.Action<DelModuleListPush> cb)
		{
			_socket.listen_once<DelModuleListPush>(cb);
		}
		public void onLevelUpAttrPush (System.Action<LevelUpAttrPush> cb)
		{
			_socket.listen_once<LevelUpAttrPush>(cb);
		}
		public void onRedHotFuncNumPush (System.Action<RedHotFuncNumPush> cb)
		{
			_socket.listen_once<RedHotFuncNumPush>(cb);
		}
		public void onDiamondNotEnoughPush (System.Action<DiamondNotEnoughPush> cb)
		{
			_socket.listen_once<DiamondNotEnoughPush>(cb);
		}
		public void onModuleRewardPush (System.Action<ModuleRewardPush> cb)
		{
			_socket.listen_once<ModuleRewardPush>(cb);
		}
		public void onResourceDownloadPush (System.Action<ResourceDownloadPush> cb)
		{
			_socket.listen_once<ResourceDownloadPush>(cb);
		}
		public void onMaxMoneyNumTipPush (System.Action<MaxMoneyNumTipPush> cb)
		{
			_socket.listen_once<MaxMoneyNumTipPush>(cb);
		}
		public void onPlaySceneEffectsPush (System.Action<PlaySceneEffectsPush> cb)
		{
			_socket.listen_once<PlaySceneEffectsPush>(cb);
		}
		/// <summary>
		/// The route that maps the server's push to this type is the last push entry in the static
		/// constructor.
		/// </summary>
		public void onSendCommonTipPush (System.Action<SendCommonTipPush> cb)
		{
			_socket.listen_once<SendCommonTipPush>(cb);
		}

		/// <summary>
		/// C# runs this once, before the first PlayerHandler is constructed or a static member is
		/// used, so the route tables are filled before any method above can run.
		/// </summary>
		static PlayerHandler()
		{
			// Push routes live under the area.playerPush prefix and each maps to exactly one type.
			EventTypes.RegistPushType(@"area.playerPush.timPush", typeof(TimPush));
			EventTypes.RegistPushType(@"area.playerPush.battleEventPush", typeof(BattleEventPush));
			EventTypes.RegistPushType(@"area.playerPush.battleClearPush", typeof(BattleClearPush));
			EventTypes.RegistPushType(@"area.playerPush.updatePropertiesPush", typeof(UpdatePropertiesPush));
			EventTypes.RegistPushType(@"area.playerPush.gameSettingPush", typeof(GameSettingPush));
			EventTypes.RegistPushType(@"area.playerPush.changeAreaPush", typeof(ChangeAreaPush));
			EventTypes.RegistPushType(@"area.playerPush.addLevelExpPush", typeof(AddLevelExpPush));
			EventTypes.RegistPushType(@"area.playerPush.changeFightPush", typeof(ChangeFightPush));
			EventTypes.RegistPushType(@"area.playerPush.kickPush", typeof(KickPush));
			EventTypes.RegistPushType(@"area.playerPush.sceneEventPush", typeof(SceneEventPush));
			EventTypes.RegistPushType(@"area.playerPush.removeSceneEventPush", typeof(RemoveSceneEventPush));
			EventTypes.RegistPushType(@"area.playerPush.initModuleListPush", typeof(InitModuleListPush));
			EventTypes.RegistPushType(@"area.playerPush.newModuleListPush", typeof(NewModuleListPush));
			EventTypes.RegistPushType(@"area.playerPush.delModuleListPush", typeof(DelModuleListPush));
			EventTypes.RegistPushType(@"area.playerPush.levelUpAttrPush", typeof(LevelUpAttrPush));
			EventTypes.RegistPushType(@"area.playerPush.redHotFuncNumPush", typeof(RedHotFuncNumPush));
			EventTypes.RegistPushType(@"area.playerPush.diamondNotEnoughPush", typeof(DiamondNotEnoughPush));
			EventTypes.RegistPushType(@"area.playerPush.moduleRewardPush", typeof(ModuleRewardPush));
			EventTypes.RegistPushType(@"area.playerPush.resourceDownloadPush", typeof(ResourceDownloadPush));
			EventTypes.RegistPushType(@"area.playerPush.maxMoneyNumTipPush", typeof(MaxMoneyNumTipPush));
			EventTypes.RegistPushType(@"area.playerPush.playSceneEffectsPush", typeof(PlaySceneEffectsPush));
			EventTypes.RegistPushType(@"area.playerPush.sendCommonTipPush", typeof(SendCommonTipPush));
			// Request routes pair the outgoing type with the reply type that the check lambdas
			// above cast msg to; the two must agree or the cast yields null.
			EventTypes.RegistRequestType(@"area.playerHandler.enterGameRequest", typeof(EnterGameRequest), typeof(EnterGameResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.enterSceneRequest", typeof(EnterSceneRequest), typeof(EnterSceneResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.queryPlayerRequest", typeof(QueryPlayerRequest), typeof(QueryPlayerResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.gameSettingRequest", typeof(GameSettingRequest), typeof(GameSettingResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.transmitRequest", typeof(TransmitRequest), typeof(TransmitResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.changeAreaRequest", typeof(ChangeAreaRequest), typeof(ChangeAreaResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.changeCityRequest", typeof(ChangeCityRequest), typeof(ChangeCityResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.onQueryPlayerAttributeRequest", typeof(OnQueryPlayerAttributeRequest), typeof(OnQueryPlayerAttributeResponse));
			EventTypes.RegistRequestType(@"area.playerHandler.sendGMCmdRequest", typeof(SendGMCmdRequest), typeof(SendGMCmdResponse));
			// A notify route takes only the outgoing type, matching battleEventNotify, which
			// expects no reply.
			EventTypes.RegistNotifyType(@"area.playerHandler.battleEventNotify", typeof(BattleEventNotify));
		}
	}
}
