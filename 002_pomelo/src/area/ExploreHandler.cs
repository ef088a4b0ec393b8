/*
 * Wraps a PomeloClient with typed calls for an exploration feature: one request method per server
 * route, one listener method per push message, and properties that read back the client's most
 * recent response of each type. Every member goes through the single client passed to the
 * constructor. Request methods build a request object, fill in any argument, and hand the client a
 * check that reads the status code and message from the reply. The static constructor registers
 * every route name with its message types; C# runs it before the first instance is built, so these
 * names are in place before any method here can send or listen.
 */
using System;
using Pomelo.DotNetClient;
namespace pomelo.area
{
	public class ExploreHandler
	{
		/// <summary>
		/// The one client that every request, listener and last-response lookup in this class uses;
		/// it is set once in the constructor.
		/// </summary>
		private PomeloClient _socket;
		/// <summary>
		/// Stores the client as given. The static constructor below has already run by the time
		/// this body executes.
		/// </summary>
		public ExploreHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		/// <summary>
		/// Each lastXxxResponse property asks the client for its latest stored response of that
		/// type on every read; this class caches nothing itself.
		/// </summary>
		public CheckExploreResponse lastCheckExploreResponse
		{
			get{ return _socket.GetLastResponse<CheckExploreResponse>();}
		}
		public OpenExploreResponse lastOpenExploreResponse
		{
			get{ return _socket.GetLastResponse<OpenExploreResponse>();}
		}
		public CloseExploreResponse lastCloseExploreResponse
		{
			get{ return _socket.GetLastResponse<CloseExploreResponse>();}
		}
		public RollDiceResponse lastRollDiceResponse
		{
			get{ return _socket.GetLastResponse<RollDiceResponse>();}
		}
		public ResetExploreResponse lastResetExploreResponse
		{
			get{ return _socket.GetLastResponse<ResetExploreResponse>();}
		}
		public BuyDiceResponse lastBuyDiceResponse
		{
			get{ return _socket.GetLastResponse<BuyDiceResponse>();}
		}
		public BuyResetResponse lastBuyResetResponse
		{
			get{ return _socket.GetLastResponse<BuyResetResponse>();}
		}
		public FixedPointResponse lastFixedPointResponse
		{
			get{ return _socket.GetLastResponse<FixedPointResponse>();}
		}
		public FlopResponse lastFlopResponse
		{
			get{ return _socket.GetLastResponse<FlopResponse>();}
		}
		public EndMoveResponse lastEndMoveResponse
		{
			get{ return _socket.GetLastResponse<EndMoveResponse>();}
		}
		public EndEventResponse lastEndEventResponse
		{
			get{ return _socket.GetLastResponse<EndEventResponse>();}
		}
		/// <summary>
		/// Sends an empty CheckExploreRequest and passes the caller's callback and option straight
		/// to the client.
		/// </summary>
		public void checkExploreRequest(Action<PomeloException, CheckExploreResponse> cb, object option = null)
		{
			// The check casts the raw message to the expected response type, copies its s2c_code
			// and s2c_msg into the out parameters, and reports success only for code 200. For
			// example, a reply with code 500 returns false, but its code and message are still
			// copied out.
			_socket.request<CheckExploreResponse>(new CheckExploreRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				CheckExploreResponse check_exploreResponse = msg as CheckExploreResponse;
				s2c_code = check_exploreResponse.s2c_code;
				s2c_msg = check_exploreResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Same pattern as checkExploreRequest: an empty request and a check that accepts only code
		/// 200.
		/// </summary>
		public void openExploreRequest(Action<PomeloException, OpenExploreResponse> cb, object option = null)
		{
			_socket.request<OpenExploreResponse>(new OpenExploreRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				OpenExploreResponse open_exploreResponse = msg as OpenExploreResponse;
				s2c_code = open_exploreResponse.s2c_code;
				s2c_msg = open_exploreResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty CloseExploreRequest; success again means s2c_code equals 200.
		/// </summary>
		public void closeExploreRequest(Action<PomeloException, CloseExploreResponse> cb, object option = null)
		{
			_socket.request<CloseExploreResponse>(new CloseExploreRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				CloseExploreResponse close_exploreResponse = msg as CloseExploreResponse;
				s2c_code = close_exploreResponse.s2c_code;
				s2c_msg = close_exploreResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty RollDiceRequest; the response type is also read by lastRollDiceResponse.
		/// </summary>
		public void rollDiceRequest(Action<PomeloException, RollDiceResponse> cb, object option = null)
		{
			_socket.request<RollDiceResponse>(new RollDiceRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				RollDiceResponse roll_diceResponse = msg as RollDiceResponse;
				s2c_code = roll_diceResponse.s2c_code;
				s2c_msg = roll_diceResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty ResetExploreRequest, using the same 200-only status check.
		/// </summary>
		public void resetExploreRequest(Action<PomeloException, ResetExploreResponse> cb, object option = null)
		{
			_socket.request<ResetExploreResponse>(new ResetExploreRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				ResetExploreResponse reset_exploreResponse = msg as ResetExploreResponse;
				s2c_code = reset_exploreResponse.s2c_code;
				s2c_msg = reset_exploreResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty BuyDiceRequest; the callback and option go through unchanged.
		/// </summary>
		public void buyDiceRequest(Action<PomeloException, BuyDiceResponse> cb, object option = null)
		{
			_socket.request<BuyDiceResponse>(new BuyDiceRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				BuyDiceResponse buy_diceResponse = msg as BuyDiceResponse;
				s2c_code = buy_diceResponse.s2c_code;
				s2c_msg = buy_diceResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty BuyResetRequest with the shared status check.
		/// </summary>
		public void buyResetRequest(Action<PomeloException, BuyResetResponse> cb, object option = null)
		{
			_socket.request<BuyResetResponse>(new BuyResetRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				BuyResetResponse buy_resetResponse = msg as BuyResetResponse;
				s2c_code = buy_resetResponse.s2c_code;
				s2c_msg = buy_resetResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Unlike most requests here, this one carries an argument: number is copied onto the
		/// request before it is sent.
		/// </summary>
		public void fixedPointRequest(int number, Action<PomeloException, FixedPointResponse> cb, object option = null)
		{
			FixedPointRequest fixed_pointRequest = new FixedPointRequest();
			fixed_pointRequest.number = number;
			// The filled request object is passed in, not a new empty one, so the number set above
			// is what goes to the server.
			_socket.request<FixedPointResponse>(fixed_pointRequest, (object msg, out int s2c_code, out string s2c_msg) => {
				FixedPointResponse fixed_pointResponse = msg as FixedPointResponse;
				s2c_code = fixed_pointResponse.s2c_code;
				s2c_msg = fixed_pointResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Copies the caller's type value onto a FlopRequest before sending; the local variable
		/// shares its type's name but is just that instance.
		/// </summary>
		public void flopRequest(int type, Action<PomeloException, FlopResponse> cb, object option = null)
		{
			FlopRequest flopRequest = new FlopRequest();
			flopRequest.type = type;
			_socket.request<FlopResponse>(flopRequest, (object msg, out int s2c_code, out string s2c_msg) => {
				FlopResponse flopResponse = msg as FlopResponse;
				s2c_code = flopResponse.s2c_code;
				s2c_msg = flopResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty EndMoveRequest with the same 200-only check.
		/// </summary>
		public void endMoveRequest(Action<PomeloException, EndMoveResponse> cb, object option = null)
		{
			_socket.request<EndMoveResponse>(new EndMoveRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				EndMoveResponse end_moveResponse = msg as EndMoveResponse;
				s2c_code = end_moveResponse.s2c_code;
				s2c_msg = end_moveResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Sends an empty EndEventRequest; success means s2c_code equals 200.
		/// </summary>
		public void endEventRequest(Action<PomeloException, EndEventResponse> cb, object option = null)
		{
			_socket.request<EndEventResponse>(new EndEventRequest(), (object msg, out int s2c_code, out string s2c_msg) => {
				EndEventResponse end_eventResponse = msg as EndEventResponse;
				s2c_code = end_eventResponse.s2c_code;
				s2c_msg = end_eventResponse.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		/// <summary>
		/// Each onXxxPush method passes the callback to the client's listen_once for that push
		/// type. The push names these types are matched to are registered in the static
		/// constructor.
		/// </summary>
		public void onExploreDataPush(Action<ExploreDataPush> cb)
		{
			_socket.listen_once<ExploreDataPush>(cb);
		}
		public void onMovePush(Action<MovePush> cb)
		{
			// Hands the callback to listen_once for MovePush messages.
			_socket.listen_once<MovePush>(cb);
		}
		public void onChangePush(Action<ChangePush> cb)
		{
			_socket.listen_once<ChangePush>(cb);
		}
		/// <summary>
		/// Hands the callback to listen_once for FlopPush messages, which are separate from the
		/// FlopResponse returned by flopRequest.
		/// </summary>
		public void onFlopPush(Action<FlopPush> cb)
		{
			_socket.listen_once<FlopPush>(cb);
		}
		public void onEventPush(Action<EventPush> cb)
		{
			_socket.listen_once<EventPush>(cb);
		}
		public void onRewardPush(Action<RewardPush> cb)
		{
			_socket.listen_once<RewardPush>(cb);
		}
		public void onRemoveEventPush(Action<RemoveEventPush> cb)
		{
			_socket.listen_once<RemoveEventPush>(cb);
		}
		/// <summary>
		/// Hands the callback to listen_once for OverEffectPush messages.
		/// </summary>
		public void onOverEffectPush(Action<OverEffectPush> cb)
		{
			_socket.listen_once<OverEffectPush>(cb);
		}
		// static ctor 
		static ExploreHandler()
		{
			// Links each area.explorePush route name to the push class that the matching onXxxPush
			// method listens for. All eight push types are registered here.
			EventTypes.RegistPushType("area.explorePush.exploreDataPush", typeof(ExploreDataPush));
			EventTypes.RegistPushType("area.explorePush.movePush", typeof(MovePush));
			EventTypes.RegistPushType("area.explorePush.changePush", typeof(ChangePush));
			EventTypes.RegistPushType("area.explorePush.flopPush", typeof(FlopPush));
			EventTypes.RegistPushType("area.explorePush.eventPush", typeof(EventPush));
			EventTypes.RegistPushType("area.explorePush.rewardPush", typeof(RewardPush));
			EventTypes.RegistPushType("area.explorePush.removeEventPush", typeof(RemoveEventPush));
			EventTypes.RegistPushType("area.explorePush.overEffectPush", typeof(OverEffectPush));
			// Pairs each area.exploreHandler route name with its request class and the response
			// class that the matching method above casts to. All eleven request methods have an
			// entry.
			EventTypes.RegistRequestType("area.exploreHandler.checkExploreRequest", typeof(CheckExploreRequest), typeof(CheckExploreResponse));
			EventTypes.RegistRequestType("area.exploreHandler.openExploreRequest", typeof(OpenExploreRequest), typeof(OpenExploreResponse));
			EventTypes.RegistRequestType("area.exploreHandler.closeExploreRequest", typeof(CloseExploreRequest), typeof(CloseExploreResponse));
			EventTypes.RegistRequestType("area.exploreHandler.rollDiceRequest", typeof(RollDiceRequest), typeof(RollDiceResponse));
			EventTypes.RegistRequestType("area.exploreHandler.resetExploreRequest", typeof(ResetExploreRequest), typeof(ResetExploreResponse));
			EventTypes.RegistRequestType("area.exploreHandler.buyDiceRequest", typeof(BuyDiceRequest), typeof(BuyDiceResponse));
			EventTypes.RegistRequestType("area.exploreHandler.buyResetRequest", typeof(BuyResetRequest), typeof(BuyResetResponse));
			EventTypes.RegistRequestType("area.exploreHandler.fixedPointRequest", typeof(FixedPointRequest), typeof(FixedPointResponse));
			EventTypes.RegistRequestType("area.exploreHandler.flopRequest", typeof(FlopRequest), typeof(FlopResponse));
			EventTypes.RegistRequestType("area.exploreHandler.endMoveRequest", typeof(EndMoveRequest), typeof(EndMoveResponse));
			EventTypes.RegistRequestType("area.exploreHandler.endEventRequest", typeof(EndEventRequest), typeof(EndEventResponse));
		}
	}
}
