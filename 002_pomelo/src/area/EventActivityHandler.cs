/*
 * Wraps a shared PomeloClient with typed calls for the area.eventActivityHandler routes and
 * listeners for the area.eventActivityPush routes. The static constructor first maps each route
 * string in EventTypes to its request and response types, or to its push type, so every route is
 * registered before an instance can send on it. Each request method builds a new request object
 * from its arguments and passes it to _socket.request together with a matching validator. The
 * validator copies s2c_code and s2c_msg out of the reply and reports success only for code 200.
 * Push methods hand a callback to listen_once, and the last... properties read the client's most
 * recent reply of each type.
 */
using System;
using Pomelo.DotNetClient;
namespace pomelo.area
{
	public class EventActivityHandler
	{
		/// <summary>
		/// Set only by the constructor and never reassigned in this class, so every request,
		/// listener and last-response read of one instance goes through the same client object.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// The socket is stored without a check; a null client only surfaces later, as a
		/// NullReferenceException on the first request, listener or property read.
		/// </summary>
		public EventActivityHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Looks the reply up by its type rather than by route, so it yields whatever the client
		/// holds as the latest eventFightInitResponse; the other last... properties below repeat
		/// this for each registered response type.
		/// </summary>
		public eventFightInitResponse lasteventFightInitResponse
		{
			get { return _socket.GetLastResponse<eventFightInitResponse>(); }
		}

		public eventTreasureCDResponse lasteventTreasureCDResponse
		{
			get { return _socket.GetLastResponse<eventTreasureCDResponse>(); }
		}

		public eventPopConfResponse lasteventPopConfResponse
		{
			get { return _socket.GetLastResponse<eventPopConfResponse>(); }
		}

		public eventStartCDResponse lasteventStartCDResponse
		{
			get { return _socket.GetLastResponse<eventStartCDResponse>(); }
		}

		public eventTreasureGetResponse lasteventTreasureGetResponse
		{
			get { return _socket.GetLastResponse<eventTreasureGetResponse>(); }
		}

		public eventEnterFightResponse lasteventEnterFightResponse
		{
			get { return _socket.GetLastResponse<eventEnterFightResponse>(); }
		}

		/// <summary>
		/// The response type tempPackageDataResponse pairs with the request type
		/// getTempPackageRequest, so the names do not line up; use the registration in the static
		/// constructor to match them.
		/// </summary>
		public tempPackageDataResponse lasttempPackageDataResponse
		{
			get { return _socket.GetLastResponse<tempPackageDataResponse>(); }
		}

		public EventSingleDungeonEnterResponse lastEventSingleDungeonEnterResponse
		{
			get { return _socket.GetLastResponse<EventSingleDungeonEnterResponse>(); }
		}

		public eventSingleDungeonFinishResponse lasteventSingleDungeonFinishResponse
		{
			get { return _socket.GetLastResponse<eventSingleDungeonFinishResponse>(); }
		}

		public CancelTaskEventResponse lastCancelTaskEventResponse
		{
			get { return _socket.GetLastResponse<CancelTaskEventResponse>(); }
		}

		public GetEventBossInfoResponse lastGetEventBossInfoResponse
		{
			get { return _socket.GetLastResponse<GetEventBossInfoResponse>(); }
		}

		public GetEventGoldLimitResponse lastGetEventGoldLimitResponse
		{
			get { return _socket.GetLastResponse<GetEventGoldLimitResponse>(); }
		}

		public EventCancelMatchResponse lastEventCancelMatchResponse
		{
			get { return _socket.GetLastResponse<EventCancelMatchResponse>(); }
		}

		public PKScoreEventInitResponse lastPKScoreEventInitResponse
		{
			get { return _socket.GetLastResponse<PKScoreEventInitResponse>(); }
		}

		public PKScoreEventInfoResponse lastPKScoreEventInfoResponse
		{
			get { return _socket.GetLastResponse<PKScoreEventInfoResponse>(); }
		}

		/// <summary>
		/// Runs once, before the first instance is built or any static member is used, so all ten
		/// push routes and fifteen request routes are in EventTypes before this class sends
		/// anything.
		/// </summary>
		static EventActivityHandler()
		{
			EventTypes.RegistPushType("area.eventActivityPush.onEventFinishPush", typeof(eventFinish));
			EventTypes.RegistPushType("area.eventActivityPush.onEventFightStepRewardPush", typeof(eventFightStepReward));
			EventTypes.RegistPushType("area.eventActivityPush.changeUnitBuffPush", typeof(ChangeUnitBuffPush));
			EventTypes.RegistPushType("area.eventActivityPush.eventMatchInitPush", typeof(EventMatchInitPush));
			EventTypes.RegistPushType("area.eventActivityPush.eventMatchStatePush", typeof(EventMatchStatePush));
			EventTypes.RegistPushType("area.eventActivityPush.eventMatchResultPush", typeof(EventMatchResultPush));
			EventTypes.RegistPushType("area.eventActivityPush.pkScoreEventPush", typeof(PKScoreEventPush));
			EventTypes.RegistPushType("area.eventActivityPush.pkScoreEventResultPush", typeof(PKScoreEventResultPush));
			EventTypes.RegistPushType("area.eventActivityPush.pkScoreEventKillPush", typeof(PKScoreEventKillPush));
			EventTypes.RegistPushType("area.eventActivityPush.pkScoreEventScorePush", typeof(PKScoreEventScorePush));

			// The response type registered for each route is the same type argument its method
			// below passes to _socket.request; keep the two in step when changing either one.
			EventTypes.RegistRequestType("area.eventActivityHandler.onInitFightEventRequest", typeof(eventFightInitRequest), typeof(eventFightInitResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onTreasureCDRequest", typeof(eventTreasureCDRequest), typeof(eventTreasureCDResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onEventPopConfRequest", typeof(eventPopConfRequest), typeof(eventPopConfResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onEventStartCDRequest", typeof(eventStartCDRequest), typeof(eventStartCDResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onTreasureEventRequest", typeof(eventTreasureGetRequest), typeof(eventTreasureGetResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onEnterFightRequest", typeof(eventEnterFightRequest), typeof(eventEnterFightResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onGetTempPackageRequest", typeof(getTempPackageRequest), typeof(tempPackageDataResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onEnterSingleDungeonRequest", typeof(EventSingleDungeonEnterRequest), typeof(EventSingleDungeonEnterResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onFinishSingleDungeonRequest", typeof(eventSingleDungeonFinishRequest), typeof(eventSingleDungeonFinishResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.onCancelTaskEventRequest", typeof(CancelTaskEventRequest), typeof(CancelTaskEventResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.getEventBossInfoRequest", typeof(GetEventBossInfoRequest), typeof(GetEventBossInfoResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.getEventGoldLimitRequest", typeof(GetEventGoldLimitRequest), typeof(GetEventGoldLimitResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.eventCancelMatchRequest", typeof(EventCancelMatchRequest), typeof(EventCancelMatchResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.pkScoreEventInitRequest", typeof(PKScoreEventInitRequest), typeof(PKScoreEventInitResponse));
			EventTypes.RegistRequestType("area.eventActivityHandler.pkScoreEventInfoRequest", typeof(PKScoreEventInfoRequest), typeof(PKScoreEventInfoResponse));
		}

		/// <summary>
		/// Validator for onInitFightEventRequest: it copies the code and message out of the reply
		/// and returns true only when the code is exactly 200, so a reply with 500 or 0 gives false
		/// while s2c_msg still carries the server text. If msg is not an eventFightInitResponse,
		/// the as-cast yields null and reading s2c_code throws NullReferenceException instead of
		/// returning false. Validators 1 to 14 repeat this body for their own response types.
		/// </summary>
		static bool response_validater_0(object msg, out int s2c_code, out string s2c_msg)
		{
			eventFightInitResponse response = msg as eventFightInitResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Sends only the event id, unchecked; the outcome reaches cb, and option is handed to
		/// _socket.request as given.
		/// </summary>
		public void onInitFightEventRequest(int id, Action<PomeloException, eventFightInitResponse> cb, object option = null)
		{
			eventFightInitRequest req = new eventFightInitRequest();
			req.id = id;
			_socket.request<eventFightInitResponse>(req, response_validater_0, cb, option);
		}

		/// <summary>
		/// Same check as response_validater_0, with the cast to eventTreasureCDResponse used by
		/// onTreasureCDRequest.
		/// </summary>
		static bool response_validater_1(object msg, out int s2c_code, out string s2c_msg)
		{
			eventTreasureCDResponse response = msg as eventTreasureCDResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void onTreasureCDRequest(int id, Action<PomeloException, eventTreasureCDResponse> cb, object option = null)
		{
			eventTreasureCDRequest req = new eventTreasureCDRequest();
			req.id = id;
			_socket.request<eventTreasureCDResponse>(req, response_validater_1, cb, option);
		}

		/// <summary>
		/// Pairs with onEventPopConfRequest; a wrong validator here would make its as-cast yield
		/// null and throw on the first reply.
		/// </summary>
		static bool response_validater_2(object msg, out int s2c_code, out string s2c_msg)
		{
			eventPopConfResponse response = msg as eventPopConfResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void onEventPopConfRequest(int id, Action<PomeloException, eventPopConfResponse> cb, object option = null)
		{
			eventPopConfRequest req = new eventPopConfRequest();
			req.id = id;
			_socket.request<eventPopConfResponse>(req, response_validater_2, cb, option);
		}

		static bool response_validater_3(object msg, out int s2c_code, out string s2c_msg)
		{
			eventStartCDResponse response = msg as eventStartCDResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void onEventStartCDRequest(int id, Action<PomeloException, eventStartCDResponse> cb, object option = null)
		{
			eventStartCDRequest req = new eventStartCDRequest();
			req.id = id;
			_socket.request<eventStartCDResponse>(req, response_validater_3, cb, option);
		}

		/// <summary>
		/// Serves onTreasureEventRequest, whose request type is eventTreasureGetRequest and whose
		/// route name is onTreasureEventRequest.
		/// </summary>
		static bool response_validater_4(object msg, out int s2c_code, out string s2c_msg)
		{
			eventTreasureGetResponse response = msg as eventTreasureGetResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void onTreasureEventRequest(int id, Action<PomeloException, eventTreasureGetResponse> cb, object option = null)
		{
			eventTreasureGetRequest req = new eventTreasureGetRequest();
			req.id = id;
			_socket.request<eventTreasureGetResponse>(req, response_validater_4, cb, option);
		}

		static bool response_validater_5(object msg, out int s2c_code, out string s2c_msg)
		{
			eventEnterFightResponse response = msg as eventEnterFightResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// The id goes out as given; the same int id shape is used by the fight-init, treasure,
		/// pop-conf, start-CD and cancel-task requests.
		/// </summary>
		public void onEnterFightRequest(int id, Action<PomeloException, eventEnterFightResponse> cb, object option = null)
		{
			eventEnterFightRequest req = new eventEnterFightRequest();
			req.id = id;
			_socket.request<eventEnterFightResponse>(req, response_validater_5, cb, option);
		}

		static bool response_validater_6(object msg, out int s2c_code, out string s2c_msg)
		{
			tempPackageDataResponse response = msg as tempPackageDataResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Takes no arguments, so getTempPackageRequest is sent with its fields left at their
		/// defaults.
		/// </summary>
		public void onGetTempPackageRequest(Action<PomeloException, tempPackageDataResponse> cb, object option = null)
		{
			getTempPackageRequest req = new getTempPackageRequest();
			_socket.request<tempPackageDataResponse>(req, response_validater_6, cb, option);
		}

		/// <summary>
		/// Pairs with onEnterSingleDungeonRequest, the only request in this class that sends a
		/// string field.
		/// </summary>
		static bool response_validater_7(object msg, out int s2c_code, out string s2c_msg)
		{
			EventSingleDungeonEnterResponse response = msg as EventSingleDungeonEnterResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Event id, item id and dungeon id are copied without checks, so a null item_id is put on
		/// the request as it is.
		/// </summary>
		public void onEnterSingleDungeonRequest(int id, string item_id, int dungeon_id, Action<PomeloException, EventSingleDungeonEnterResponse> cb, object option = null)
		{
			EventSingleDungeonEnterRequest req = new EventSingleDungeonEnterRequest();
			req.id = id;
			req.item_id = item_id;
			req.dungeon_id = dungeon_id;
			_socket.request<EventSingleDungeonEnterResponse>(req, response_validater_7, cb, option);
		}

		static bool response_validater_8(object msg, out int s2c_code, out string s2c_msg)
		{
			eventSingleDungeonFinishResponse response = msg as eventSingleDungeonFinishResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// The three star values are sent as given, with no range or order check in this method.
		/// </summary>
		public void onFinishSingleDungeonRequest(int star_1, int star_2, int star_3, Action<PomeloException, eventSingleDungeonFinishResponse> cb, object option = null)
		{
			eventSingleDungeonFinishRequest req = new eventSingleDungeonFinishRequest();
			req.star_1 = star_1;
			req.star_2 = star_2;
			req.star_3 = star_3;
			_socket.request<eventSingleDungeonFinishResponse>(req, response_validater_8, cb, option);
		}

		static bool response_validater_9(object msg, out int s2c_code, out string s2c_msg)
		{
			CancelTaskEventResponse response = msg as CancelTaskEventResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void onCancelTaskEventRequest(int id, Action<PomeloException, CancelTaskEventResponse> cb, object option = null)
		{
			CancelTaskEventRequest req = new CancelTaskEventRequest();
			req.id = id;
			_socket.request<CancelTaskEventResponse>(req, response_validater_9, cb, option);
		}

		static bool response_validater_10(object msg, out int s2c_code, out string s2c_msg)
		{
			GetEventBossInfoResponse response = msg as GetEventBossInfoResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Like the other parameterless requests below, it sends an empty request object and relies
		/// on the reply alone.
		/// </summary>
		public void getEventBossInfoRequest(Action<PomeloException, GetEventBossInfoResponse> cb, object option = null)
		{
			GetEventBossInfoRequest req = new GetEventBossInfoRequest();
			_socket.request<GetEventBossInfoResponse>(req, response_validater_10, cb, option);
		}

		static bool response_validater_11(object msg, out int s2c_code, out string s2c_msg)
		{
			GetEventGoldLimitResponse response = msg as GetEventGoldLimitResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void getEventGoldLimitRequest(Action<PomeloException, GetEventGoldLimitResponse> cb, object option = null)
		{
			GetEventGoldLimitRequest req = new GetEventGoldLimitRequest();
			_socket.request<GetEventGoldLimitResponse>(req, response_validater_11, cb, option);
		}

		static bool response_validater_12(object msg, out int s2c_code, out string s2c_msg)
		{
			EventCancelMatchResponse response = msg as EventCancelMatchResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Sends an empty EventCancelMatchRequest; its reply can also be read later through
		/// lastEventCancelMatchResponse.
		/// </summary>
		public void eventCancelMatchRequest(Action<PomeloException, EventCancelMatchResponse> cb, object option = null)
		{
			EventCancelMatchRequest req = new EventCancelMatchRequest();
			_socket.request<EventCancelMatchResponse>(req, response_validater_12, cb, option);
		}

		static bool response_validater_13(object msg, out int s2c_code, out string s2c_msg)
		{
			PKScoreEventInitResponse response = msg as PKScoreEventInitResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void pkScoreEventInitRequest(Action<PomeloException, PKScoreEventInitResponse> cb, object option = null)
		{
			PKScoreEventInitRequest req = new PKScoreEventInitRequest();
			_socket.request<PKScoreEventInitResponse>(req, response_validater_13, cb, option);
		}

		static bool response_validater_14(object msg, out int s2c_code, out string s2c_msg)
		{
			PKScoreEventInfoResponse response = msg as PKScoreEventInfoResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		/// <summary>
		/// Sends an empty PKScoreEventInfoRequest with response_validater_14 as the success check.
		/// </summary>
		public void pkScoreEventInfoRequest(Action<PomeloException, PKScoreEventInfoResponse> cb, object option = null)
		{
			PKScoreEventInfoRequest req = new PKScoreEventInfoRequest();
			_socket.request<PKScoreEventInfoResponse>(req, response_validater_14, cb, option);
		}

		/* push */
		public void onEventFinishPush(Action<eventFinish> cb)
		{
			// Listens by message type, not by route string; eventFinish is the type the static
			// constructor registered for the onEventFinishPush route.
			_socket.listen_once<eventFinish>(cb);
		}

		/* push */
		public void onEventFightStepRewardPush(Action<eventFightStepReward> cb)
		{
			_socket.listen_once<eventFightStepReward>(cb);
		}

		/* push */
		public void onChangeUnitBuffPush(Action<ChangeUnitBuffPush> cb)
		{
			// The push type ChangeUnitBuffPush is registered under the changeUnitBuffPush route,
			// which has no on prefix, unlike this method's name.
			_socket.listen_once<ChangeUnitBuffPush>(cb);
		}

		/* push */
		public void onEventMatchInitPush(Action<EventMatchInitPush> cb)
		{
			_socket.listen_once<EventMatchInitPush>(cb);
		}

		/* push */
		public void onEventMatchStatePush(Action<EventMatchStatePush> cb)
		{
			_socket.listen_once<EventMatchStatePush>(cb);
		}

		/* push */
		public void onEventMatchResultPush(Action<EventMatchResultPush> cb)
		{
			// Each of the three match pushes has its own type, so a callback given here receives
			// only EventMatchResultPush messages.
			_socket.listen_once<EventMatchResultPush>(cb);
		}

		/* push */
		public void onPkScoreEventPush(Action<PKScoreEventPush> cb)
		{
			_socket.listen_once<PKScoreEventPush>(cb);
		}

		/* push */
		public void onPkScoreEventResultPush(Action<PKScoreEventResultPush> cb)
		{
			_socket.listen_once<PKScoreEventResultPush>(cb);
		}

		/* push */
		public void onPkScoreEventKillPush(Action<PKScoreEventKillPush> cb)
		{
			// Registered under pkScoreEventKillPush; the callback is typed to
			// PKScoreEventKillPush.
			_socket.listen_once<PKScoreEventKillPush>(cb);
		}

		/* push */
		public void onPkScoreEventScorePush(Action<PKScoreEventScorePush> cb)
		{
			// Last of the ten push listeners, each a one-line pass of cb to listen_once with the
			// type the static constructor registered.
			_socket.listen_once<PKScoreEventScorePush>(cb);
		}

	}
}
