/*
 * Wraps a PomeloClient so callers can send item-bag requests and subscribe to item pushes with
 * typed messages. The static constructor pairs each route name with its request and response types
 * (or push type) before any instance is built. Each request method copies its arguments into a new
 * request object. It then creates, on first use, a static validator shared by every instance that
 * copies s2c_code and s2c_msg out of the response and accepts only code 200. Finally it hands the
 * message, validator, callback and option to the client's request. The last-response properties
 * and the push methods go straight to the client, so the handler keeps no state besides the client
 * reference.
 */
using System;
using System.Collections.Generic;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class ItemBagHandler
	{
		/// <summary>
		/// Validators are static, so one delegate per response type is built on the first call of
		/// its request method and reused by all instances and later calls; each stays null until
		/// then.
		/// </summary>
		static ResponseValidater getAllItemValidator;


		static ResponseValidater getAllQuestItemValidator;


		static ResponseValidater saleItemValidator;


		static ResponseValidater sortBagValidator;


		static ResponseValidater itemDetailValidator;


		static ResponseValidater useItemValidator;


		static ResponseValidater checkUpItemValidator;


		static ResponseValidater previewItemComposeValidator;


		static ResponseValidater itemComposeValidator;


		static ResponseValidater unlockBagValidator;


		static ResponseValidater sendChatItemValidator;


		static ResponseValidater useBuffItemValidator;


		static ResponseValidater useColorItemValidator;


		/// <summary>
		/// Client passed to the constructor; every request, listen and last-response lookup goes
		/// through it, so handlers built on the same client see the same traffic.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Like every last-response property here, it stores nothing itself and asks the client for
		/// its most recent response of this type on each read.
		/// </summary>
		public OnGetAllItemResponse lastOnGetAllItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnGetAllItemResponse>();
			}
		}

		public OnGetAllQuestItemResponse lastOnGetAllQuestItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnGetAllQuestItemResponse>();
			}
		}

		public OnSaleItemResponse lastOnSaleItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnSaleItemResponse>();
			}
		}

		public OnSortBagResponse lastOnSortBagResponse
		{
			get
			{
				return _socket.GetLastResponse<OnSortBagResponse>();
			}
		}

		public GetItemDetailResponse lastGetItemDetailResponse
		{
			get
			{
				return _socket.GetLastResponse<GetItemDetailResponse>();
			}
		}

		public OnUseItemResponse lastOnUseItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnUseItemResponse>();
			}
		}

		public OnCheckUpItemResponse lastOnCheckUpItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnCheckUpItemResponse>();
			}
		}

		public OnPreviewItemComposeResponse lastOnPreviewItemComposeResponse
		{
			get
			{
				return _socket.GetLastResponse<OnPreviewItemComposeResponse>();
			}
		}

		public OnItemComposeResponse lastOnItemComposeResponse
		{
			get
			{
				return _socket.GetLastResponse<OnItemComposeResponse>();
			}
		}

		public OnUnlockBagResponse lastOnUnlockBagResponse
		{
			get
			{
				return _socket.GetLastResponse<OnUnlockBagResponse>();
			}
		}

		public SendChatItemResponse lastSendChatItemResponse
		{
			get
			{
				return _socket.GetLastResponse<SendChatItemResponse>();
			}
		}

		public OnUseBuffItemResponse lastOnUseBuffItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnUseBuffItemResponse>();
			}
		}

		public OnUseColorItemResponse lastOnUseColorItemResponse
		{
			get
			{
				return _socket.GetLastResponse<OnUseColorItemResponse>();
			}
		}

		/// <summary>
		/// Only stores the client; no connection or registration work happens here, because route
		/// registration is done once per type by the static constructor.
		/// </summary>
		public ItemBagHandler(PomeloClient socket)
		{
			this._socket = socket;
		}

		/// <summary>
		/// The runtime runs this once, before the first instance is created or a static member is
		/// used, so every route below is registered before any request method can send.
		/// </summary>
		static ItemBagHandler()
		{
			// Push routes are paired with a single message type, since pushes arrive without a
			// request.
			EventTypes.RegistPushType("area.itemBagPush.getItemPush", typeof(GetItemPush));
			EventTypes.RegistPushType("area.itemBagPush.getShortCutUseItemPush", typeof(GetShortCutUseItemPush));
			EventTypes.RegistPushType("area.itemBagPush.getItemChangePush", typeof(GetItemChangePush));
			// Request routes are paired with both the outgoing message type and the response type
			// the reply is read as; the response types here are the same ones the validators below
			// cast to.
			EventTypes.RegistRequestType("area.itemBagHandler.onGetAllItemRequest", typeof(OnGetAllItemRequest), typeof(OnGetAllItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onGetAllQuestItemRequest", typeof(OnGetAllQuestItemRequest), typeof(OnGetAllQuestItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onSaleItemRequest", typeof(OnSaleItemRequest), typeof(OnSaleItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onSortBagRequest", typeof(OnSortBagRequest), typeof(OnSortBagResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.getItemDetailRequest", typeof(GetItemDetailRequest), typeof(GetItemDetailResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onUseItemRequest", typeof(OnUseItemRequest), typeof(OnUseItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onCheckUpItemRequest", typeof(OnCheckUpItemRequest), typeof(OnCheckUpItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onPreviewItemComposeRequest", typeof(OnPreviewItemComposeRequest), typeof(OnPreviewItemComposeResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onItemComposeRequest", typeof(OnItemComposeRequest), typeof(OnItemComposeResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onUnlockBagRequest", typeof(OnUnlockBagRequest), typeof(OnUnlockBagResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.sendChatItemRequest", typeof(SendChatItemRequest), typeof(SendChatItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onUseBuffItemRequest", typeof(OnUseBuffItemRequest), typeof(OnUseBuffItemResponse));
			EventTypes.RegistRequestType("area.itemBagHandler.onUseColorItemRequest", typeof(OnUseColorItemRequest), typeof(OnUseColorItemResponse));
		}

		/// <summary>
		/// Sends a request with no fields of its own; the only inputs are the callback and the
		/// optional option, which are passed on unchanged.
		/// </summary>
		public void onGetAllItemRequest(Action<PomeloException, OnGetAllItemResponse> cb, object option = null)
		{
			OnGetAllItemRequest onGetAllItemRequest = new OnGetAllItemRequest();
			PomeloClient socket = _socket;
			OnGetAllItemRequest message = onGetAllItemRequest;
			// The null check makes the validator get built once and then shared, rather than a new
			// delegate being made on every call.
			if (getAllItemValidator == null)
			{
				getAllItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					// The cast uses as, so the response handed in is expected to be this method's
					// own response type.
					OnGetAllItemResponse onGetAllItemResponse = msg as OnGetAllItemResponse;
					s2c_code = onGetAllItemResponse.s2c_code;
					s2c_msg = onGetAllItemResponse.s2c_msg;
					// The out values are set before the check, so the code and message reach the
					// caller whether or not it passes; for example s2c_code 200 returns true,
					// while 500 returns false and still reports 500 and its s2c_msg.
					return s2c_code == 200;
				};
			}
			// The client receives the validator together with the callback; the response type
			// argument matches the type the validator casts to.
			socket.request<OnGetAllItemResponse>(message, getAllItemValidator, cb, option);
		}

		public void onGetAllQuestItemRequest(Action<PomeloException, OnGetAllQuestItemResponse> cb, object option = null)
		{
			OnGetAllQuestItemRequest onGetAllQuestItemRequest = new OnGetAllQuestItemRequest();
			PomeloClient socket = _socket;
			OnGetAllQuestItemRequest message = onGetAllQuestItemRequest;
			if (getAllQuestItemValidator == null)
			{
				getAllQuestItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnGetAllQuestItemResponse onGetAllQuestItemResponse = msg as OnGetAllQuestItemResponse;
					s2c_code = onGetAllQuestItemResponse.s2c_code;
					s2c_msg = onGetAllQuestItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnGetAllQuestItemResponse>(message, getAllQuestItemValidator, cb, option);
		}

		/// <summary>
		/// Copies the position and count into the request as given; no range checks are made here,
		/// so a zero or negative value is sent as is.
		/// </summary>
		public void onSaleItemRequest(int saleItemPos, int saleItemNum, Action<PomeloException, OnSaleItemResponse> cb, object option = null)
		{
			OnSaleItemRequest onSaleItemRequest = new OnSaleItemRequest();
			onSaleItemRequest.saleItemPos = saleItemPos;
			onSaleItemRequest.saleItemNum = saleItemNum;
			PomeloClient socket = _socket;
			OnSaleItemRequest message = onSaleItemRequest;
			if (saleItemValidator == null)
			{
				saleItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnSaleItemResponse onSaleItemResponse = msg as OnSaleItemResponse;
					s2c_code = onSaleItemResponse.s2c_code;
					s2c_msg = onSaleItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnSaleItemResponse>(message, saleItemValidator, cb, option);
		}

		/// <summary>
		/// Both arguments are copied into the request unchanged; the validator follows the same
		/// 200-only rule as the other methods.
		/// </summary>
		public void onSortBagRequest(int c2s_type, int c2s_id, Action<PomeloException, OnSortBagResponse> cb, object option = null)
		{
			OnSortBagRequest onSortBagRequest = new OnSortBagRequest();
			onSortBagRequest.c2s_type = c2s_type;
			onSortBagRequest.c2s_id = c2s_id;
			PomeloClient socket = _socket;
			OnSortBagRequest message = onSortBagRequest;
			if (sortBagValidator == null)
			{
				sortBagValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnSortBagResponse onSortBagResponse = msg as OnSortBagResponse;
					s2c_code = onSortBagResponse.s2c_code;
					s2c_msg = onSortBagResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnSortBagResponse>(message, sortBagValidator, cb, option);
		}

		/// <summary>
		/// All six values, including the string id, go into the request without checks; a null id
		/// is stored as null.
		/// </summary>
		public void getItemDetailRequest(int rid, int locate, string id, int serverId, int templateId, int reserveId, Action<PomeloException, GetItemDetailResponse> cb, object option = null)
		{
			GetItemDetailRequest getItemDetailRequest = new GetItemDetailRequest();
			getItemDetailRequest.rid = rid;
			getItemDetailRequest.locate = locate;
			getItemDetailRequest.id = id;
			getItemDetailRequest.serverId = serverId;
			getItemDetailRequest.templateId = templateId;
			getItemDetailRequest.reserveId = reserveId;
			PomeloClient socket = _socket;
			GetItemDetailRequest message = getItemDetailRequest;
			if (itemDetailValidator == null)
			{
				itemDetailValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					GetItemDetailResponse getItemDetailResponse = msg as GetItemDetailResponse;
					s2c_code = getItemDetailResponse.s2c_code;
					s2c_msg = getItemDetailResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<GetItemDetailResponse>(message, itemDetailValidator, cb, option);
		}

		/// <summary>
		/// Position and count are copied unchanged into the request, with the same lazy shared
		/// validator pattern as the other methods.
		/// </summary>
		public void onUseItemRequest(int c2s_useItemPos, int c2s_useItemNum, Action<PomeloException, OnUseItemResponse> cb, object option = null)
		{
			OnUseItemRequest onUseItemRequest = new OnUseItemRequest();
			onUseItemRequest.c2s_useItemPos = c2s_useItemPos;
			onUseItemRequest.c2s_useItemNum = c2s_useItemNum;
			PomeloClient socket = _socket;
			OnUseItemRequest message = onUseItemRequest;
			if (useItemValidator == null)
			{
				useItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnUseItemResponse onUseItemResponse = msg as OnUseItemResponse;
					s2c_code = onUseItemResponse.s2c_code;
					s2c_msg = onUseItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnUseItemResponse>(message, useItemValidator, cb, option);
		}

		/// <summary>
		/// Sends only a position; no count is set on this request.
		/// </summary>
		public void onCheckUpItemRequest(int c2s_useItemPos, Action<PomeloException, OnCheckUpItemResponse> cb, object option = null)
		{
			OnCheckUpItemRequest onCheckUpItemRequest = new OnCheckUpItemRequest();
			onCheckUpItemRequest.c2s_useItemPos = c2s_useItemPos;
			PomeloClient socket = _socket;
			OnCheckUpItemRequest message = onCheckUpItemRequest;
			if (checkUpItemValidator == null)
			{
				checkUpItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnCheckUpItemResponse onCheckUpItemResponse = msg as OnCheckUpItemResponse;
					s2c_code = onCheckUpItemResponse.s2c_code;
					s2c_msg = onCheckUpItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnCheckUpItemResponse>(message, checkUpItemValidator, cb, option);
		}

		/// <summary>
		/// Sends the item's uid string unchanged; compare onItemComposeRequest, which also sends a
		/// count.
		/// </summary>
		public void onPreviewItemComposeRequest(string c2s_itemUid, Action<PomeloException, OnPreviewItemComposeResponse> cb, object option = null)
		{
			OnPreviewItemComposeRequest onPreviewItemComposeRequest = new OnPreviewItemComposeRequest();
			onPreviewItemComposeRequest.c2s_itemUid = c2s_itemUid;
			PomeloClient socket = _socket;
			OnPreviewItemComposeRequest message = onPreviewItemComposeRequest;
			if (previewItemComposeValidator == null)
			{
				previewItemComposeValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnPreviewItemComposeResponse onPreviewItemComposeResponse = msg as OnPreviewItemComposeResponse;
					s2c_code = onPreviewItemComposeResponse.s2c_code;
					s2c_msg = onPreviewItemComposeResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnPreviewItemComposeResponse>(message, previewItemComposeValidator, cb, option);
		}

		/// <summary>
		/// Copies the uid and count into the request; the count is not checked, so zero or negative
		/// values are sent as given.
		/// </summary>
		public void onItemComposeRequest(string c2s_itemUid, int c2s_itemNum, Action<PomeloException, OnItemComposeResponse> cb, object option = null)
		{
			OnItemComposeRequest onItemComposeRequest = new OnItemComposeRequest();
			onItemComposeRequest.c2s_itemUid = c2s_itemUid;
			onItemComposeRequest.c2s_itemNum = c2s_itemNum;
			PomeloClient socket = _socket;
			OnItemComposeRequest message = onItemComposeRequest;
			if (itemComposeValidator == null)
			{
				itemComposeValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnItemComposeResponse onItemComposeResponse = msg as OnItemComposeResponse;
					s2c_code = onItemComposeResponse.s2c_code;
					s2c_msg = onItemComposeResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnItemComposeResponse>(message, itemComposeValidator, cb, option);
		}

		/// <summary>
		/// No fields are set on this request, so only the callback and option come from the caller.
		/// </summary>
		public void onUnlockBagRequest(Action<PomeloException, OnUnlockBagResponse> cb, object option = null)
		{
			OnUnlockBagRequest onUnlockBagRequest = new OnUnlockBagRequest();
			PomeloClient socket = _socket;
			OnUnlockBagRequest message = onUnlockBagRequest;
			if (unlockBagValidator == null)
			{
				unlockBagValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnUnlockBagResponse onUnlockBagResponse = msg as OnUnlockBagResponse;
					s2c_code = onUnlockBagResponse.s2c_code;
					s2c_msg = onUnlockBagResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnUnlockBagResponse>(message, unlockBagValidator, cb, option);
		}

		/// <summary>
		/// Copies the strings of uid into the request's own list rather than storing the caller's
		/// list; later changes to the caller's list do not touch the message.
		/// </summary>
		public void sendChatItemRequest(List<string> uid, Action<PomeloException, SendChatItemResponse> cb, object option = null)
		{
			SendChatItemRequest sendChatItemRequest = new SendChatItemRequest();
			// AddRange throws ArgumentNullException when uid is null, before anything is sent; an
			// empty list adds nothing and the request still goes out.
			sendChatItemRequest.uid.AddRange(uid);
			PomeloClient socket = _socket;
			SendChatItemRequest message = sendChatItemRequest;
			if (sendChatItemValidator == null)
			{
				sendChatItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					SendChatItemResponse sendChatItemResponse = msg as SendChatItemResponse;
					s2c_code = sendChatItemResponse.s2c_code;
					s2c_msg = sendChatItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<SendChatItemResponse>(message, sendChatItemValidator, cb, option);
		}

		/// <summary>
		/// Sends the uid string unchanged, validated by its own static validator.
		/// </summary>
		public void onUseBuffItemRequest(string c2s_itemUid, Action<PomeloException, OnUseBuffItemResponse> cb, object option = null)
		{
			OnUseBuffItemRequest onUseBuffItemRequest = new OnUseBuffItemRequest();
			onUseBuffItemRequest.c2s_itemUid = c2s_itemUid;
			PomeloClient socket = _socket;
			OnUseBuffItemRequest message = onUseBuffItemRequest;
			if (useBuffItemValidator == null)
			{
				useBuffItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnUseBuffItemResponse onUseBuffItemResponse = msg as OnUseBuffItemResponse;
					s2c_code = onUseBuffItemResponse.s2c_code;
					s2c_msg = onUseBuffItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnUseBuffItemResponse>(message, useBuffItemValidator, cb, option);
		}

		/// <summary>
		/// Same shape as onUseBuffItemRequest but with its own request, response type and
		/// validator.
		/// </summary>
		public void onUseColorItemRequest(string c2s_itemUid, Action<PomeloException, OnUseColorItemResponse> cb, object option = null)
		{
			OnUseColorItemRequest onUseColorItemRequest = new OnUseColorItemRequest();
			onUseColorItemRequest.c2s_itemUid = c2s_itemUid;
			PomeloClient socket = _socket;
			OnUseColorItemRequest message = onUseColorItemRequest;
			if (useColorItemValidator == null)
			{
				useColorItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					OnUseColorItemResponse onUseColorItemResponse = msg as OnUseColorItemResponse;
					s2c_code = onUseColorItemResponse.s2c_code;
					s2c_msg = onUseColorItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<OnUseColorItemResponse>(message, useColorItemValidator, cb, option);
		}

		/// <summary>
		/// Passes the callback to the client's listen_once for this push type; the route for it was
		/// registered in the static constructor.
		/// </summary>
		public void onGetItemPush(Action<GetItemPush> cb)
		{
			_socket.listen_once<GetItemPush>(cb);
		}

		/// <summary>
		/// Hands cb to listen_once for the shortcut-use push type; no filtering or state is added
		/// here.
		/// </summary>
		public void onGetShortCutUseItemPush(Action<GetShortCutUseItemPush> cb)
		{
			_socket.listen_once<GetShortCutUseItemPush>(cb);
		}

		/// <summary>
		/// Hands cb to listen_once for the item-change push type, registered in the static
		/// constructor like the other two pushes.
		/// </summary>
		public void onGetItemChangePush(Action<GetItemChangePush> cb)
		{
			_socket.listen_once<GetItemChangePush>(cb);
		}
	}
}
