/*
 * Wraps a PomeloClient with one typed request whose reply counts as success only when s2c_code is
 * 200, and reads back the client's stored reply; the static constructor registers the route before
 * any instance exists.
 */
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class PlayerKillHandler
	{
		private PomeloClient _socket;
		public PlayerKillHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		public PlayerKillResponse lastPlayerKillResponse
		{
			get { return _socket.GetLastResponse<PlayerKillResponse>(); }
		}


		public void playerKillRequest(int playerId, System.Action<PomeloException,PlayerKillResponse>cb, object option = null)
		{
			PlayerKillRequest request = new PlayerKillRequest();
			request.playerId = playerId;
			// msg is cast to PlayerKillResponse, the reply type registered for this route.
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as PlayerKillResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		static PlayerKillHandler()
		{
			EventTypes.RegistRequestType(@"area.playerKillHandler.playerKillRequest", typeof(PlayerKillRequest), typeof(PlayerKillResponse));
		}
	}
}
