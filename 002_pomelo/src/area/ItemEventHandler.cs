/*
 * Wraps a PomeloClient for four item-event requests that each send one value, a uid string or a
 * position. A static constructor registers each route with its request and response types once per
 * type. Each request method fills in a new request object and, on its first call, builds a static
 * validator that copies s2c_code and s2c_msg from the response and accepts only code 200. It then
 * passes everything to the client's request, while the last-response properties read the client's
 * most recent reply of each type.
 */
using System;
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class ItemEventHandler
	{


		/// <summary>
		/// These static validators belong to this class only; useItemValidator here is a separate
		/// field from the one of the same name in ItemBagHandler.
		/// </summary>
		static ResponseValidater startUseItemValidator;


		static ResponseValidater stopUseItemValidator;


		static ResponseValidater useItemValidator;


		static ResponseValidater shortCutInfoValidator;


		/// <summary>
		/// Only state an instance holds; all requests and last-response reads go through this
		/// client.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Asks the client on each read rather than caching, so the value changes as new responses
		/// of this type arrive.
		/// </summary>
		public StartUseItemResponse lastStartUseItemResponse
		{
			get
			{
				return _socket.GetLastResponse<StartUseItemResponse>();
			}
		}

		public StopUseItemResponse lastStopUseItemResponse
		{
			get
			{
				return _socket.GetLastResponse<StopUseItemResponse>();
			}
		}

		public UseItemResponse lastUseItemResponse
		{
			get
			{
				return _socket.GetLastResponse<UseItemResponse>();
			}
		}

		public GetShortCutInfoResponse lastGetShortCutInfoResponse
		{
			get
			{
				return _socket.GetLastResponse<GetShortCutInfoResponse>();
			}
		}

		/// <summary>
		/// Stores the client only; route registration already happened in the static constructor.
		/// </summary>
		public ItemEventHandler(PomeloClient socket)
		{
			this._socket = socket;
		}

		/// <summary>
		/// Runs once before first use of the type, so every route below is known before any request
		/// is sent.
		/// </summary>
		static ItemEventHandler()
		{
			EventTypes.RegistRequestType("area.itemEventHandler.startUseItemRequest", typeof(StartUseItemRequest), typeof(StartUseItemResponse));
			EventTypes.RegistRequestType("area.itemEventHandler.stopUseItemRequest", typeof(StopUseItemRequest), typeof(StopUseItemResponse));
			EventTypes.RegistRequestType("area.itemEventHandler.useItemRequest", typeof(UseItemRequest), typeof(UseItemResponse));
			EventTypes.RegistRequestType("area.itemEventHandler.getShortCutInfoRequest", typeof(GetShortCutInfoRequest), typeof(GetShortCutInfoResponse));
		}

		/// <summary>
		/// The uid string is copied into the request as given, null included.
		/// </summary>
		public void startUseItemRequest(string uid, Action<PomeloException, StartUseItemResponse> cb, object option = null)
		{
			StartUseItemRequest startUseItemRequest = new StartUseItemRequest();
			startUseItemRequest.uid = uid;
			PomeloClient socket = _socket;
			StartUseItemRequest message = startUseItemRequest;
			// Built on the first call and then reused by every instance of this class.
			if (startUseItemValidator == null)
			{
				startUseItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					StartUseItemResponse startUseItemResponse = msg as StartUseItemResponse;
					s2c_code = startUseItemResponse.s2c_code;
					s2c_msg = startUseItemResponse.s2c_msg;
					// Reports the code and message either way; only 200 counts as success, so 404
					// gives false with 404 and its s2c_msg.
					return s2c_code == 200;
				};
			}
			// The response type argument matches the type the validator casts to.
			socket.request<StartUseItemResponse>(message, startUseItemValidator, cb, option);
		}

		public void stopUseItemRequest(string uid, Action<PomeloException, StopUseItemResponse> cb, object option = null)
		{
			StopUseItemRequest stopUseItemRequest = new StopUseItemRequest();
			stopUseItemRequest.uid = uid;
			PomeloClient socket = _socket;
			StopUseItemRequest message = stopUseItemRequest;
			if (stopUseItemValidator == null)
			{
				stopUseItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					StopUseItemResponse stopUseItemResponse = msg as StopUseItemResponse;
					s2c_code = stopUseItemResponse.s2c_code;
					s2c_msg = stopUseItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<StopUseItemResponse>(message, stopUseItemValidator, cb, option);
		}

		/// <summary>
		/// Same pattern as startUseItemRequest, with its own route, response type and validator.
		/// </summary>
		public void useItemRequest(string uid, Action<PomeloException, UseItemResponse> cb, object option = null)
		{
			UseItemRequest useItemRequest = new UseItemRequest();
			useItemRequest.uid = uid;
			PomeloClient socket = _socket;
			UseItemRequest message = useItemRequest;
			if (useItemValidator == null)
			{
				useItemValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					UseItemResponse useItemResponse = msg as UseItemResponse;
					s2c_code = useItemResponse.s2c_code;
					s2c_msg = useItemResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<UseItemResponse>(message, useItemValidator, cb, option);
		}

		/// <summary>
		/// Sends a position number instead of a uid; it is copied without range checks.
		/// </summary>
		public void getShortCutInfoRequest(int pos, Action<PomeloException, GetShortCutInfoResponse> cb, object option = null)
		{
			GetShortCutInfoRequest getShortCutInfoRequest = new GetShortCutInfoRequest();
			getShortCutInfoRequest.pos = pos;
			PomeloClient socket = _socket;
			GetShortCutInfoRequest message = getShortCutInfoRequest;
			if (shortCutInfoValidator == null)
			{
				shortCutInfoValidator = delegate(object msg, out int s2c_code, out string s2c_msg)
				{
					GetShortCutInfoResponse getShortCutInfoResponse = msg as GetShortCutInfoResponse;
					s2c_code = getShortCutInfoResponse.s2c_code;
					s2c_msg = getShortCutInfoResponse.s2c_msg;
					return s2c_code == 200;
				};
			}
			socket.request<GetShortCutInfoResponse>(message, shortCutInfoValidator, cb, option);
		}
	}
}
