/*
 * Wraps seven area.dungeonHandler routes around one PomeloClient. The static constructor maps each
 * route to a request and response type. Each request method fills that request type from its int
 * parameters, in the order given, and sends it through the client with a static validator. The
 * validator copies s2c_code and s2c_msg and accepts only 200. Route names and message type names
 * do not match one-for-one, so the registration lines are the reference for which type goes with
 * which route. The last* properties fetch the client's latest stored response per type.
 */
using Pomelo.DotNetClient;
using pomelo.area;

namespace pomelo.area
{
	public class DungeonHandler
	{
		/// <summary>
		/// Assigned only by the constructor; every method dereferences it without a null check.
		/// </summary>
		private PomeloClient _socket;

		/// <summary>
		/// Pairs differ from the route wording: onInitSingleDungeonRequest uses
		/// SingleDungeonDataRequest, and onLeaveSingleDungeonRequest uses pomelo.Void as its
		/// request type. A method must build exactly the request type registered for its route.
		/// </summary>
		static DungeonHandler()
		{
			EventTypes.RegistRequestType("area.dungeonHandler.onInitSingleDungeonRequest", typeof(SingleDungeonDataRequest), typeof(SingleDungeonDataResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onEnterSingleDungeonRequest", typeof(SingleDungeonEnterRequest), typeof(SingleDungeonEnterResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onEnterSingleDungeonByIDRequest", typeof(SingleDungeonEnterByIDRequest), typeof(SingleDungeonEnterByIDResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onFinishSingleDungeonRequest", typeof(SingleDungeonFinishRequest), typeof(SingleDungeonFinishResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onInitStarNumRequest", typeof(StarNumInitRequest), typeof(StarNumInitResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onGetStarNumRequest", typeof(StarNumGetRequest), typeof(StarNumGetResponse));
			EventTypes.RegistRequestType("area.dungeonHandler.onLeaveSingleDungeonRequest", typeof(pomelo.Void), typeof(leaveSingleDungeonResponse));
		}

		public DungeonHandler(PomeloClient socket)
		{
			_socket = socket;
		}

		/// <summary>
		/// Keyed only by response type. For example, two onEnterSingleDungeonByIDRequest calls both
		/// land in the single SingleDungeonEnterByIDResponse slot.
		/// </summary>
		public SingleDungeonDataResponse lastSingleDungeonDataResponse { get { return _socket.GetLastResponse<SingleDungeonDataResponse>(); } }
		public SingleDungeonEnterResponse lastSingleDungeonEnterResponse { get { return _socket.GetLastResponse<SingleDungeonEnterResponse>(); } }
		public SingleDungeonEnterByIDResponse lastSingleDungeonEnterByIDResponse { get { return _socket.GetLastResponse<SingleDungeonEnterByIDResponse>(); } }
		public SingleDungeonFinishResponse lastSingleDungeonFinishResponse { get { return _socket.GetLastResponse<SingleDungeonFinishResponse>(); } }
		public StarNumInitResponse lastStarNumInitResponse { get { return _socket.GetLastResponse<StarNumInitResponse>(); } }
		public StarNumGetResponse lastStarNumGetResponse { get { return _socket.GetLastResponse<StarNumGetResponse>(); } }
		public leaveSingleDungeonResponse lastleaveSingleDungeonResponse { get { return _socket.GetLastResponse<leaveSingleDungeonResponse>(); } }

		/// <summary>
		/// The three ints go into same-named message fields unchanged; no value is checked.
		/// </summary>
		public void onInitSingleDungeonRequest(int c2s_type, int c2s_chapter_id, int c2s_sub_chapter_id, System.Action<PomeloException, SingleDungeonDataResponse> cb, object option = null)
		{
			var msg = new SingleDungeonDataRequest();
			msg.c2s_type = c2s_type;
			msg.c2s_chapter_id = c2s_chapter_id;
			msg.c2s_sub_chapter_id = c2s_sub_chapter_id;
			_socket.request<SingleDungeonDataResponse>(msg, s0, cb, option);
		}

		/// <summary>
		/// For s2c_code 200 this yields true. For any other code, such as 400, it yields false,
		/// with s2c_msg still copied. A msg that is not a SingleDungeonDataResponse makes the
		/// as-cast null and the field read throw.
		/// </summary>
		private static readonly ResponseValidater s0 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as SingleDungeonDataResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// section_id is the third parameter but sits between the chapter and sub-chapter ids.
		/// Positional callers must pass arguments in this order, since all four are int and a swap
		/// would compile silently.
		/// </summary>
		public void onEnterSingleDungeonRequest(int c2s_type, int c2s_chapter_id, int section_id, int c2s_sub_chapter_id, System.Action<PomeloException, SingleDungeonEnterResponse> cb, object option = null)
		{
			var msg = new SingleDungeonEnterRequest();
			msg.c2s_type = c2s_type;
			msg.c2s_chapter_id = c2s_chapter_id;
			msg.section_id = section_id;
			msg.c2s_sub_chapter_id = c2s_sub_chapter_id;
			_socket.request<SingleDungeonEnterResponse>(msg, s1, cb, option);
		}

		private static readonly ResponseValidater s1 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as SingleDungeonEnterResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// Enters by a single id instead of the type, chapter and section fields used above; a
		/// separate route and response type keep the two entry paths apart.
		/// </summary>
		public void onEnterSingleDungeonByIDRequest(int id, System.Action<PomeloException, SingleDungeonEnterByIDResponse> cb, object option = null)
		{
			var msg = new SingleDungeonEnterByIDRequest();
			msg.id = id;
			_socket.request<SingleDungeonEnterByIDResponse>(msg, s2, cb, option);
		}

		private static readonly ResponseValidater s2 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as SingleDungeonEnterByIDResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// star_1, star_2 and star_3 are copied one-to-one, with no check on their values or on how
		/// they relate.
		/// </summary>
		public void onFinishSingleDungeonRequest(int star_1, int star_2, int star_3, System.Action<PomeloException, SingleDungeonFinishResponse> cb, object option = null)
		{
			var msg = new SingleDungeonFinishRequest();
			msg.star_1 = star_1;
			msg.star_2 = star_2;
			msg.star_3 = star_3;
			_socket.request<SingleDungeonFinishResponse>(msg, s3, cb, option);
		}

		private static readonly ResponseValidater s3 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as SingleDungeonFinishResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// Only chapter_id is sent; the response type StarNumInitResponse is validated by s4.
		/// </summary>
		public void onInitStarNumRequest(int chapter_id, System.Action<PomeloException, StarNumInitResponse> cb, object option = null)
		{
			var msg = new StarNumInitRequest();
			msg.chapter_id = chapter_id;
			_socket.request<StarNumInitResponse>(msg, s4, cb, option);
		}

		private static readonly ResponseValidater s4 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as StarNumInitResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// chapter_id and star_num are both ints with no range check; swapping them at a call site
		/// compiles without error.
		/// </summary>
		public void onGetStarNumRequest(int chapter_id, int star_num, System.Action<PomeloException, StarNumGetResponse> cb, object option = null)
		{
			var msg = new StarNumGetRequest();
			msg.chapter_id = chapter_id;
			msg.star_num = star_num;
			_socket.request<StarNumGetResponse>(msg, s5, cb, option);
		}

		private static readonly ResponseValidater s5 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as StarNumGetResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

		/// <summary>
		/// The message is a pomelo.Void, matching the request type registered for this route, so no
		/// fields are set.
		/// </summary>
		public void onLeaveSingleDungeonRequest(System.Action<PomeloException, leaveSingleDungeonResponse> cb, object option = null)
		{
			var msg = new pomelo.Void();
			_socket.request<leaveSingleDungeonResponse>(msg, s6, cb, option);
		}

		/// <summary>
		/// The last validator, s6, casts to leaveSingleDungeonResponse, whose lowercase name is
		/// used exactly as declared; the success rule is the same 200 test as the others.
		/// </summary>
		private static readonly ResponseValidater s6 = new ResponseValidater((object msg, out int s2c_code, out string s2c_msg) => {
			var p = msg as leaveSingleDungeonResponse;
			s2c_code = p.s2c_code;
			s2c_msg = p.s2c_msg;

			return s2c_code == 200;
		});

	}

}
