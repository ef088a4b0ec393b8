/*
 * Wraps a set of relation-related server routes over one shared PomeloClient. Each public request
 * method builds a typed request object from its arguments. It then hands that object to the client
 * together with a static validator, the caller's callback and an optional option object. Each
 * validator reads s2c_code and s2c_msg from the typed response and reports success only for code
 * 200. The last* properties read the latest response of each type back from the client, and the
 * on*Push methods pass push callbacks to it. A static constructor ties every route string to its
 * request, response or push types before any instance exists.
 */
using System;
using Pomelo.DotNetClient;
using pomelo.relation;

namespace pomelo.area
{
	/// <summary>
	/// The only instance state is the client reference. Every property, request and listener reads
	/// through _socket, so two handlers built over one client see whatever that client returns for
	/// each type.
	/// </summary>
	public class RelationHandler
	{
		/// <summary>
		/// Set once by the constructor and never checked for null. Every member below dereferences
		/// it, so a handler built with a null client throws NullReferenceException on first use.
		/// </summary>
		private PomeloClient _socket = null;
		
		/// <summary>
		/// C# runs the static constructor before this body, so all route registrations already
		/// exist when the first request can be sent through this instance.
		/// </summary>
		public RelationHandler(PomeloClient socket)
		{
			this._socket = socket;
		}
		
		/// <summary>
		/// Nothing is cached here. Each read asks the client for its latest RelationListResponse,
		/// so two reads can return different objects if the client's value changes between them.
		/// </summary>
		public RelationListResponse lastRelationListResponse
		{ get { return _socket.GetLastResponse<RelationListResponse>(); } }
		
		public RelationChangeResponse lastRelationChangeResponse
		{ get { return _socket.GetLastResponse<RelationChangeResponse>(); } }
		
		public RelationDetailResponse lastRelationDetailResponse
		{ get { return _socket.GetLastResponse<RelationDetailResponse>(); } }
		
		public FindPlayerResponse lastFindPlayerResponse
		{ get { return _socket.GetLastResponse<FindPlayerResponse>(); } }
		
		public RecentChatResponse lastRecentChatResponse
		{ get { return _socket.GetLastResponse<RecentChatResponse>(); } }
		
		public AddRecentResponse lastAddRecentResponse
		{ get { return _socket.GetLastResponse<AddRecentResponse>(); } }
		
		public RemoveRecentResponse lastRemoveRecentResponse
		{ get { return _socket.GetLastResponse<RemoveRecentResponse>(); } }
		
		public NearPlayersResponse lastNearPlayersResponse
		{ get { return _socket.GetLastResponse<NearPlayersResponse>(); } }
		
		public SendHornChatResponse lastSendHornChatResponse
		{ get { return _socket.GetLastResponse<SendHornChatResponse>(); } }
		
		/// <summary>
		/// Like every last* property, this is a pass-through typed on GetFlowersResponse. It is
		/// independent of lastGiveFlowerResponse and lastGetFlowerRankResponse, which are keyed by
		/// their own response types.
		/// </summary>
		public GetFlowersResponse lastGetFlowersResponse
		{ get { return _socket.GetLastResponse<GetFlowersResponse>(); } }
		
		public GiveFlowerResponse lastGiveFlowerResponse
		{ get { return _socket.GetLastResponse<GiveFlowerResponse>(); } }
		
		public BastWishesResponse lastBastWishesResponse
		{ get { return _socket.GetLastResponse<BastWishesResponse>(); } }
		
		public GetFlowerRankResponse lastGetFlowerRankResponse
		{ get { return _socket.GetLastResponse<GetFlowerRankResponse>(); } }
		
		public ApplyCloseFriendResponse lastApplyCloseFriendResponse
		{ get { return _socket.GetLastResponse<ApplyCloseFriendResponse>(); } }
		
		public IsAgreeCloseFriendResponse lastIsAgreeCloseFriendResponse
		{ get { return _socket.GetLastResponse<IsAgreeCloseFriendResponse>(); } }
		
		public RemoveCloseFriendResponse lastRemoveCloseFriendResponse
		{ get { return _socket.GetLastResponse<RemoveCloseFriendResponse>(); } }
		
		public GetRelationCountResponse lastGetRelationCountResponse
		{ get { return _socket.GetLastResponse<GetRelationCountResponse>(); } }
		
		public UpdateCardInfoResponse lastUpdateCardInfoResponse
		{ get { return _socket.GetLastResponse<UpdateCardInfoResponse>(); } }
		
		public LoadCardInfoResponse lastLoadCardInfoResponse
		{ get { return _socket.GetLastResponse<LoadCardInfoResponse>(); } }
		
		public UploadPhotoResponse lastUploadPhotoResponse
		{ get { return _socket.GetLastResponse<UploadPhotoResponse>(); } }
		
		public DelPhotoResponse lastDelPhotoResponse
		{ get { return _socket.GetLastResponse<DelPhotoResponse>(); } }
		
		public RelationOneKeyChangeResponse lastRelationOneKeyChangeResponse
		{ get { return _socket.GetLastResponse<RelationOneKeyChangeResponse>(); } }
		
		/// <summary>
		/// relationType is copied unchecked, so any int, including 0 or a negative value, is sent
		/// as given. No route string is passed here. The link to
		/// area.relationHandler.relationListRequest is the type pair registered in the static
		/// constructor.
		/// </summary>
		public void relationListRequest(int relationType,  Action<PomeloException, RelationListResponse> cb, object option = null)
		{
			RelationListRequest request = new RelationListRequest();
			request.relationType = relationType;
			// The validator, cb and option pass straight through. This class never reads option
			// and never calls cb itself, so the client decides when cb runs and what its
			// PomeloException argument holds.
			_socket.request<RelationListResponse>(request,  relationListRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Every validator below has this shape. msg must be a RelationListResponse, because the as
		/// cast yields null for any other type and reading s2c_code would then throw. Both out
		/// values are set before the return, so the caller receives the server's code and message
		/// on failure as well as on success.
		/// </summary>
		private static bool relationListRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RelationListResponse rsp = msg as RelationListResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			// Only exactly 200 counts as success. For example, s2c_code 200 returns true, while
			// 201 or 500 returns false with that code and its message still passed out.
			return s2c_code == 200;
		}
		
		/// <summary>
		/// rid and operType go into the request unchecked. Their meaning and any allowed range are
		/// not enforced by this method.
		/// </summary>
		public void relationChangeRequest(int rid, int operType,  Action<PomeloException, RelationChangeResponse> cb, object option = null)
		{
			RelationChangeRequest request = new RelationChangeRequest();
			request.rid = rid;
			request.operType = operType;
			_socket.request<RelationChangeResponse>(request,  relationChangeRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Same check as relationListRequestResponseValidater, applied to RelationChangeResponse.
		/// </summary>
		private static bool relationChangeRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RelationChangeResponse rsp = msg as RelationChangeResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Only rid is set. Its reply arrives typed as RelationDetailResponse and is also readable
		/// later through lastRelationDetailResponse.
		/// </summary>
		public void relationDetailRequest(int rid,  Action<PomeloException, RelationDetailResponse> cb, object option = null)
		{
			RelationDetailRequest request = new RelationDetailRequest();
			request.rid = rid;
			_socket.request<RelationDetailResponse>(request,  relationDetailRequestResponseValidater, cb, option);
		}

		private static bool relationDetailRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RelationDetailResponse rsp = msg as RelationDetailResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// content is passed unchanged, including null or an empty string. No trimming or length
		/// check happens here.
		/// </summary>
		public void findPlayerRequest(string content,  Action<PomeloException, FindPlayerResponse> cb, object option = null)
		{
			FindPlayerRequest request = new FindPlayerRequest();
			request.content = content;
			_socket.request<FindPlayerResponse>(request,  findPlayerRequestResponseValidater, cb, option);
		}

		private static bool findPlayerRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			FindPlayerResponse rsp = msg as FindPlayerResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Sends a request with no fields set. nearPlayersRequest, getFlowersRequest,
		/// getFlowerRankRequest and getRelationCountRequest have the same parameterless shape and
		/// differ only in the types they use.
		/// </summary>
		public void recentChatRequest( Action<PomeloException, RecentChatResponse> cb, object option = null)
		{
			RecentChatRequest request = new RecentChatRequest();
			_socket.request<RecentChatResponse>(request,  recentChatRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Same 200-only check, cast to RecentChatResponse.
		/// </summary>
		private static bool recentChatRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RecentChatResponse rsp = msg as RecentChatResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// rid is copied as is. addRecentRequest and removeRecentRequest share this one-field shape
		/// but register under different routes.
		/// </summary>
		public void addRecentRequest(int rid,  Action<PomeloException, AddRecentResponse> cb, object option = null)
		{
			AddRecentRequest request = new AddRecentRequest();
			request.rid = rid;
			_socket.request<AddRecentResponse>(request,  addRecentRequestResponseValidater, cb, option);
		}

		private static bool addRecentRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			AddRecentResponse rsp = msg as AddRecentResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Identical in form to addRecentRequest. Only the request, response and validator types
		/// differ.
		/// </summary>
		public void removeRecentRequest(int rid,  Action<PomeloException, RemoveRecentResponse> cb, object option = null)
		{
			RemoveRecentRequest request = new RemoveRecentRequest();
			request.rid = rid;
			_socket.request<RemoveRecentResponse>(request,  removeRecentRequestResponseValidater, cb, option);
		}

		private static bool removeRecentRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RemoveRecentResponse rsp = msg as RemoveRecentResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Builds an empty NearPlayersRequest. Any filtering by position is not done here.
		/// </summary>
		public void nearPlayersRequest( Action<PomeloException, NearPlayersResponse> cb, object option = null)
		{
			NearPlayersRequest request = new NearPlayersRequest();
			_socket.request<NearPlayersResponse>(request,  nearPlayersRequestResponseValidater, cb, option);
		}

		private static bool nearPlayersRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			NearPlayersResponse rsp = msg as NearPlayersResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// content is sent unchanged, as in findPlayerRequest, but under its own route and response
		/// type.
		/// </summary>
		public void sendHornChatRequest(string content,  Action<PomeloException, SendHornChatResponse> cb, object option = null)
		{
			SendHornChatRequest request = new SendHornChatRequest();
			request.content = content;
			_socket.request<SendHornChatResponse>(request,  sendHornChatRequestResponseValidater, cb, option);
		}

		private static bool sendHornChatRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			SendHornChatResponse rsp = msg as SendHornChatResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// No arguments beyond the callback. The reply is read through
		/// getFlowersRequestResponseValidater and cached by the client as GetFlowersResponse.
		/// </summary>
		public void getFlowersRequest( Action<PomeloException, GetFlowersResponse> cb, object option = null)
		{
			GetFlowersRequest request = new GetFlowersRequest();
			_socket.request<GetFlowersResponse>(request,  getFlowersRequestResponseValidater, cb, option);
		}

		private static bool getFlowersRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			GetFlowersResponse rsp = msg as GetFlowersResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// All three ints are copied unchecked. For example, num 0 or -1 is sent exactly as given,
		/// so any bound on the count or template id is enforced elsewhere.
		/// </summary>
		public void giveFlowerRequest(int rid, int templateId, int num,  Action<PomeloException, GiveFlowerResponse> cb, object option = null)
		{
			GiveFlowerRequest request = new GiveFlowerRequest();
			request.rid = rid;
			request.templateId = templateId;
			request.num = num;
			_socket.request<GiveFlowerResponse>(request,  giveFlowerRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Same 200-only check, cast to GiveFlowerResponse.
		/// </summary>
		private static bool giveFlowerRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			GiveFlowerResponse rsp = msg as GiveFlowerResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// The name and types keep the spelling Bast as they stand. The method, the static
		/// constructor line and lastBastWishesResponse all use the same spelling, so they stay
		/// consistent with each other.
		/// </summary>
		public void bastWishesRequest(int rid,  Action<PomeloException, BastWishesResponse> cb, object option = null)
		{
			BastWishesRequest request = new BastWishesRequest();
			request.rid = rid;
			_socket.request<BastWishesResponse>(request,  bastWishesRequestResponseValidater, cb, option);
		}

		private static bool bastWishesRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			BastWishesResponse rsp = msg as BastWishesResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Parameterless, like getFlowersRequest.
		/// </summary>
		public void getFlowerRankRequest( Action<PomeloException, GetFlowerRankResponse> cb, object option = null)
		{
			GetFlowerRankRequest request = new GetFlowerRankRequest();
			_socket.request<GetFlowerRankResponse>(request,  getFlowerRankRequestResponseValidater, cb, option);
		}

		private static bool getFlowerRankRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			GetFlowerRankResponse rsp = msg as GetFlowerRankResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Sends only rid. The later answer from the other side uses isAgreeCloseFriendRequest and
		/// the closeFriendResultPush route registered below.
		/// </summary>
		public void applyCloseFriendRequest(int rid,  Action<PomeloException, ApplyCloseFriendResponse> cb, object option = null)
		{
			ApplyCloseFriendRequest request = new ApplyCloseFriendRequest();
			request.rid = rid;
			_socket.request<ApplyCloseFriendResponse>(request,  applyCloseFriendRequestResponseValidater, cb, option);
		}

		private static bool applyCloseFriendRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			ApplyCloseFriendResponse rsp = msg as ApplyCloseFriendResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// is_agree is an int rather than a bool, and it is copied unchecked. Any value, not just 0
		/// or 1, reaches the request as given.
		/// </summary>
		public void isAgreeCloseFriendRequest(int rid, int is_agree,  Action<PomeloException, IsAgreeCloseFriendResponse> cb, object option = null)
		{
			IsAgreeCloseFriendRequest request = new IsAgreeCloseFriendRequest();
			request.rid = rid;
			request.is_agree = is_agree;
			_socket.request<IsAgreeCloseFriendResponse>(request,  isAgreeCloseFriendRequestResponseValidater, cb, option);
		}

		private static bool isAgreeCloseFriendRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			IsAgreeCloseFriendResponse rsp = msg as IsAgreeCloseFriendResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// One-field request keyed by rid, same shape as applyCloseFriendRequest.
		/// </summary>
		public void removeCloseFriendRequest(int rid,  Action<PomeloException, RemoveCloseFriendResponse> cb, object option = null)
		{
			RemoveCloseFriendRequest request = new RemoveCloseFriendRequest();
			request.rid = rid;
			_socket.request<RemoveCloseFriendResponse>(request,  removeCloseFriendRequestResponseValidater, cb, option);
		}

		private static bool removeCloseFriendRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RemoveCloseFriendResponse rsp = msg as RemoveCloseFriendResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Parameterless. Its result type matches the one relationCountChangePush is registered
		/// next to, but the two are separate types.
		/// </summary>
		public void getRelationCountRequest( Action<PomeloException, GetRelationCountResponse> cb, object option = null)
		{
			GetRelationCountRequest request = new GetRelationCountRequest();
			_socket.request<GetRelationCountResponse>(request,  getRelationCountRequestResponseValidater, cb, option);
		}

		private static bool getRelationCountRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			GetRelationCountResponse rsp = msg as GetRelationCountResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// The three strings are copied unchanged, including nulls. A partial update therefore
		/// sends whatever the caller passes for the untouched fields.
		/// </summary>
		public void updateCardInfoRequest(string weixin, string city, string mood,  Action<PomeloException, UpdateCardInfoResponse> cb, object option = null)
		{
			UpdateCardInfoRequest request = new UpdateCardInfoRequest();
			request.weixin = weixin;
			request.city = city;
			request.mood = mood;
			_socket.request<UpdateCardInfoResponse>(request,  updateCardInfoRequestResponseValidater, cb, option);
		}

		private static bool updateCardInfoRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			UpdateCardInfoResponse rsp = msg as UpdateCardInfoResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Loads by rid. The write side, updateCardInfoRequest, takes no rid, so it carries no
		/// target id in its request.
		/// </summary>
		public void loadCardInfoRequest(int rid,  Action<PomeloException, LoadCardInfoResponse> cb, object option = null)
		{
			LoadCardInfoRequest request = new LoadCardInfoRequest();
			request.rid = rid;
			_socket.request<LoadCardInfoResponse>(request,  loadCardInfoRequestResponseValidater, cb, option);
		}

		private static bool loadCardInfoRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			LoadCardInfoResponse rsp = msg as LoadCardInfoResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// type and index select a slot, and url is its value. All three are sent unchecked, so an
		/// out-of-range index is only caught by a non-200 s2c_code.
		/// </summary>
		public void uploadPhotoRequest(int type, int index, string url,  Action<PomeloException, UploadPhotoResponse> cb, object option = null)
		{
			UploadPhotoRequest request = new UploadPhotoRequest();
			request.type = type;
			request.index = index;
			request.url = url;
			_socket.request<UploadPhotoResponse>(request,  uploadPhotoRequestResponseValidater, cb, option);
		}

		private static bool uploadPhotoRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			UploadPhotoResponse rsp = msg as UploadPhotoResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Uses the same type and index pair as uploadPhotoRequest but no url.
		/// </summary>
		public void delPhotoRequest(int type, int index,  Action<PomeloException, DelPhotoResponse> cb, object option = null)
		{
			DelPhotoRequest request = new DelPhotoRequest();
			request.type = type;
			request.index = index;
			_socket.request<DelPhotoResponse>(request,  delPhotoRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Same 200-only check, cast to DelPhotoResponse.
		/// </summary>
		private static bool delPhotoRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			DelPhotoResponse rsp = msg as DelPhotoResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// One int, type, is sent. Its allowed values are not checked here.
		/// </summary>
		public void relationOneKeyChangeRequest(int type,  Action<PomeloException, RelationOneKeyChangeResponse> cb, object option = null)
		{
			RelationOneKeyChangeRequest request = new RelationOneKeyChangeRequest();
			request.type = type;
			_socket.request<RelationOneKeyChangeResponse>(request,  relationOneKeyChangeRequestResponseValidater, cb, option);
		}

		/// <summary>
		/// Last request validator. Like the others, it sets both out values before comparing
		/// against 200.
		/// </summary>
		private static bool relationOneKeyChangeRequestResponseValidater(object msg, out int s2c_code, out string s2c_msg)
		{
			RelationOneKeyChangeResponse rsp = msg as RelationOneKeyChangeResponse;
			s2c_code = rsp.s2c_code;
			s2c_msg = rsp.s2c_msg;
			
			return s2c_code == 200;
		}
		
		/// <summary>
		/// Each on*Push method forwards cb unchanged to the client's listen_once with its push
		/// type. Nothing here removes or replaces a callback, so calling a method twice calls
		/// listen_once twice.
		/// </summary>
		public void onApplyFriendPush(Action<ApplyFriendPush> cb)
		{
			_socket.listen_once<ApplyFriendPush>(cb);
		}
		
		/// <summary>
		/// Forwards cb for RoleOnOffPush, tied to area.relationPush.roleOnOffPush below.
		/// </summary>
		public void onRoleOnOffPush(Action<RoleOnOffPush> cb)
		{
			_socket.listen_once<RoleOnOffPush>(cb);
		}
		
		public void onRelationListPush(Action<RelationListPush> cb)
		{
			_socket.listen_once<RelationListPush>(cb);
		}
		
		/// <summary>
		/// RelationUpdatePush has no matching request method. It is reached only through this
		/// listener and its registration.
		/// </summary>
		public void onRelationUpdatePush(Action<RelationUpdatePush> cb)
		{
			_socket.listen_once<RelationUpdatePush>(cb);
		}
		
		/// <summary>
		/// Forwards cb for RedPointPush. No request in this class produces this type.
		/// </summary>
		public void onRedPointPush(Action<RedPointPush> cb)
		{
			_socket.listen_once<RedPointPush>(cb);
		}
		
		public void onApplyCloseFriendPush(Action<ApplyCloseFriendPush> cb)
		{
			_socket.listen_once<ApplyCloseFriendPush>(cb);
		}
		
		public void onCloseFriendResultPush(Action<CloseFriendResultPush> cb)
		{
			_socket.listen_once<CloseFriendResultPush>(cb);
		}
		
		/// <summary>
		/// Forwards cb for RelationCountChangePush. The polled counterpart is
		/// getRelationCountRequest.
		/// </summary>
		public void onRelationCountChangePush(Action<RelationCountChangePush> cb)
		{
			_socket.listen_once<RelationCountChangePush>(cb);
		}
		

		/// <summary>
		/// C# runs this once, before the first instance is created or any static member is
		/// accessed. It registers eight push routes and twenty-two request routes, one for each
		/// on*Push and *Request method above. A new method needs its own line here, since this is
		/// the only place in the class where route strings appear.
		/// </summary>
		static RelationHandler()
		{
			// Push routes use the area.relationPush prefix, and each maps to a single type.
			EventTypes.RegistPushType("area.relationPush.applyFriendPush", typeof(ApplyFriendPush) );
			EventTypes.RegistPushType("area.relationPush.roleOnOffPush", typeof(RoleOnOffPush) );
			EventTypes.RegistPushType("area.relationPush.relationListPush", typeof(RelationListPush) );
			EventTypes.RegistPushType("area.relationPush.relationUpdatePush", typeof(RelationUpdatePush) );
			EventTypes.RegistPushType("area.relationPush.redPointPush", typeof(RedPointPush) );
			EventTypes.RegistPushType("area.relationPush.applyCloseFriendPush", typeof(ApplyCloseFriendPush) );
			EventTypes.RegistPushType("area.relationPush.closeFriendResultPush", typeof(CloseFriendResultPush) );
			EventTypes.RegistPushType("area.relationPush.relationCountChangePush", typeof(RelationCountChangePush) );
			// Request routes use the area.relationHandler prefix. Each line pairs the request type
			// a method builds with the response type that matches the T the method passes to
			// request<T> and its validator casts to.
			EventTypes.RegistRequestType("area.relationHandler.relationListRequest", typeof(RelationListRequest), typeof(RelationListResponse) );
			EventTypes.RegistRequestType("area.relationHandler.relationChangeRequest", typeof(RelationChangeRequest), typeof(RelationChangeResponse) );
			EventTypes.RegistRequestType("area.relationHandler.relationDetailRequest", typeof(RelationDetailRequest), typeof(RelationDetailResponse) );
			EventTypes.RegistRequestType("area.relationHandler.findPlayerRequest", typeof(FindPlayerRequest), typeof(FindPlayerResponse) );
			EventTypes.RegistRequestType("area.relationHandler.recentChatRequest", typeof(RecentChatRequest), typeof(RecentChatResponse) );
			EventTypes.RegistRequestType("area.relationHandler.addRecentRequest", typeof(AddRecentRequest), typeof(AddRecentResponse) );
			EventTypes.RegistRequestType("area.relationHandler.removeRecentRequest", typeof(RemoveRecentRequest), typeof(RemoveRecentResponse) );
			EventTypes.RegistRequestType("area.relationHandler.nearPlayersRequest", typeof(NearPlayersRequest), typeof(NearPlayersResponse) );
			EventTypes.RegistRequestType("area.relationHandler.sendHornChatRequest", typeof(SendHornChatRequest), typeof(SendHornChatResponse) );
			EventTypes.RegistRequestType("area.relationHandler.getFlowersRequest", typeof(GetFlowersRequest), typeof(GetFlowersResponse) );
			EventTypes.RegistRequestType("area.relationHandler.giveFlowerRequest", typeof(GiveFlowerRequest), typeof(GiveFlowerResponse) );
			EventTypes.RegistRequestType("area.relationHandler.bastWishesRequest", typeof(BastWishesRequest), typeof(BastWishesResponse) );
			EventTypes.RegistRequestType("area.relationHandler.getFlowerRankRequest", typeof(GetFlowerRankRequest), typeof(GetFlowerRankResponse) );
			EventTypes.RegistRequestType("area.relationHandler.applyCloseFriendRequest", typeof(ApplyCloseFriendRequest), typeof(ApplyCloseFriendResponse) );
			EventTypes.RegistRequestType("area.relationHandler.isAgreeCloseFriendRequest", typeof(IsAgreeCloseFriendRequest), typeof(IsAgreeCloseFriendResponse) );
			EventTypes.RegistRequestType("area.relationHandler.removeCloseFriendRequest", typeof(RemoveCloseFriendRequest), typeof(RemoveCloseFriendResponse) );
			EventTypes.RegistRequestType("area.relationHandler.getRelationCountRequest", typeof(GetRelationCountRequest), typeof(GetRelationCountResponse) );
			EventTypes.RegistRequestType("area.relationHandler.updateCardInfoRequest", typeof(UpdateCardInfoRequest), typeof(UpdateCardInfoResponse) );
			EventTypes.RegistRequestType("area.relationHandler.loadCardInfoRequest", typeof(LoadCardInfoRequest), typeof(LoadCardInfoResponse) );
			EventTypes.RegistRequestType("area.relationHandler.uploadPhotoRequest", typeof(UploadPhotoRequest), typeof(UploadPhotoResponse) );
			EventTypes.RegistRequestType("area.relationHandler.delPhotoRequest", typeof(DelPhotoRequest), typeof(DelPhotoResponse) );
			EventTypes.RegistRequestType("area.relationHandler.relationOneKeyChangeRequest", typeof(RelationOneKeyChangeRequest), typeof(RelationOneKeyChangeResponse) );
		}

	}

}
