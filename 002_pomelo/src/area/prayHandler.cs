/*
 * Gives typed access to the area pray routes over a shared PomeloClient: two requests with no
 * payload whose replies succeed only when s2c_code is 200, properties that read the client's
 * stored replies, and a listener hook for one push. The static constructor registers all three
 * routes once, before the first instance.
 */
using Pomelo.DotNetClient;

namespace pomelo.area
{
	public class PrayHandler
	{
		private PomeloClient _socket;
		public PrayHandler(PomeloClient socket)
		{
			_socket = socket;
		}
		public OnGetPrayInfoResponse lastOnGetPrayInfoResponse
		{
			get { return _socket.GetLastResponse<OnGetPrayInfoResponse>(); }
		}
		public OnPrayResponse lastOnPrayResponse
		{
			get { return _socket.GetLastResponse<OnPrayResponse>(); }
		}


		public void onGetPrayInfoRequest(System.Action<PomeloException,OnGetPrayInfoResponse>cb, object option = null)
		{
			OnGetPrayInfoRequest request = new OnGetPrayInfoRequest();
			// The check copies code and text out of the reply; s2c_code 200 yields true and any
			// other value yields false.
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as OnGetPrayInfoResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		public void onPrayRequest(System.Action<PomeloException,OnPrayResponse>cb, object option = null)
		{
			OnPrayRequest request = new OnPrayRequest();
			_socket.request(request, (object msg, out int code, out string txt) => {
				var response = msg as OnPrayResponse;
				code = response.s2c_code;
				txt = response.s2c_msg;
				return code == 200;
			}, cb, option);
		}

		/// <summary>
		/// Hands cb to listen_once keyed by PrayLeftTimePush; nothing is sent.
		/// </summary>
		public void onPrayLeftTimePush (System.Action<PrayLeftTimePush> cb)
		{
			_socket.listen_once<PrayLeftTimePush>(cb);
		}

		static PrayHandler()
		{
			EventTypes.RegistPushType(@"area.prayPush.prayLeftTimePush", typeof(PrayLeftTimePush));
			EventTypes.RegistRequestType(@"area.prayHandler.onGetPrayInfoRequest", typeof(OnGetPrayInfoRequest), typeof(OnGetPrayInfoResponse));
			EventTypes.RegistRequestType(@"area.prayHandler.onPrayRequest", typeof(OnPrayRequest), typeof(OnPrayResponse));
		}
	}
}
