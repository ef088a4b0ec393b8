/*
 * Exposes the connector's role-creation routes as typed calls on a PomeloClient: fetching creation
 * settings, creating a player and getting a random name. The static constructor registers the
 * three routes before first use. Each method fills a request from its arguments and sends it with
 * a check that counts only code 200 as success. The last... properties read the latest reply of
 * each type from the client.
 */
using System;
using Pomelo.DotNetClient;
using System.Collections.Generic;

namespace pomelo.connector
{
	public class RoleHandler
	{
		private PomeloClient _socket;
		/// <summary>
		/// Runs once per type before first use, so the three routes are known to EventTypes before
		/// any call below.
		/// </summary>
		static RoleHandler()
		{
			EventTypes.RegistRequestType("connector.roleHandler.onGetCreatePlayerConfigRequest", typeof(OnGetCreatePlayerConfigRequest), typeof(OnGetCreatePlayerConfigResponse));
			EventTypes.RegistRequestType("connector.roleHandler.createPlayerRequest", typeof(CreatePlayerRequest), typeof(CreatePlayerResponse));
			EventTypes.RegistRequestType("connector.roleHandler.getRandomNameRequest", typeof(GetRandomNameRequest), typeof(GetRandomNameResponse));
		}
		public RoleHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		public OnGetCreatePlayerConfigResponse lastOnGetCreatePlayerConfigResponse { get { return _socket.GetLastResponse<OnGetCreatePlayerConfigResponse>(); } }
		public void onGetCreatePlayerConfigRequest(Action<PomeloException, OnGetCreatePlayerConfigResponse> cb, System.Object option = null)
		{
			// No arguments are needed, so an empty request is sent; success again means code 200.
			_socket.request<OnGetCreatePlayerConfigResponse>(new OnGetCreatePlayerConfigRequest(), (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as OnGetCreatePlayerConfigResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public CreatePlayerResponse lastCreatePlayerResponse { get { return _socket.GetLastResponse<CreatePlayerResponse>(); } }
		/// <summary>
		/// Each argument is copied into the request field of the same name; c2_head_id keeps its
		/// own spelling as the field name.
		/// </summary>
		public void createPlayerRequest(int c2s_gender, string c2s_name, ClientInfoR clientInfo, int c2s_weapon_type, int c2s_suit, List<CreatePlayerAvatarInfoNew> c2s_avatar_list, int c2_head_id, Action<PomeloException, CreatePlayerResponse> cb, System.Object option = null)
		{
			var request = new CreatePlayerRequest();
			request.c2s_gender = c2s_gender;
			request.c2s_name = c2s_name;
			request.clientInfo = clientInfo;
			request.c2s_weapon_type = c2s_weapon_type;
			request.c2s_suit = c2s_suit;
			// AddRange copies the entries into the request's list, and throws
			// ArgumentNullException if c2s_avatar_list is null, before anything is sent.
			request.c2s_avatar_list.AddRange(c2s_avatar_list);
			request.c2_head_id = c2_head_id;
			_socket.request<CreatePlayerResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as CreatePlayerResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
		public GetRandomNameResponse lastGetRandomNameResponse { get { return _socket.GetLastResponse<GetRandomNameResponse>(); } }
		/// <summary>
		/// c2s_pro goes out unchecked; the reply reaches cb or can be read later through
		/// lastGetRandomNameResponse.
		/// </summary>
		public void getRandomNameRequest(int c2s_pro, Action<PomeloException, GetRandomNameResponse> cb, System.Object option = null)
		{
			var request = new GetRandomNameRequest();
			request.c2s_pro = c2s_pro;
			_socket.request<GetRandomNameResponse>(request, (System.Object msg, out int s2c_code, out string s2c_msg) =>
			{
				var res = msg as GetRandomNameResponse;
				s2c_code = res.s2c_code;
				s2c_msg = res.s2c_msg;
				return s2c_code == 200;
			}, cb, option);
		}
	}
}
