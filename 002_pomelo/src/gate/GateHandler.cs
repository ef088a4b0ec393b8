/*
 * Sends the gate's query-entry request over one PomeloClient. The static constructor binds the
 * route name to its request and response types before any request goes out. Each call passes a
 * validator that accepts a reply only when its s2c_code is 200.
 */
using System;
using Pomelo.DotNetClient;
namespace pomelo.gate
{
	/// <summary>
	/// Wraps the gate route on one PomeloClient: the query-entry request that names the connector
	/// to log in on.
	/// </summary>
	public class GateHandler
	{
		private PomeloClient _socket;

		public GateHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Reads the last QueryEntryResponse that the socket stored; this handler keeps no copy of
		/// its own.
		/// </summary>
		public QueryEntryResponse lastQueryEntryResponse
		{
			get { return _socket.GetLastResponse<QueryEntryResponse>(); }
		}

		static GateHandler()
		{
			EventTypes.RegistRequestType("gate.gateHandler.queryEntryRequest", typeof(QueryEntryRequest), typeof(QueryEntryResponse));
		}

		static bool response_validater_0(object msg, out int s2c_code, out string s2c_msg)
		{
			QueryEntryResponse response = msg as QueryEntryResponse;
			s2c_code = response.s2c_code;
			s2c_msg = response.s2c_msg;
			return s2c_code == 200;
		}

		public void queryEntryRequest(string c2s_token, Action<PomeloException, QueryEntryResponse> cb, object option = null)
		{
			QueryEntryRequest req = new QueryEntryRequest();
			req.c2s_token = c2s_token;
			_socket.request<QueryEntryResponse>(req, response_validater_0, cb, option);
		}

	}
}
